using System;
using Bridebex.Interfaces;
using Bridebex.RunTimePlatform;

namespace Bridebex.Network
{
    /// <summary>
    /// This facade represents a request to execute the named Factlet. It is the only class used from outside to fetch data
    /// </summary>
    public class Factlet : DataRequest
    {
		public String factletName;
        public String result;
        private bool createSummary;

        public Factlet(String name)
        {
            factletName = name;
            // createSummary is kept but never read here, and getDataFrame takes its own
            // createSummaryDescription flag.
            createSummary = false;
        }

        public Factlet(String name, bool createSummary)
        {
            factletName = name;
            this.createSummary = createSummary;
        }

        public virtual DataFrame getDataFrame(IEventLogger log, bool usingIntDates, bool createSummaryDescription, IConfigManager config, CyveLiaOnDemand fsod)
        {
            // The default frame splits cells on '|'. Subclasses override this to choose their own
            // frame type.
            return new DataFrame(log, usingIntDates, '|', createSummaryDescription, config, fsod);
        }
    }
}
