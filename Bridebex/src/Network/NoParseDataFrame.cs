using System;
using System.Collections.Generic;
using Bridebex.Interfaces;
using Bridebex.RunTimePlatform;

namespace Bridebex.Network
{
    /// <summary>
    /// This is a special dataframe that will not attempt to read the results, but simply mark it as fully parsed.
    /// </summary>
    public class NoParseDataFrame : DataFrame
    {
        public NoParseDataFrame(IEventLogger log, IConfigManager config, CyveLiaOnDemand fsod)
            : base(log, false, '|', false, config, fsod) { }

        public override void Parse(string result, List<String> indexingStrings)
        {
            // Keeps the raw reply so the error check and callers can still see it even though
            // nothing is parsed.
            input = result;
            checkForErrors();
            fullyParsed = true;
        }
    }
}
