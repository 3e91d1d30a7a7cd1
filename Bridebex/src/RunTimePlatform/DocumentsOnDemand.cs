using System.Threading;
using System.Collections.Generic;
using Bridebex.Interfaces;
using Bridebex.Network;
using Bridebex.OTP;
using Bridebex.Network.XmlParseStrategy;

namespace Bridebex.RunTimePlatform {
    /// <remarks>
    /// Queries news documents information from Factiva, FT and Zacks sources.
    /// 
    /// (separated from CyveLiaOnDemand because CyveLiaOnDemand was getting bloated)
    /// </remarks>
    public class DocumentsOnDemand {

        private IConfigManager config;
        private IEventLogger log;
        private NetworkDataFetch fetcher;

        private CyveLiaOnDemand parent;

        private bool waitUntilDoneWhenExecuting;


        /// <summary>
        /// Waits for results by default. Use the other constructor or setWaitUntilDoneMode to get
        /// control back at once.
        /// </summary>
        public DocumentsOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, CyveLiaOnDemand parent) {
            this.config = cm;
            this.log = log;
            // This endpoint is not the one requests go to. setupFetcher points the fetcher at
            // NewsFetch before each request.
            fetcher = new NetworkDataFetch("https://datadirect.cyvelia.com/services/DFSnapshot?",
                log, null, true, config, otpGen);

            // Cancelling the parent also cancels this fetcher's requests.
            parent.Cancelled += fetcher.CancelAllRequests;
            this.parent = parent;

            this.waitUntilDoneWhenExecuting = true;
        }

        public DocumentsOnDemand(IConfigManager cm, IEventLogger log, OTPGenerator otpGen, bool wait, CyveLiaOnDemand parent) {
            this.config = cm;
            this.log = log;
            fetcher = new NetworkDataFetch("https://datadirect.cyvelia.com/services/DFSnapshot?",
                log, null, true, config, otpGen);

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
        /// All report methods share one fetcher. Each calls this before building its request, to
        /// point it at NewsFetch with an empty parameter set. A new report method that skips this
        /// call would send to the endpoint given in the constructor.
        /// </summary>
        protected void setupFetcher() {
            string requestURL = "https://datadirect.cyvelia.com/services/NewsFetch?";
            fetcher.setUrlParameters(new Dictionary<string, string>(), requestURL);
        }

        /// <summary>
        /// Get the headline, document id, title, story date etc. for each news document.
        /// </summary>
        public XmlDataFrame DocumentsSearch() { return DocumentsSearch(null); }

        public XmlDataFrame DocumentsSearch(object[] args) {
            setupFetcher();

            DataRequest request = new DataRequest();
            // The report value picks what the service sends back. It has to agree with the parse
            // strategy below, since each report gets its own strategy.
            request.addStringParameter("report", "search");
            parent.addStringArrayParameters(request, args);
            // Search and count share one strategy. Its output shape follows the parent's MATLAB
            // format setting.
            var result = new XmlDataFrame(log, config, new SearchAndCountParseStrategy(parent.useMatlabFormat()));
            request.Fetch(fetcher, result);

            if (waitUntilDoneWhenExecuting) {
                // Polls every 20 ms with no time limit. In no-wait mode the frame is returned
                // while still filling, so callers must check isDoneParsing first.
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }

        /// <summary>
        /// Get the number of news documents satisfying the parameters of the request
        /// </summary>
        public XmlDataFrame DocumentsCount() { return DocumentsCount(null); }

        public XmlDataFrame DocumentsCount(object[] args) {
            setupFetcher();

            DataRequest request = new DataRequest();
            request.addStringParameter("report", "count");
            parent.addStringArrayParameters(request, args);
            var result = new XmlDataFrame(log, config, new SearchAndCountParseStrategy(parent.useMatlabFormat()));
            request.Fetch(fetcher, result);

            if (waitUntilDoneWhenExecuting) {
                // Same unbounded wait as the search. A count that never finishes parsing blocks
                // the caller.
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }

        /// <summary>
        /// Get the time zones for each date in the result set (not really useful to users)
        /// </summary>
        public XmlDataFrame DocumentsTimezones() { return DocumentsTimezones(null); }

        /// <summary>
        /// Returns timezones of the result set. Not really useful to users.
        /// 
        /// "Where available, returns time zones that correspond with date."
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public XmlDataFrame DocumentsTimezones(object[] args) {
            setupFetcher();

            DataRequest request = new DataRequest();
            request.addStringParameter("report", "timezones");
            parent.addStringArrayParameters(request, args);
            // Unlike search and count, this strategy does not follow the MATLAB format setting.
            var result = new XmlDataFrame(log, config, new TimezoneParseStrategy("Timezones"));
            request.Fetch(fetcher, result);

            if (waitUntilDoneWhenExecuting) {
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }

        /// <summary>
        /// "Obtain a list of all valid categories in the screener_expression requests."
        /// </summary>
        public XmlDataFrame DocumentsCategories() { return DocumentsCategories(null);  }

        /// <summary>
        /// "Obtain a list of all valid categories in the screener_expression requests.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public XmlDataFrame DocumentsCategories(object[] args) {
            setupFetcher();

            DataRequest request = new DataRequest();
            request.addStringParameter("report", "categories");
            parent.addStringArrayParameters(request, args);
            // Categories and sources each have their own strategy that takes no format setting.
            var result = new XmlDataFrame(log, config, new CategoriesParseStrategy());
            request.Fetch(fetcher, result);

            if (waitUntilDoneWhenExecuting) {
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }


        /// <summary>
        /// "Obtain a list of valid sources."
        /// </summary>
        public XmlDataFrame DocumentsSources() { return DocumentsSources(null); }

        /// <summary>
        /// "Obtain a list of valid sources."
        /// </summary>
        /// <returns></returns>
        public XmlDataFrame DocumentsSources(object[] args) {
            setupFetcher();

            DataRequest request = new DataRequest();
            request.addStringParameter("report", "sources");
            parent.addStringArrayParameters(request, args);
            var result = new XmlDataFrame(log, config, new SourcesParseStrategy());
            request.Fetch(fetcher, result);

            if (waitUntilDoneWhenExecuting) {
                while (!result.isDoneParsing()) {
                    Thread.Sleep(20);
                }
            }

            return result;
        }
    }
}
