using System.Threading;
using System.Collections.Generic;
using Bridebex.Interfaces;
using Bridebex.Network;
using Bridebex.OTP;
using Bridebex.Network.XmlParseStrategy;

namespace Bridebex.RunTimePlatform {
    /// <remarks>
    /// Queries quantitatively oriented point-in-time data defined by input ID, date and symbol 
    /// using a standardized framework and  cross-sectional CyveLia Global Format (FQL).
    /// 
    /// (separated from CyveLiaOnDemand because CyveLiaOnDemand was getting bloated)
    /// </remarks>
    public class DFSnapshotOnDemand {

        private IConfigManager config;
        private IEventLogger log;
        private NetworkDataFetch fetcher;

        private CyveLiaOnDemand parent;

        private bool waitUntilDoneWhenExecuting;


        /// <summary>
        /// Waits for results by default. Use the other constructor or setWaitUntilDoneMode to get
        /// control back at once.
        /// </summary>
        public DFSnapshotOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, CyveLiaOnDemand parent) {
            this.config = cm;
            this.log = log;
            fetcher = new NetworkDataFetch("https://datadirect.cyvelia.com/services/DFSnapshot?",
                log, "csv", true, config, otpGen);

            // Cancelling the parent also cancels this fetcher's requests.
            parent.Cancelled += fetcher.CancelAllRequests;
            this.parent = parent;

            this.waitUntilDoneWhenExecuting = true;
        }

        public DFSnapshotOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, bool wait, CyveLiaOnDemand parent) {
            this.config = cm;
            this.log = log;
            fetcher = new NetworkDataFetch("https://datadirect.cyvelia.com/services/DFSnapshot?",
                log, "csv", true, config, otpGen);

            parent.Cancelled += fetcher.CancelAllRequests;
            this.parent = parent;

            this.waitUntilDoneWhenExecuting = wait;
        }

        /// <summary>
        /// Sets the functions this class has do asynchronous execution (returning to the user immediately)
        /// or synchronous execution (waiting until the background processing finishes and giving the
        /// user the fill data at return).
        /// </summary>
        /// <param name="waitUntilDone">
        /// True: user waits until execution is done.  False: user gets control back before processing is done.
        /// </param>
        public void setWaitUntilDoneMode(bool waitUntilDone) {
            this.waitUntilDoneWhenExecuting = waitUntilDone;
        }

        /// <summary>
        /// Execute/data fetch the DDE DFSnapshot (allows you to download the last data snapshot).
        /// </summary>
        /// <remarks>
        /// Pass in just the company ID.
        /// </remarks>
        /// <param name="ids"></param>
        /// <returns></returns>
        public BaseDataFrame ExtractDFSnapshot(string ids) { return ExtractDFSnapshot(ids, null); }

        /// <summary>
        /// Execute/data fetch the DDE DFSnapshot (allows you to download the last data snapshot).
        /// </summary>
        /// <remarks>Pass in the company ID, and optionally an array of objects (strings or lists) to customize
        /// query parameters (like date, fiscal year, periodicity etc.)</remarks>
        /// <param name="ids"></param>
        /// <param name="args"></param>
        /// <returns></returns>

        public BaseDataFrame ExtractDFSnapshot(string ids, object[] args) {
            string requestURL = "https://datadirect.cyvelia.com/services/DFSnapshot?";
            // Every call points the fetcher back at the DFSnapshot endpoint with an empty
            // parameter set before the request is built.
            fetcher.setUrlParameters(new Dictionary<string, string>(), requestURL);

            DataRequest request = new DataRequest();
            request.addStringParameter("ids", ids);
            parent.addStringArrayParameters(request, args);
            request.addStringParameter("format", "csv");
            // The comma separator matches the csv format asked for above.
            DFSnapshotDataFrame result = new DFSnapshotDataFrame(this.log, ',', parent.getConfig());
            request.Fetch(fetcher, result);

            // Polls every 20 ms with no time limit, so this returns only once parsing is done. In
            // no-wait mode the frame comes back while still filling, and callers must check
            // isDoneParsing before reading it.
            if (waitUntilDoneWhenExecuting) {
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }
    }
}
