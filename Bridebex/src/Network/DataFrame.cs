/*
 * Parses a delimited text table and answers queries on it by row, by column, or by the text of an
 * index column. The header's first line carries a matrix flag, the third the column types and the
 * fourth the column names; every later non-blank line becomes a DataItem. Parse first scans the
 * raw text for a query-error marker, then reads the types and names and builds a
 * DataFrameSummaryBuilder. Each row then goes into an input-ordered list, into a dictionary keyed
 * by the chosen index column, and into the summary. receiveData wraps Parse so that a failure is
 * stored by MarkException, and callers read it back through hasError, getError or
 * throwErrorIfAnyIsPresent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bridebex.Interfaces;
using Bridebex.TaltelorException;

namespace Bridebex.Network
{
	public class DataFrame : IDataTable
	{
		

		/// <summary>
		/// Only the first character of delimiter is used as the field separator; otherwise this
		/// matches the char overload.
		/// </summary>
		public DataFrame(IEventLogger log, bool integerDates, string delimiter, bool suppressSummary, IConfigManager config, RunTimePlatform.CyveLiaOnDemand fsod)
		{
			this.integerDates = integerDates;
			this.log = log;

			this.delimiter = delimiter[0];

			// Defaults to the first column; parseColumnNames moves it when a header name matches
			// an index candidate.
			indexCol = 0;
			indexedItems = new Dictionary<string, List<DataItem>>();
			isMatrixData = false;
			indexStringUsed = null;
			indexStringCandidates = new List<string>();
			indexItems = false;
			fullyParsed = false;
			this.suppressSummary = suppressSummary;
			error = null;
			this.fsod = fsod;
			this.config = config;
			isDone = false;
			
		}
		public DataFrame(IEventLogger log, bool integerDates, char delimiter, bool suppressSummary, IConfigManager config, RunTimePlatform.CyveLiaOnDemand fsod)
		{
			this.integerDates = integerDates;
			this.log = log;
			this.delimiter = delimiter;
			indexCol = 0;
			indexedItems = new Dictionary<string, List<DataItem>>();
			isMatrixData = false;
			indexStringUsed = null;
			indexStringCandidates = new List<string>();
			indexItems = false;
			fullyParsed = false;  
			this.suppressSummary = suppressSummary;
			error = null;
			this.fsod = fsod;
			this.config = config;
			isDone = false;
		}

		public RunTimePlatform.CyveLiaOnDemand getFSOD()
		{
			return fsod;
		}

		public bool IsMatrixData() { return isMatrixData; }

		//Assumes DataFrame is indexed on first column
		public virtual void Parse(string input)
		{
			indexItems = false;
			// An empty candidate list can match no header name, so indexCol keeps its current
			// value, 0 on a fresh instance.
			Parse(input, new List<string>());
		}

		//Assumes DataFrame is indexed on the column indicated by indexColumnString
		public virtual void Parse(string input , List<string> candidates)
		{
			this.input = input;
			indexStringCandidates = candidates;

			log.addEvent("Starting parse");
			// Runs on the raw text before the header checks, so input carrying the error marker
			// fails with its own message rather than a header or type error.
			checkForErrors();

			string[] lines = input.Split('\n');
			// lines[0] holds the matrix flag, lines[2] the types and lines[3] the names, and data
			// starts at lines[4], so fewer than four lines cannot hold a header.
			if (lines.Length < 4)
			{
				throw new CyveLiaQueryError("Data downloaded does not contain full header.", input);
			}

			if (lines[0].Contains("Matrix Data"))
			{
				isMatrixData = true;
			}

			parseDataTypes(lines[2]);
			parseColumnNames(lines[3]);

			// Rows are later matched to both lists by position, so the counts must agree before
			// any row is read.
			if (types.Count != columns.Count)
			{
				throw new CyveLiaQueryError("Types and Column name lines do not match in number of columns.", input);
			}

			// Must exist before parseItems, which logs every row into it; it receives the inverted
			// suppressSummary flag and the inverted SuppressDesc setting.
			summaryBuilder = new DataFrameSummaryBuilder(this, (!this.suppressSummary), !config.getConfigBool(ConfigOptions.SuppressDesc), getFSOD());
			
			parseItems(lines);

			// Output needs both the constructor flag and the SuppressSummary option to be off.
			if (!suppressSummary && !config.getConfigBool(ConfigOptions.SuppressSummary))
			{
				log.addToOutputBuffer(summaryBuilder.createSummaryString());
			}
			
			log.addEvent("Finished Parse");

			// Reached only when every row parsed; an exception leaves this flag to MarkException.
			fullyParsed = true;
		}

		public DataFrameSummaryBuilder getSummaryBuilder() { return summaryBuilder;  }

		public bool isDoneParsing() { return isDone; }

		//Assumes DataFrame is indexed on the column indicated by indexColumnString
		public virtual void Parse(string input, string indexColumnString)
		{
			// Wraps the one name as a single-item candidate list, replacing any earlier
			// candidates.
			indexStringCandidates = new List<string>();
			indexStringCandidates.Add(indexColumnString);
			Parse(input, indexStringCandidates);
		}

		public void MarkException(Exception e)
		{
			error = e;
			// Setting fullyParsed on failure as well lets code waiting on that flag stop and then
			// inspect the error.
			fullyParsed = true;
			log.addEvent("Error Message in DataFrame is : " + e.Message);
			log.addEvent("Stack trace in DataFrame is : " + e.StackTrace);
			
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
			if (error != null) {
				throw error;
			}
		}

		/// <summary>
		/// The error text is the field between the first delimiter after the marker and the next
		/// one. With '|', "CyveLiaOnDemandQueryError|bad id|x" yields "bad id".
		/// </summary>
		public virtual void checkForErrors()
		{
			int errorStart = input.IndexOf("CyveLiaOnDemandQueryError");
			if (errorStart >= 0)
			{
				int beginningOfError = input.IndexOf(delimiter, errorStart) + 1;
				int endOfError = input.IndexOf(delimiter, beginningOfError);
				// With no closing delimiter, the message runs to the end of the input.
				if (endOfError < 0)
					endOfError = input.Length;
				
				throw new CyveLiaQueryError(input.Substring(beginningOfError, endOfError - beginningOfError), input);
			}
		}

		private void indexItem(DataItem di)
		{
			string index = "";

			if (indexCol >= 0)
			{
				// The key is the cell's ToString text, so numeric cells are keyed on their
				// formatted text.
				index = di.getCell<Object>(indexCol).ToString();
			}

			putItemInIndexDictionary(di, index);
		}

		private void putItemInIndexDictionary(DataItem di, string key)
		{
			// Rows with equal keys share one list, in the order parseItems adds them.
			if (!indexedItems.ContainsKey(key))
			{
				indexedItems.Add(key, new List<DataItem>());
			}

			indexedItems[key].Add(di);
		}

		public string[] getIndices()
		{
			return indexedItems.Keys.ToArray<string>();
		}

		public T[] getColumnForIndex<T>(string index, int column)
		{
			// An unknown key throws KeyNotFoundException, and the returned values follow the input
			// order of that key's rows.
			if (!indexedItems.ContainsKey(index)){
				throw new KeyNotFoundException("Asking for index: " + index + ", dataframe does not contain that index");
			}

			List<DataItem> IndexList = indexedItems[index];
			T[] colReturn = new T[IndexList.Count];
			for (int i = 0; i < IndexList.Count; i++)
			{
				colReturn[i] = IndexList[i].getCell<T>(column);
			}
			return colReturn;

		}

		public T[] getColumn<T>(int column)
		{
			// The array is filled key by key, so rows come out grouped by index value rather than
			// in input order; rows keyed A, B, A yield both A rows together.
			T[] colReturn = new T[getNumberOfRows()];
			int outputIndexer = 0;

			foreach (string key in getIndices())
			{
				foreach (DataItem di in indexedItems[key])
				{
					colReturn[outputIndexer] = di.getCell<T>(column);
					outputIndexer++;
				}
			}
			
			return colReturn;
		}

		public string getInput()
		{
			return input;
		}

		public string[] getColumnNames()
		{
			return columns.ToArray<string>();
		}

		public DataFrame.dataTypes[] getColumnTypes()
		{
			return types.ToArray<DataFrame.dataTypes>();
		}

		public string[] getColumnTypesAsStrings()
		{
			string[] returnString = new string[types.Count];
			for (int i = 0; i < types.Count; i++)
			{
				returnString[i] = types[i].ToString();
			}
			return returnString;
		}

		public Type[] getDotNetColumnTypes()
		{
			return netReturnTypes.ToArray<Type>();
		}

		protected void parseDataTypes(string typesLine)
		{
			// Each field adds one entry to types and a parallel entry to netReturnTypes, so both
			// lists share column positions.
			string[] typeStrings = typesLine.Split(delimiter);
			this.types = new List<DataFrame.dataTypes>();
			this.netReturnTypes = new List<Type>();

			foreach (string type in typeStrings)
			{
				DataFrame.dataTypes newType = toDataType(type);
				types.Add(newType);
				netReturnTypes.Add(toNetDataType(newType));
				
			}  
		}

		protected void parseColumnNames(string colLine)
		{
			string[] colStrings = colLine.Split(delimiter);
			this.columns = new List<string>();

			int count = 0;
			foreach (string column in colStrings)
			{
				string col = column;
				int countOfMatches = 0;
				// Duplicate names get numeric suffixes: a header "a|a|a" gives "a", "a_1", "a_2".
				while(columns.Contains(col)) {
					countOfMatches++;
					col = column + "_" + countOfMatches;
				}
				
				// Matching uses the renamed column, and the candidate earliest in the list wins
				// whatever its column position: with candidates ["id","name"] and columns
				// "name|id", "name" first sets indexCol 0, then "id" ranks 0 < 1 and moves it to
				// 1.
				foreach (string indexStringCandidate in indexStringCandidates)
				{
					
					if (col == indexStringCandidate)
					{
						if (indexStringUsed != null)
						{
							int candidateIndex = indexStringCandidates.IndexOf(col);
							int usedIndex = indexStringCandidates.IndexOf(indexStringUsed);
							if (candidateIndex < usedIndex)
							{
								indexStringUsed = col;
								indexCol = count;
							}

						}
						else {
							indexStringUsed = col;
							indexCol = count;
						}
					}
				}

				columns.Add(col);
				count++;
			}

			// This fallback to the first column applies only when indexItems is set and no
			// candidate matched.
			if (indexStringUsed == null && indexItems)
			{
				indexStringUsed = columns[0];
				indexCol = 0;
			}
		}
		
		protected void parseItems(string[] lines)
		{
			this.items = new List<DataItem>();
			
			// Starts after the four header lines; Trim removes surrounding whitespace such as a
			// trailing '\r', and lines left empty are skipped.
			for (int i = 4; i < lines.Length; i++)
			{
				string line = lines[i].Trim();

				if (line.Length > 0)
				{
					DataItem dItem = null;

					try{
						dItem = NewDataItem(line);
					}
					catch(FormatException){
						throw new TaltelorException.CyveLiaQueryError("Improper data type detected on line " + i + "\nLine: " + line, input);
					}

					items.Add(dItem);
					indexItem(dItem);
					
					summaryBuilder.LogDataItem(dItem);
				}

				
			}
		}

		/// <summary>
		/// Overridable so a subclass can build its own row type from the same types, delimiter and
		/// date mode.
		/// </summary>
		protected virtual DataItem NewDataItem(string line)
		{
			return new DataItem(types, line, delimiter, integerDates);
		}

		protected DataFrame.dataTypes toDataType(string name)
		{
			// Matching ignores case, and an empty type field, such as one left by a trailing
			// delimiter, counts as String.
			switch (name.ToLower())
			{
				case "entity":
					return DataFrame.dataTypes.Entity;
				case "string":
					return DataFrame.dataTypes.String;
				case "date":
					return DataFrame.dataTypes.Date;
				case "float":
					return DataFrame.dataTypes.Float;
				case "double":
					return DataFrame.dataTypes.Double;
				case "integer":
					return DataFrame.dataTypes.Integer;
				case "":
					return DataFrame.dataTypes.String;
				default:
					throw new CyveLiaQueryError("Unknown column data type: " + name, input);
			}
		}

		protected Type toNetDataType(DataFrame.dataTypes type)
		{
			// This gives the types reported by getDotNetColumnTypes, where Date and Entity both
			// report string.
			switch (type)
			{
				case DataFrame.dataTypes.Date:
					return typeof(string);
				case DataFrame.dataTypes.Double:
					return typeof(double);
				case DataFrame.dataTypes.Entity:
					return typeof(string);
				case DataFrame.dataTypes.Float:
					return typeof(float);
				case DataFrame.dataTypes.Integer:
					return typeof(int);
				case DataFrame.dataTypes.String:
					return typeof(string);
				default:
					throw new CyveLiaQueryError("Unkown data type encountered", input);
			}
		}
		public T getCell<T>(int row, int col)
		{
			// row counts all rows in input order, unlike the grouped order of getColumn.
			if (row >= items.Count)
			{
				throw new IndexOutOfRangeException("Cannot return item number " + row + ", data frame only contains " + items.Count + " items");
			}
			return items[row].getCell<T>(col);
		}

		/// <summary>
		/// Numbering starts at 1, so default(dataTypes), which is 0, matches no named member.
		/// </summary>
		public enum dataTypes
		{
			String = 1,
			Date,
			Float,
			Double,
			Integer,
			Entity,
			Unknown
		}

		public int getNumberOfColumns()
		{
			return columns.Count;
		}

		public int getNumberOfRows()
		{
			return items.Count;
		}

		public string getColumnForIndexAsMatlabString(string index, int column, string separator, string surrounder)
		{
			if (!indexedItems.ContainsKey(index))
			{
				throw new KeyNotFoundException("Asking for index: " + index + ", dataframe does not contain that index");
			}

			

			List<DataItem> IndexList = indexedItems[index];

			string retString = "";
			
			// Each cell is wrapped in surrounder and joined with separator: cells O'Neil and x,
			// with "," and "'", give 'O''Neil','x'.
			foreach (DataItem di in IndexList)
			{
				if (retString != "")
				{
					retString += separator;
				}
				string cell = di.getCell<Object>(column).ToString();
				// Each single quote is doubled so that it survives inside single-quoted text.
				cell = cell.Replace("'", "''");
				retString += (surrounder + cell + surrounder);
				
			}
			return retString;
		}
		public double[] getColumnForIndexAsDoubles(string index, int column)
		{
			return this.getColumnForIndex<double>(index, column);
		}
		public int[] getColumnForIndexAsInts(string index, int column)
		{
			return this.getColumnForIndex<int>(index, column);
		}
		public string[] getColumnForIndexAsStrings(string index, int column)
		{
			return this.getColumnForIndex<string>(index, column);
		}

		public double[] getColumnAsDoubles(int column)
		{
			return this.getColumn<double>(column);
		}

		public string[] getColumnAsStrings(int column)
		{
			return this.getColumn<string>(column);
		}

		public int[] getColumnAsInts(int column)
		{
			return this.getColumn<int>(column);
		}

		public string getCellString(int row, int col)
		{
			return this.getCell<string>(row, col);
		}

		public int getCellInt(int row, int col)
		{
			return this.getCell<int>(row, col);
		}

		public double getCellFloat(int row, int col)
		{
			return this.getCell<double>(row, col);
		}

		public object getCellAt(int row, int col)
		{
			object returnCell = this.getCell<Object>(row, col);

			if (this.types[col] == DataFrame.dataTypes.Date && integerDates)
			{
			   // Convert.ToInt32 rounds a double to the nearest integer, with halves going to
			   // even, so 2.5 becomes 2.
			   returnCell = Convert.ToInt32(returnCell);
			}

			return returnCell;
		}

		public void receiveData(string data)
		{
			try
			{
				// The one-argument Parse passes no candidates, so the index column stays at its
				// current value.
				this.Parse(data);
			}
			catch (Exception e)
			{
				// Any exception from Parse is stored rather than thrown, so callers must check
				// hasError or call throwErrorIfAnyIsPresent.
				MarkException(e);
			}
			fullyParsed = true;
		}

		private int indexCol;
		protected string input;
		private List<string> indexStringCandidates;
		private string indexStringUsed;
		private char delimiter;
		/// <summary>
		/// This maps index cell text to that key's rows in input order, and it fills getIndices and
		/// the index-based getters.
		/// </summary>
		private Dictionary<string, List<DataItem>> indexedItems;
		private IEventLogger log;
		private bool indexItems;
		private bool integerDates;
		private bool isMatrixData;
		private Exception error;
		private bool suppressSummary;
		private RunTimePlatform.CyveLiaOnDemand fsod;
		private IConfigManager config;
		/// <summary>
		/// Set true both by a successful Parse and by any failure that goes through MarkException.
		/// </summary>
		public bool fullyParsed;
		public bool isDone;
		private DataFrameSummaryBuilder summaryBuilder;

		private List<DataFrame.dataTypes> types;
		private List<Type> netReturnTypes;

		private List<string> columns;
		/// <summary>
		/// All rows in input order; this is what getCell and getNumberOfRows read.
		/// </summary>
		private List<DataItem> items;
	}
}
