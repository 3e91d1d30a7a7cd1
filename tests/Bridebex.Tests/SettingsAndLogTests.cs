/*
 * Covers the places settings are kept: a config file in a folder, the Windows registry and an
 * in-memory dictionary. It also covers the default filling and bounds checks, and the event
 * logger's size limits. The settings job test seeds the registry, lets a new CyveLiaOnDemand copy
 * those values into a fresh config file, and then moves that file through the pointer file beside
 * the library. File tests each use a new temp folder, while registry tests use real values that
 * outlive a single manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bridebex.Config;
using Bridebex.Logging;
using Bridebex.RunTimePlatform;
using Bridebex.TaltelorException;
using Xunit;

namespace Bridebex.Tests
{
    public class SettingsTests
    {
        private static string NewFolder()
        {
            // A unique folder per call, so file-backed managers in different tests never share a
            // config file.
            string folder = Path.Combine(Path.GetTempPath(), "bridebex-config-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void AValueSavedInTheConfigFileIsReadBackByANewManagerOnTheSameFolder()
        {
            string folder = NewFolder();
            // setConfig writes CyveLiaOnDemand.config in the folder, so a second manager on the
            // same folder reads the value without sharing memory with the first.
            new ConfigFileManager(folder).setConfig(ConfigOptions.ProxyServer, "proxy.local");

            var again = new ConfigFileManager(folder);
            Assert.Equal("proxy.local", again.getConfigString(ConfigOptions.ProxyServer));
            Assert.True(File.Exists(Path.Combine(folder, "CyveLiaOnDemand.config")));
        }

        [Fact]
        public void AnAbsentOptionThrowsUntilDefaultsAreFilledIn()
        {
            var config = new LocalMemoryConfigManager(new Dictionary<string, string>());
            // An empty dictionary has no Timeout entry, and reading it throws until defaults are
            // filled in.
            Assert.Throws<ProjectSettingsNotConfiguredException>(() => config.getConfigInt(ConfigOptions.Timeout));

            config.VerifyAndFixDatabaseState();
            // After filling, Timeout is 930 and SP_RLF, read by name, is true.
            Assert.Equal(930, config.getConfigObject(ConfigOptions.Timeout));
            Assert.True(config.R_getConfigBool("SP_RLF"));
        }

        [Fact]
        public void ATimeoutOutsideItsBoundsIsRefused()
        {
            var config = new LocalMemoryConfigManager(new Dictionary<string, string>());
            // 3601 lies above Timeout's bounds and 0 below them, whether set by option or by name;
            // 3600 is accepted.
            Assert.Throws<ValueNotWithinBoundsException>(() => config.setConfig(ConfigOptions.Timeout, 3601));
            Assert.Throws<ValueNotWithinBoundsException>(() => config.setConfigByName("Timeout", (object)0));

            config.setConfig(ConfigOptions.Timeout, 3600);
            // -1 lies within DeveloperCluster's bounds, so the bounds are checked per option.
            config.setConfig(ConfigOptions.DeveloperCluster, -1);
            Assert.Equal(3600, config.getConfigIntByName("Timeout"));
        }

        [Fact]
        public void AValueInTheRegistryReachesAnotherManager()
        {
            // Two managers over two separate WindowsRegistry objects show the value lives in the
            // registry, not in a manager.
            new RegistryConfigManager(new WindowsRegistry()).setConfig(ConfigOptions.RealtimeUser, "rt-user");
            Assert.Equal("rt-user", new RegistryConfigManager(new WindowsRegistry()).getConfigString(ConfigOptions.RealtimeUser));
        }

        [Fact]
        public void AValueJustSetInTheRegistryIsFoundBySeveralThreadsReadingAtOnce()
        {
            int missed = 0;
            // Four long-running tasks each write their own value name 50 times and read it back at
            // once. Any read that sees another value counts as a miss.
            Task.WaitAll(Enumerable.Range(0, 4).Select(n => Task.Factory.StartNew(() =>
            {
                string name = "Concurrent" + n;
                for (int i = 0; i < 50; i++)
                {
                    new WindowsRegistry().SetValue(name, i);
                    if (new WindowsRegistry().GetValueInt(name, null) != i)
                        Interlocked.Increment(ref missed);
                }
            }, TaskCreationOptions.LongRunning)).ToArray());
            Assert.Equal(0, missed);
        }
    }

    /// <summary>
    /// Settings jobs that start CyveLiaOnDemand, which asks the stand-in for the version note.
    /// </summary>
    [Collection("DataService")]
    public class SettingsJobTests
    {
        private readonly DataServiceFixture service;

        public SettingsJobTests(DataServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void ANewConfigFileIsSeededFromTheRegistryOnceAndCanBeMoved()
        {
            // Seeds the registry with the fixture's settings plus a user name, and sets
            // UseRegistry so the new client takes its settings from there.
            var registry = new RegistryConfigManager(new WindowsRegistry());
            foreach (var setting in service.Config("DataDirectUserName", "from-registry"))
                registry.setConfigByName(setting.Key, setting.Value);
            registry.setConfig(ConfigOptions.UseRegistry, true);
            string folder = Path.Combine(Path.GetTempPath(), "bridebex-config-" + Guid.NewGuid().ToString("N"));

            // The folder does not exist yet. The client's config gets the registry's user name
            // with UseRegistry false, so the registry is copied once.
            var client = new CyveLiaOnDemand(folder);
            Assert.Equal("from-registry", client.getConfig().getConfigString(ConfigOptions.DataDirectUserName));
            Assert.False(client.getConfig().getConfigBool(ConfigOptions.UseRegistry));

            string moved = folder + "-moved";
            Directory.CreateDirectory(moved);
            // The pointer file beside the library names the config folder, and a move rewrites it.
            string pointer = Path.Combine(Path.GetDirectoryName(typeof(CyveLiaOnDemand).Assembly.Location), "PathToConfig.txt");
            File.WriteAllText(pointer, folder);
            try
            {
                // GetPathToConfig returns the folder written in the pointer file.
                Assert.Equal(folder, client.GetPathToConfig());
                // SetPathToConfig takes the config file along: the old folder no longer holds it,
                // and a manager on the new folder reads the copied user name.
                client.SetPathToConfig(moved);
                Assert.Equal(moved, client.GetPathToConfig());
            }
            finally
            {
                File.Delete(pointer);
            }
            Assert.False(File.Exists(Path.Combine(folder, "CyveLiaOnDemand.config")));
            Assert.Equal("from-registry", new ConfigFileManager(moved).getConfigString(ConfigOptions.DataDirectUserName));
        }
    }

    public class EventLoggerTests
    {
        private static EventLogger Logger(bool verbose)
        {
            var config = new LocalMemoryConfigManager(new Dictionary<string, string>
            {
                { "EventLogSizeLimit", "3" }, { "EventLogInputSizeLimit", "5" }, { "VerboseMode", verbose.ToString() },
            });
            return new EventLogger(config);
        }

        [Fact]
        public void TheLogKeepsTheNewestEventsCutToTheInputLimit()
        {
            // EventLogSizeLimit 3 keeps the three newest events, and EventLogInputSizeLimit 5 cuts
            // each message to five characters.
            var log = Logger(false);
            foreach (string e in new[] { "one", "two", "three", "four-and-more" })
                log.addEvent(e);

            Assert.Equal(3, log.getNumberOfEvents());
            // one is dropped as the oldest, so two is first, and four-and-more is cut to four-.
            Assert.Equal("two", log.getEvent(0).Message);
            Assert.Equal("four-", log.getEvent(2).Message);
            // Index 3 is past the three kept events.
            Assert.Throws<IndexOutOfRangeException>(() => log.getEvent(3));
        }

        [Fact]
        public void VerboseEventsAreLoggedOnlyInVerboseMode()
        {
            var quiet = Logger(false);
            var verbose = Logger(true);
            quiet.addVerboseEvent("v");
            verbose.addVerboseEvent("v");

            // Outside verbose mode, addVerboseEvent adds nothing.
            Assert.Equal(0, quiet.getNumberOfEvents());
            Assert.Equal(1, verbose.getNumberOfEvents());
        }
    }
}
