#!/usr/bin/env bash
# Makes the data-service stand-in's local CA and server certificate in the folder given
# (default stubs/DataService/certs), and trusts the CA for Mono (cert-sync --user).
set -e
dir=${1:-$(dirname "$0")/certs}
mkdir -p "$dir" && cd "$dir"
# Mono finds an issuer by name, so an older stand-in CA would hide this one: every CA gets its
# own name, and earlier ones leave the user's store before this one is added.
for old in "$HOME"/.config/.mono/certs/Trust/*.cer; do
  if [ -f "$old" ] && openssl x509 -inform DER -in "$old" -noout -subject 2>/dev/null | grep -q "DataService stand-in CA"; then
    rm -f "$old"
  fi
done
[ -f server.pfx ] && [ -f ca.crt ] && cert-sync --user --quiet ca.crt && exit 0
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=DataService stand-in CA $(date +%s)-$RANDOM" \
  -keyout ca.key -out ca.crt -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=datadirect.vendor.example" -keyout server.key -out server.csr 2>/dev/null
printf 'subjectAltName=DNS:*.vendor.example,DNS:vendor.example,DNS:*.cyvelia.com,DNS:cyvelia.com\nextendedKeyUsage=serverAuth\n' > san.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile san.ext -out server.crt 2>/dev/null
openssl pkcs12 -export -in server.crt -inkey server.key -out server.pfx -passout pass:stand-in \
  -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
cert-sync --user --quiet ca.crt
