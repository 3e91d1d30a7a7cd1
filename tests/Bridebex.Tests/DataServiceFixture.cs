using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Bridebex.RunTimePlatform;
using Xunit;

namespace Bridebex.Tests
{
    /// <summary>
    /// Starts the data-service stand-in (stubs/DataService) on a free port for the tests that
    /// make requests, and builds CyveLiaOnDemand instances whose proxy settings reach it.
    /// </summary>
    public class DataServiceFixture : IDisposable
    {
        public static readonly string RepoRoot = FindRepoRoot();
        /// <summary>
        /// A fresh Guid per fixture, in "N" form (32 hex digits, no dashes), gives each run its own
        /// mailbox path; it goes to the service as its fourth argument.
        /// </summary>
        public readonly string Mailbox = Path.Combine(Path.GetTempPath(), "dataservice-mailbox-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private readonly Process service;

        public DataServiceFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataService.exe");
            string pfx = Path.Combine(RepoRoot, "stubs", "DataService", "certs", "server.pfx");
            // The port argument is 0, and the real port is read back from the service's first
            // output line below.
            service = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" 0 \"{pfx}\" stand-in \"{Mailbox}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // ReadLine blocks until the service writes. "listening on 41234" gives 41234, and any
            // other first line makes int.Parse throw, so the fixture is never built.
            Port = int.Parse(service.StandardOutput.ReadLine().Replace("listening on ", ""));
            // The rest of the output is drained on a background thread so the child never stalls
            // on a full pipe, and the thread cannot keep the test process alive.
            new System.Threading.Thread(() => service.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public Dictionary<string, string> Config(params string[] extra)
        {
            var config = new Dictionary<string, string>
            {
                { "UseRegistry", "false" }, { "UseManualProxy", "true" },
                { "ProxyServer", "127.0.0.1" }, { "ProxyPort", Port.ToString() },
                { "DataDirectUserName", "tester" }, { "DataDirectPassword", "secret" },
            };
            // extra holds name/value pairs that override the defaults, e.g.
            // Config("UseManualProxy", "false"). An odd count fails on extra[i + 1] with
            // IndexOutOfRangeException.
            for (int i = 0; i < extra.Length; i += 2)
                config[extra[i]] = extra[i + 1];
            return config;
        }

        public CyveLiaOnDemand Client(params string[] extra)
        {
            return new CyveLiaOnDemand(Config(extra));
        }

        /// <summary>
        /// Walks up from the output folder to the first folder holding "stubs". With none,
        /// GetDirectoryName reaches null at the root and Path.Combine throws.
        /// </summary>
        private static string FindRepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public void Dispose()
        {
            service.Kill();
        }
    }

    [CollectionDefinition("DataService")]
    public class DataServiceCollection : ICollectionFixture<DataServiceFixture> { }
}
