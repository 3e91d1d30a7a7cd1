using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Bridebex.Interfaces;

namespace Bridebex.Sidebar
{
    /// <summary>
    /// Hands a sidebar command to the receiving application: it is written to standard output and
    /// the log's output buffer, and put on the clipboard for pasting.
    /// </summary>
    public class SendToApplication
    {
        private string format;
        private IEventLogger log;

        public SendToApplication(string format, IEventLogger log)
        {
            this.format = format;
            this.log = log;
        }

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns whether the command reached the clipboard.
        /// </summary>
        public bool handleSideBarFactletInput(FactletBuilder.FactletBuilder builder)
        {
            string command = builder.getFactletString();
            Console.Out.WriteLine(command);
            log.addToOutputBuffer(command + "\n");
            bool delivered = false;
            var clipboardThread = new Thread(() =>
            {
                try
                {
                    Clipboard.SetText(command);
                    delivered = true;
                }
                catch (Exception e)
                {
                    log.addEvent("Clipboard not reached (" + format + "): " + e.Message);
                }
            });
            clipboardThread.SetApartmentState(ApartmentState.STA);
            clipboardThread.Start();
            clipboardThread.Join();
            return delivered;
        }
    }
}
