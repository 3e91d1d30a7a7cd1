using System;
using System.Collections.Generic;
using System.Linq;

using Bridebex.Interfaces;
using Bridebex.TaltelorException;

namespace Bridebex.Network
{
    /// <summary>
    /// This data frame collects column names and creates DataItems for each row of inputted data
    /// It also handles summarization of gathered data, if requested
    /// </summary>
    public class BaseDataFrame : IDataTable
    {
        protected string input;
        protected IEventLogger log;
        protected char delimiter;
        protected List<string> columns;

        protected List<UnknownTypeDataItem> items;
        
        // Gather data types of columns here
        protected List<DataFrame.dataTypes> typesGathered;
        protected bool isDone;

        protected DataRequest dr;
        protected IDataFetch df;
        protected DataFrameSummaryBuilder summaryBuilder;
        protected IConfigManager config;

        protected Exception error;

        public BaseDataFrame(IEventLogger log, char delimiter, IConfigManager config)
        {
            this.log = log;
            this.delimiter = delimiter;
            columns = new List<string>();
            items = new List<UnknownTypeDataItem>();
            typesGathered = new List<DataFrame.dataTypes>();
            isDone = false;
            this.config = config;
        }

        public BaseDataFrame(IEventLogger log, string delimiter, IConfigManager config)
        {
            this.log = log;
            if (delimiter.Length != 1)
            {
                throw new Exception("BaseDataFrame requires 1 character delimiter");
            }

            this.delimiter = delimiter[0];
            columns = new List<string>();
            items = new List<UnknownTypeDataItem>();
            typesGathered = new List<DataFrame.dataTypes>();
            isDone = false;
            this.config = config;
        }

        /// <summary>
        /// Parse actually converts the string into usable data and handles error checking
        /// </summary>
        /// <param name="input"></param>
        public virtual void Parse(string input)
        {
            // Input is stored before the error check so checkForErrors and error messages can
            // refer to it.
            this.input = input;
            checkForErrors();

            // Assumes that input contains column names as first line.
            var lines = input.Split('\n');

            // Get the column names line and split it up
            parseColumnNames(lines[0]);

            // Built after the column names are known, because its constructor reads them to find
            // the date column.
            summaryBuilder = new DataFrameSummaryBuilder(this, true, false, null);

            // Go through all of the data lines and parse out the data.
            parseItems(lines);
            // Types must be gathered before turnNaNsIntoNAs, which relies on typesGathered having
            // one entry per column.
            getTypes();
            turnNaNsIntoNAs();

            postParse();

            // The summary is always built while parsing. Only its output to the log is controlled
            // by this setting.
            if (!config.getConfigBool(ConfigOptions.SuppressSummary))
            {
                log.addToOutputBuffer(summaryBuilder.createSummaryString());
            }
        }

        /// <summary>
        /// In columns that end up typed String, cells parsed as NaN are turned back into the text
        /// "NA", so the column does not mix doubles with NaN placeholders.
        /// </summary>
        private void turnNaNsIntoNAs()
        {
            for (int i = 0; i < columns.Count; i++)
            {
                if (typesGathered[i] == DataFrame.dataTypes.String)
                {
                    foreach (var di in items)
                    {
                        di.changeNaNToNA(i);
                    }
                }
            }
        }

        public bool isDoneParsing()
        {
            return isDone;
        }

        /// <summary>
        /// Checks for errors, can be overriden in each subclass
        /// </summary>
        protected virtual void checkForErrors()
        {

        }

        /// <summary>
        /// Does extra parsing in subclasses
        /// </summary>
        protected virtual void postParse()
        {

        }

        /// <summary>
        /// Sets the list of column names
        /// </summary>
        /// <param name="columnNameLine">first input line received</param>
        protected void parseColumnNames(string columnNameLine)
        {
            var columnNames = columnNameLine.Split(delimiter);

            foreach (var cn in columnNames)
            {
                columns.Add(cn.Trim());
            }
        }

        /// <summary>
        /// Utilizes constructor of UnknownTypeDataItem to parse data
        /// </summary>
        /// <param name="line">a single line of data</param>
        /// <returns></returns>
        protected UnknownTypeDataItem NewDataItem(string line)
        {
            return new UnknownTypeDataItem(line, delimiter, columns.Count);
        }

        /// if the data line is empty, skips it
        /// cell value is added to cells
        /// type of cell value is added to types
        /// also adds newly created data item to items
        /// <param name="lines">received input split </param>
        protected void parseItems(string[] lines)
        {
            items = new List<UnknownTypeDataItem>();

            // Starts at 1 to skip the header line. Blank lines after trimming, such as a trailing
            // newline, are ignored.
            for (int i = 1; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                if (line.Length > 0)
                {
                    UnknownTypeDataItem di;
                    try
                    {
                        di = NewDataItem(line);
                    }
                    catch (FormatException)
                    {
                        // The line number reported is the index in the split input, counting the
                        // header as line 0.
                        throw new CyveLiaQueryError("Improper data type detected on line " + i + "\nLine: " + line, input);
                    }

                    items.Add(di);
                    summaryBuilder.LogDataItem(di);
                }
            }
        }

        /// <summary>
        /// Gets a specific cell out of the data frame
        /// 
        /// DEV NOTE:   At one point, this just took row as an argument and then the index() operator
        ///             was overloaded. This caused problems because arr[int] and arr[string] were too
        ///             close to each other for the compiler to decide which to call, and ended up alternating
        ///             between int ones and string ones.
        /// </summary>
        /// <typeparam name="T">Type T to convert to and return</typeparam>
        /// <param name="row">Row to grab</param>
        /// <param name="col">Column to grab</param>
        /// <returns>type T object</returns>
        /// <exception cref="IndexOutOfRangeException">Thrown if row is out of range</exception>
        /// <exception cref="IndexOutOfRangeException">Thrown if column is out of range</exception>
        /// <exception cref="InvalidCastException">Thrown if f(int) can't be called or f(string) can't be converted into a T object</exception>
        public T getCell<T>(int row, int col)
        {
            // Only the upper bound is checked here; a negative row falls through to the list's own
            // exception.
            if (row >= items.Count) throw new IndexOutOfRangeException("Cannot return item number " + row + ", data frame only contains " + items.Count + " items");
            return items[row].getCell<T>(col);
        }

        public object getCellAt(int row, int col)
        {
            return getCell<Object>(row, col);
        }

        // Sets the error in the data frame to the passed error.
        public void MarkException(Exception e)
        {
            // Marks the frame as done as well, so anything waiting on isDoneParsing stops even
            // though nothing was parsed.
            error = e;
            isDone = true;
            log.addEvent("Error Message in BaseDataFrame is : " + e.Message);
            log.addEvent("Stack trace in BaseDataFrame is : " + e.StackTrace);
        }

        public bool hasError()
        {
            return error != null;
        }

        public Exception getError()
        {
            return error;
        }

        public void throwErrorIfAnyIsPresent()
        {
            if (error != null)
                throw error;
        }

        /// goes through each cell type in each data item and enters the cell type into
        /// types if it is different form types current contects
        protected void getTypes()
        {
            // With no rows every column is Unknown, so callers still get one type per column.
            if (items.Count == 0)
            {
                foreach (var column in columns)
                {
                    typesGathered.Add(DataFrame.dataTypes.Unknown);
                }
                return;
            }

            foreach (var di in items)
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    addParsedTypeAtIndex(di.GetTypeAt(i), i);
                }
            }
        }

        /// <summary>
        /// When parsing data, coerces types so all columns have the same types (can't have a "double,string" column or something) 
        /// </summary>
        /// <param name="type">type of incoming data cell</param>
        /// <param name="index">column to add the type to</param>
        protected void addParsedTypeAtIndex(DataFrame.dataTypes type, int index)
        {
            // Coercion is one-way: Unknown becomes whatever arrives first, and Double can widen to
            // String, but String never narrows back.
            if (typesGathered.Count > index)
            {
                if (typesGathered[index] == DataFrame.dataTypes.Unknown)
                {
                    typesGathered.RemoveAt(index);
                    typesGathered.Insert(index, type);
                }
                // If we're getting string data, don't store it in a double type column
                else if (typesGathered[index] == DataFrame.dataTypes.Double
                    && type == DataFrame.dataTypes.String)
                {
                    typesGathered.RemoveAt(index);
                    typesGathered.Insert(index, type);
                }
            }
            else
            {
                typesGathered.Add(type);
            }
        }

        public string[] getColumnNames()
        {
            return columns.ToArray();
        }

        public DataFrame.dataTypes[] getColumnTypes()
        {
            return typesGathered.ToArray();
        }

        // Get method that return all column types as strings.
        public string[] getColumnTypesAsStrings()
        {
            var types = new string[typesGathered.Count];

            for (int i = 0; i < typesGathered.Count; i++)
            {
                types[i] = typesGathered[i].ToString();
            }

            return types;
        }

        public string getInput()
        {
            return input;
        }

        public int getNumberOfRows()
        {
            return items.Count;
        }

        public int getNumberOfColumns()
        {
            return columns.Count;
        }

        public T[] getColumn<T>(int column)
        {
            // Throws on the first cell that cannot be cast to T; String columns can hold "NA" text
            // in place of numbers.
            T[] toReturn = new T[getNumberOfRows()];
            int i = 0;

            foreach (UnknownTypeDataItem item in items)
            {
                toReturn[i] = item.getCell<T>(column);
                i++;
            }

            return toReturn;
        }

        public bool IsMatrixData()
        {
            return false;
        }

        public double[] getColumnAsDoubles(int column)
        {
            return getColumn<double>(column);
        }

        public string[] getColumnAsString(int column)
        {
            string[] toReturn = new string[getNumberOfRows()];
            int i = 0;

            foreach (UnknownTypeDataItem item in items)
            {
                toReturn[i] = item.getCellAsString(column);
                i++;
            }

            return toReturn;
        }

        public string[] getColumnAsStrings(int column)
        {
            return getColumnAsString(column);
        }

        public string getColumnAsMatlabString(int column, String separator, String surrounder)
        {
            string returnString = "";
            foreach (UnknownTypeDataItem item in items)
            {
                if (returnString != "")
                {
                    returnString += separator;
                }

                var entry = item.getCell<object>(column).ToString();
                // Single quotes are doubled so each entry can sit inside a quoted string built
                // with surrounder.
                entry = entry.Replace("'", "''");

                returnString += surrounder + entry + surrounder;
            }
            return returnString;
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
            // Set after both success and failure so waiters are always released.
            isDone = true;
        }
    }
}
