using Bridebex.TaltelorException;
using System;
using System.Collections.Generic;

namespace Bridebex.Network
{
    public class UnknownTypeDataItem: BaseDataItem
    {
        protected List<DataFrame.dataTypes> types;
        protected char delimiter;
        protected int numCells;

        /// <summary>
        /// This constructor takes in a line and attempts to convert it into raw typed data.
        /// This data is then stored in the lists. Throws an expception if some thing goes wrong (shouldnt happen)
        /// </summary>
        /// <param name="line">Single line read in from cyvelia, the results of a factlet</param>
        /// <param name="delim">The delimter that seperates columns</param>
        /// <param name="numCells">The number of columns</param>
        public UnknownTypeDataItem(String line, char delim, int numCells)
		{
            this.delimiter = delim;
            types = new List<DataFrame.dataTypes>();
            cells = new List<object>();
            this.numCells = numCells;
            parseLine(line);
		}

        protected void parseLine(String line)
		{
		    var columns = Util.delimiterSplit(line, this.delimiter);
           
		    // A row with the wrong number of fields is rejected rather than padded or cut short.
		    if (numCells != columns.Count)
		    {
		        throw new CyveLiaQueryError("Error with row, wrong number of columns", line);
		    }

            cells = new List<Object>();
           
            try 
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    parseCellAndAdd(columns[i]);
                } 
            }
            catch (FormatException e)
            {
                //Save Line
                e.Data["ItemLine"] = line;
                throw e;
            }
		}

        public DataFrame.dataTypes GetTypeAt(int index)
        {
            return types[index];
        }

        // This function changes a single cell from being a double NaN
        // back into the string of NA that it originates from.
        public void changeNaNToNA(int index)
        {
            if (cells[index] is Double && double.IsNaN((Double)(cells[index])))
            {
                cells[index] = "NA";
            }
        }

        protected void parseCellAndAdd(String c)
		{
			double result;
			// A cell that converts to a number is stored as a double, and anything else is kept as
			// text. The types list stays one-to-one with the cells.
			if (Util.tryConvertToDoubleOrNan(c, out result))
			{
                cells.Add(result);
                types.Add(DataFrame.dataTypes.Double);
			}
			else
			{
                cells.Add(c);
                types.Add(DataFrame.dataTypes.String);
			}
		}
    }
}
