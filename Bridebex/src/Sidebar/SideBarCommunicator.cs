using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Bridebex.FactletBuilder;
using Bridebex.Interfaces;

namespace Bridebex.Sidebar
{
    /// <summary>
    /// Starts the sidebar program (SideBar.exe in the running program's folder) with the listener
    /// file, and turns each selection it writes there into a command for the receiving
    /// application. A selection is one line: the FQL mode ("1" or "0"), the identifiers string and
    /// the formulas string, separated by tabs.
    /// </summary>
    public class SideBarCommunicator
    {
        public const string SideBarProgram = "SideBar.exe";

        private string format;
        private string dataName;
        private string listenerFilePath;
        private IConfigManager config;
        private IEventLogger log;

        public SideBarCommunicator(string format, string dataName, string listenerFilePath, IConfigManager config, IEventLogger log)
        {
            this.format = format;
            this.dataName = dataName;
            this.listenerFilePath = listenerFilePath;
            this.config = config;
            this.log = log;
        }

        /// <summary>
        /// Returns when the sidebar program has ended and its last selection is handled.
        /// </summary>
        public void execute()
        {
            File.WriteAllText(listenerFilePath, "");
            var sideBar = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SideBarProgram), "\"" + listenerFilePath + "\"") { UseShellExecute = false });
            int handled = 0;
            bool ended;
            do
            {
                ended = sideBar.WaitForExit(100);
                string[] lines;
                using (var stream = new FileStream(listenerFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    lines = new StreamReader(stream).ReadToEnd().Split('\n');
                // The last piece is a line still being written (or the empty end after '\n').
                for (; handled < lines.Length - 1; handled++)
                    handleSelection(lines[handled].TrimEnd('\r'));
            } while (!ended);
            File.Delete(listenerFilePath);
        }

        private void handleSelection(string line)
        {
            if (line.Length == 0)
                return;
            try
            {
                string[] fields = line.Split('\t');
                var selection = new StatBarOutputWrapper(fields[0] == "1", fields[1], fields[2]);
                FactletBuilder.FactletBuilder builder = format.ToLower() == "r"
                    ? (FactletBuilder.FactletBuilder)new RFactletBuilder(dataName, config)
                    : new MatlabFactletBuilder(dataName, config);
                builder.generateFactletString(selection);
                new SendToApplication(format, log).handleSideBarFactletInput(builder);
            }
            catch (Exception e)
            {
                log.addEvent("Sidebar selection failed: " + e.Message);
            }
        }
    }
}
