/*
 * Fetches the tick history of one security as a comma-separated frame. The constructor binds a
 * NetworkDataFetch to the TickHistoryURL setting and ties it to the parent's Cancelled event. Each
 * ExtractTickHistory call resets that fetcher's URL, sends the six query fields plus any extra
 * arguments through a DataRequest, and fills a new BaseDataFrame. Whether the call blocks until
 * parsing ends is set at construction (true in the shorter constructor) and can be switched later
 * with setWaitUntilDoneMode.
 */
using System.Threading;
using System.Collections.Generic;
using Bridebex.Interfaces;
using Bridebex.Network;
using Bridebex.OTP;

namespace Bridebex.RunTimePlatform {
    /// <remarks>
    /// Queries the tick history of one security between two date-times, at a given interval.
    /// Built like DFSnapshotOnDemand.
    /// </remarks>
    public class TickHistoryOnDemand {

        private IConfigManager config;
        private IEventLogger log;
        private NetworkDataFetch fetcher;

        private CyveLiaOnDemand parent;

        private bool waitUntilDoneWhenExecuting;

        public TickHistoryOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, CyveLiaOnDemand parent)
            : this(cm, log, otpGen, true, parent) { }

        public TickHistoryOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, bool wait, CyveLiaOnDemand parent) {
            this.config = cm;
            this.log = log;
            fetcher = new NetworkDataFetch(Properties.Settings.Default.TickHistoryURL, log, "csv", true, config, otpGen);

            // Cancelling the parent cancels every request this fetcher has open.
            parent.Cancelled += fetcher.CancelAllRequests;
            this.parent = parent;

            this.waitUntilDoneWhenExecuting = wait;
        }

        public void setWaitUntilDoneMode(bool waitUntilDone) {
            this.waitUntilDoneWhenExecuting = waitUntilDone;
        }

        public BaseDataFrame ExtractTickHistory(string id, string sd, string st, string ed, string et, string interval) {
            return ExtractTickHistory(id, sd, st, ed, et, interval, null);
        }

        /// <summary>
        /// Ticks of id from start date sd, time st to end date ed, time et, one row per interval.
        /// </summary>
        public BaseDataFrame ExtractTickHistory(string id, string sd, string st, string ed, string et, string interval, object[] args) {
            // Each call starts from an empty parameter set on the TickHistoryURL, so settings from
            // an earlier call are replaced.
            fetcher.setUrlParameters(new Dictionary<string, string>(), Properties.Settings.Default.TickHistoryURL);

            DataRequest request = new DataRequest();
            request.addStringParameter("id", id);
            request.addStringParameter("sd", sd);
            request.addStringParameter("st", st);
            request.addStringParameter("ed", ed);
            request.addStringParameter("et", et);
            request.addStringParameter("interval", interval);
            // The shorter overload passes null here for args.
            parent.addStringArrayParameters(request, args);
            BaseDataFrame result = new BaseDataFrame(this.log, ',', parent.getConfig());
            request.Fetch(fetcher, result);

            // Polls every 20 ms until parsing ends, with no time limit; with waiting off, the
            // frame is returned while it may still be filling.
            if (waitUntilDoneWhenExecuting) {
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }
    }
}
