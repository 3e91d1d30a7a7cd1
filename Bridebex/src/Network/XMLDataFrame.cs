using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Bridebex.TaltelorException;
using Bridebex.Interfaces;
using Bridebex.Network.XmlParseStrategy;
using Bridebex.RunTimePlatform;

namespace Bridebex.Network
{
    public class XmlDataFrame : IDataTable
    {
        private IEventLogger log;
        private IConfigManager config;
        private XmlParseStrategy.XmlParseStrategy strategy;

        private bool doneParsing;
        private Exception error;
        private string input;

        public XmlDataFrame(IEventLogger logger, IConfigManager config, XmlParseStrategy.XmlParseStrategy strategy)
        {
            this.log = logger;
            this.config = config;
            this.strategy = strategy;
            this.doneParsing = false;
        }

        public int getNumberOfRows()
        {
            return strategy.getNumberOfRows();
        }

        public int getNumberOfColumns()
        {
            return strategy.getNumberOfColumns();
        }

        // Attempts to parse Xml data, will error out if this is impossible
        public void checkForErrors()
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(input)))
                {
                    // Reads up to the first Error element. Any code other than "200", including a
                    // missing element or attribute, is treated as a failure.
                    reader.ReadToFollowing("Error");

                    if (reader.GetAttribute("code") != "200")
                    {
                        throw new CyveLiaQueryError(reader.GetAttribute("description"), input);
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including malformed XML and the error thrown just above, is
                // wrapped again in a CyveLiaQueryError carrying the raw input.
                throw new CyveLiaQueryError(e.Message, input);
            }
        }

        // Sets the error in the data frame to the passed error.
        public void MarkException(Exception e)
        {
            error = e;
            doneParsing = true;
            log.addEvent("Error Message in XmlDataFrame is : " + e.Message);
            log.addEvent("Stack trace in XmlDataFrame is : " + e.StackTrace);
        }

        public string getInput()
        {
            return input;
        }

        // Gets cell as string at the given row, col index
        public string getCellAt(int row, int col)
        {
            List<DocsOnDemandDataItem> rows = strategy.getRows();

            if (row >= rows.Count)
            {
                throw new IndexOutOfRangeException("Cannot return item number " + row + ", data frame only contains " + rows.Count + " items");
            }

            if (col >= strategy.getColumnNames().Count)
            {
                throw new IndexOutOfRangeException("Each row only contains " + strategy.getColumnNames().Count + " columns, cannot return col index " + col);
            }

            // Cells are looked up by column name. A row without that column gets "NA" stored and
            // returned.
            return rows[row].getCell(strategy.getColumnNames()[col]);
        }

        // Parses the input
        public void Parse(string input)
        {
            this.input = input;
            checkForErrors();
            strategy.ParseXml(input);
        }

        // Returns all of the column names
        public string[] getColumnNames()
        {
            return strategy.getColumnNames().ToArray();
        }

        // Since XmlParser doesnt parse types, this returns String as the type of every column
        public DataFrame.dataTypes[] getColumnTypes()
        {
            DataFrame.dataTypes[] columnTypes = new DataFrame.dataTypes[getColumnNames().Length];

            for (int i = 0; i < getColumnNames().Length; i++)
            {
                columnTypes[i] = DataFrame.dataTypes.String;
            }

            return columnTypes;
        }

        /// <summary>
        /// All types are defaulted to strings by default
        /// </summary>
        /// <returns></returns>
        public string[] getColumnTypesAsStrings()
        {
            var dataTypes = getColumnTypes();
            var types = new string[dataTypes.Length];

            for (int i = 0; i < dataTypes.Length; i++)
            {
                types[i] = dataTypes[i].ToString();
            }

            return types;
        }

        public bool isDoneParsing()
        {
            return doneParsing;
        }

        public bool IsMatrixData()
        {
            return false;
        }

        // Returns all of the indices of the passed xmlDataFrame
        public string[] getIndices()
        {
            // Order follows the strategy's dictionary. getColumnAsStrings relies on this same
            // order when it fills the array.
            return strategy.getIndexedItems().Keys.ToArray();
        }

        // This functions output can be used in matlab, it concatengates all the cells into a long string that is evauluated by matlab
        // Only in use when Matlab, however, since it is in the general interface it must be implmented
        // Matlab commands follow the style of insert(x1,sep,x2... ,sep,xN)
        // Where x1, x2 ... xN is all the cell entries in the order they were gathered from cyvelia. 
        public string getColumnForIndexAsMatlabString(string index, int columnIndex, string separator, string surrounder)
		{
			Dictionary<string, List<DocsOnDemandDataItem>> dict = strategy.getIndexedItems();

			if (!dict.ContainsKey(index))
			{
				throw new KeyNotFoundException("Asking for index: " + index + ", dataframe does not contain that index");
			}

			List<DocsOnDemandDataItem> items = dict[index];
            String returnString = "";
			foreach (var item in items)
			{
				var colName = getColumnNames()[columnIndex];
				if (returnString != "")
				{
                    returnString += separator;
				}
				var entry = item.getCell(colName);
				entry = entry.Replace("'", "''");
                returnString += surrounder + entry + surrounder;
			}
			return returnString;
		}

		public string getColumnForIndexAsMatlabString(int columnIndex, string separator, string surrounder)
		{
			var columnName = getColumnNames()[columnIndex];
			String returnString = "";

            List<DocsOnDemandDataItem> items = strategy.getRows();
			foreach (var item in items)
			{
				
				if (returnString != "")
				{
				    returnString += separator;
				}
				
				var entry = item.getCell(columnName);
				// getCell returns "NA" for missing columns, so null appears only when the stored
				// value itself is null.
				if (entry == null)
					entry = "NA";
				entry = entry.Replace("'", "''");

                returnString += surrounder + entry + surrounder;
            }
			return returnString;
		}

		public Double[] getColumnAsDoubles(int column)
		{
            throw new Exception("XmlDataFrames only have string type columns");
		}

        // Gathers a cells contect at the given index and column into a string array
		public string[] getColumnAsStrings(int columnIndex)
		{
			String columnName = getColumnNames()[columnIndex];
			// Sized from the total row count, then filled group by group from the indexed items.
			// Rows that fall under more than one index would overflow it.
			String[] returnArray = new String[strategy.getRows().Count];
			int i = 0;

			var allindex = getIndices();
            var indexedItems = strategy.getIndexedItems();

            foreach (String index in allindex)
			{
                foreach (var item in indexedItems[index])
                {
                    returnArray[i] = item.getCell(columnName);
                    i++;
                }
			}

			return returnArray;
		}

        // Returns true if the data frame contains an error
        public bool hasError()
        {
            return error != null;
        }

        public Exception getError()
        {
            return error;            
        }

        // Throws an exception if one is present. Otherwise does nothing
        public void throwErrorIfAnyIsPresent()
        {
            if (error != null)
                throw error;            
        }

        // Called when the data has been recieved
		public void ReceiveData(string result, bool cancelled)
		{
			if (cancelled)
			{
				MarkException(new CancellationException());
                // MarkException already sets doneParsing, so setting it again here only repeats
                // that step.
                doneParsing = true;
				return;
			}

			try
			{
				input = result;
                log.addEvent("Starting parse");
                Parse(result);
			}
			catch (Exception e)
			{
				MarkException(e);
			}

            doneParsing = true;
		}

        // If there was an error on fetch send it to be markd as an error
        public void ErrorOnFetch(Exception e)
        {
            MarkException(e);
        }

        public void receiveData(string data)
        {
            try
            {
                Parse(data);
            }
            catch (Exception e)
            {
                MarkException(e);
            }

            doneParsing = true;
        }
	}
}
