using System;
using System.Linq;
using Bridebex.TaltelorException;
using Bridebex.Interfaces;

namespace Bridebex.Network
{
    /// <summary>
    /// This data frame collects column names and creates DataItems for each row of inputted data
    /// It also handles summarization of gathered data, if requested
    /// </summary>
    public class DFSnapshotDataFrame : BaseDataFrame
    {
        public DFSnapshotDataFrame(IEventLogger log, char delimiter, IConfigManager config) : base(log, delimiter, config) { }

        public DFSnapshotDataFrame(IEventLogger log, string delimiter, IConfigManager config) : base(log, delimiter, config) { }

        /// <summary>
        /// Checks for quick.parse errors, throws exception if one is found
        /// </summary>
        protected override void postParse()
        {
            if (columns.Contains("Error_Code"))
            {
                // The +1 shifts the position by one, so the value read comes from the column after
                // Error_Code.
                int index = columns.IndexOf("Error_Code")+1; // Matrix returns columns not 0 indexed
                // Only the first row's value is used as the error message.
                throw new CyveLiaQueryError(getColumnAsStrings(index)[0], input);
            }
        }
    }
}
