using System;
using System.IO;
using System.Threading;
using Bridebex.Interfaces;

namespace Bridebex.Sidebar
{
    /// <summary>
    /// Opens the sidebar: a SideBarCommunicator runs on its own (foreground) thread until the
    /// sidebar program ends, so a program that opens it lives as long as the sidebar does.
    /// </summary>
    public class SideBarInstance
    {
        public SideBarInstance() { }

        public static string OpenSideBar(IEventLogger log, string format, IConfigManager config)
        {
            string listenerFilePath = Path.Combine(Path.GetTempPath(), "CyveLiaSideBar_" + Guid.NewGuid().ToString("N") + ".txt");
            var communicator = new SideBarCommunicator(format, config.getConfigString(ConfigOptions.SideBarDataName), listenerFilePath, config, log);
            new Thread(new ParameterizedThreadStart(runCommunicator)).Start(communicator);
            return "The sidebar is open: each selection made in it is sent as a " + format + " command.";
        }

        public static void runCommunicator(object com)
        {
            ((SideBarCommunicator)com).execute();
        }
    }
}
