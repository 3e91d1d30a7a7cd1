#!/usr/bin/env bash
# Installs what is missing (Debian's Mono, WinForms and Xvfb), makes the data-service stand-in's
# certificates, builds every project and runs the tests under Mono.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cert-sync >/dev/null \
   || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-system-windows-forms4.0-cil ca-certificates-mono xvfb
fi
bash stubs/DataService/make-certificates.sh
dotnet build Bridebex.slnx -v q -nologo
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/Bridebex.Tests/bin/Debug/net48/Bridebex.Tests.dll
