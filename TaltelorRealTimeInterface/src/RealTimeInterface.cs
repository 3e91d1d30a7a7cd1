using FDSRTComLib;
using Bridebex;
using Bridebex.RunTimePlatform;
using System.Linq;

namespace TaltelorRealTimeInterface
{
    /// <summary>
    /// Main class of the real time interface for the CyveLia 'On-demand' object.
    /// This is the initial class used to create all other real time classes and interfaces
    /// </summary>
    public class RealTimeInterface
    {
        /// <summary>
        /// Holds one ticker per requested key, so repeated calls for the same key share a single
        /// subscription.
        /// </summary>
        private RealTimeTickerManager realTimeTickerManager;//This ticker holds the objects that contain the realtime data

        /// <summary>
        /// Constructor for the real time interface
        /// </summary>
        /// <param name="fsod">The object of the taltelor interface, we just use this to get access to the configurations</param>
        public RealTimeInterface(CyveLiaOnDemand fsod)
        {
            // Configuration and logger are read once here; later config changes do not reach the
            // manager.
            realTimeTickerManager = new RealTimeTickerManager(fsod.getConfig(), fsod.GetEventLogger());
        }

        /// <summary>
        /// This is called from the COM interface to start a new realtime ticker.
        /// </summary>
        /// <param name="ticker">The ticker or key we want to pull realtime data for</param>
        /// <returns>Realtime ticker data</returns>
        public RealTimeTicker RealTime(string ticker)
        {
            // Repeated calls with the same ticker string return the same object rather than
            // opening a second feed.
            return realTimeTickerManager.getTicker(ticker);
        }
    }
}
