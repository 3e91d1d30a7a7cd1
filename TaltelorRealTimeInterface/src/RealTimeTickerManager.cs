using Bridebex;
using Bridebex.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace TaltelorRealTimeInterface
{
    /// <summary>
    /// This is a manager for many realtime tickers.
    /// </summary>
    class RealTimeTickerManager
    {
        //Map containing all of the tickers and their keys
        private Dictionary<string, RealTimeTicker> tickers;
        private IConfigManager config;
        private IEventLogger log;

        /// <summary>
        /// Constructor of the ticker manager
        /// </summary>
        /// <param name="config">Configuration of the Taltelor application, used to get user and pass for the MDF</param>
        /// <param name="log">Event logger of the Taltelor application</param>
        public RealTimeTickerManager(IConfigManager config, IEventLogger log)
        {
            // Credentials are read from config on every new ticker, not cached here.
            this.config = config;
            this.log = log;
            tickers = new Dictionary<string, RealTimeTicker>();
        }

        /// <summary>
        /// Returns a ticker. If it already exists, it returns it's existing object, otherwise it creates a new one.
        /// </summary>
        /// <param name="id">Ticker to pull realtime data for</param>
        /// <returns></returns>
        public RealTimeTicker getTicker(string id)
        {
            // Keys are compared case-sensitively, so differently cased tickers open separate
            // subscriptions.
            if (tickers.ContainsKey(id))
            {
                return tickers[id];
            }
            else
            {
                string user = config.getConfigString(ConfigOptions.RealtimeUser);//Pulling user from configuration file
                string pass = config.getConfigString(ConfigOptions.RealtimeSerial);
                // Ticker construction opens the feed connection, so a failure there throws before
                // the ticker is added to the map.
                RealTimeTicker realTime = new RealTimeTicker(id, user, pass, log);
                // Once added, a ticker is never removed, so its subscription stays open for the
                // manager's lifetime.
                tickers.Add(id, realTime);//Adding newly created ticker to our mapping
                // Goes to the output buffer rather than the event log, and is written when the
                // subscription is set up, not when data arrives.
                log.addToOutputBuffer("Pulled realtime data for: " + id);//This message will be displayed based on the logging used
                return realTime;
            }
        }
    }
}
