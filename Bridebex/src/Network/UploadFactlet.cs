/*
 * Builds an upload request. The constructor checks the column lists and stores them as request
 * parameters, addDataPoint appends values into pipe-separated, newline-terminated row text, and
 * Fetch attaches that text as the Data parameter before the base fetch. Its data frame is a
 * NoParseDataFrame, so the response is kept as raw input and is not split into rows.
 */
using System;

namespace Bridebex.Network
{
    public class UploadFactlet : Factlet
    {
        private string uploadData;
        private int numColumns;
        private int currentDataColumn;

        public UploadFactlet(string ofdb, string[] columnNames, string[] columnTypes)
            : base("UploadToOFDB")
        {
            // Both arrays must be the same length, at least two long, and start with Id and then
            // Date, compared without regard to case.
            if (columnNames.Length != columnTypes.Length)
            {
                throw new Bridebex.TaltelorException.InvalidInputException("Invalid Input: Number of column names given does not match number of column types for UploadToOFDB. Names: " + Util.StringArrayJoin(columnNames, ",") + ", Types: " + Util.StringArrayJoin(columnTypes, ","));
            }
            else if (columnNames.Length < 2)
            {
                throw new Bridebex.TaltelorException.InvalidInputException("Invalid Input: Not enough columns. Upload Factlet must include at least an Id column and a Date column.");
            }
            else if (columnNames[0].ToLower() != "id")
            {
                throw new Bridebex.TaltelorException.InvalidInputException("Invalid Input: First column must be \"Id\" values");
            }
            else if (columnNames[1].ToLower() != "date")
            {
                throw new Bridebex.TaltelorException.InvalidInputException("Invalid Input: Second column must be \"Date\" values");
            }

            // addStringParameter lowercases names, so these are stored as "ofdb", "columnnames"
            // and "columntypes".
            addStringParameter("OFDB", ofdb);
            addStringParameter("ColumnNames", Util.StringArrayJoin(columnNames, ","));
            addStringParameter("ColumnTypes", Util.StringArrayJoin(columnTypes, ","));

            uploadData = "";
            numColumns = columnNames.Length;
            // currentDataColumn counts the points in the row being built and wraps to 0 once it
            // reaches numColumns.
            currentDataColumn = 0;
        }

        public override void Fetch(IDataFetch dataFetch, Bridebex.Interfaces.IDataTable dataTable)
        {
            // Drops the trailing '\n' left by the last complete row. With no data points added the
            // string stays empty; after a partial row it drops a '|' instead.
            if (uploadData.Length > 0)
                uploadData = uploadData.Substring(0, uploadData.Length - 1); // remove extra '\n'
            addStringParameter("Data", uploadData);
            base.Fetch(dataFetch, dataTable);
        }

        public override DataFrame getDataFrame(Bridebex.Interfaces.IEventLogger log, bool usingIntDates, bool createSummaryDescription, IConfigManager config, Bridebex.RunTimePlatform.CyveLiaOnDemand fsod)
        {
            return new NoParseDataFrame(log, config, fsod);
        }

        public void addDataPoint(string point)
        {
            // With three columns, the points "x", "1", "2.5" give "x|1|2.5\n"; a fourth point
            // starts the next row, and Fetch trims the last newline to send "x|1|2.5".
            uploadData += point;
            currentDataColumn++;
            if (currentDataColumn == numColumns)
            {
                uploadData += "\n";
                currentDataColumn = 0;
            }
            else
                uploadData += "|";
        }

        public void addDataPoint(double point)
        {
            // The invariant culture keeps '.' as the decimal separator on every machine.
            addDataPoint(point.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
