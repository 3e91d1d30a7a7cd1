/*
 * Splits one delimited row into fields and turns each field into a cell value according to its
 * column type. The field count must equal the type count, or a CyveLiaQueryError is thrown.
 * Double, Float and Integer fields go through Util.convertToDoubleOrNan. Date fields go through
 * the same call only in integer-date mode and otherwise stay as text. A FormatException raised
 * while converting gets the row text attached and is thrown again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bridebex.TaltelorException;

namespace Bridebex.Network
{
	public class DataItem : BaseDataItem
	{
		public DataItem(List<DataFrame.dataTypes> types, string line, char delimiter, bool integerDateMode) 
		{
			this.integerDateMode = integerDateMode;
			this.types = types;
			this.delimiter = delimiter;
			parseLine(line);
		}

		protected void parseLine(string line)
		{
			List<String> columns = Util.delimiterSplit(line, this.delimiter);

			// This is not a FormatException, so DataFrame.parseItems lets it through unwrapped,
			// with the row text as its payload.
			if (this.types.Count != columns.Count){
				throw new CyveLiaQueryError("Error with row, wrong number of columns", line);
			}

			this.cells = new List<Object>();
			try
			{
				for (int i = 0; i < columns.Count; i++)
				{
					this.cells.Add(parseCell(columns[i], this.types[i]));
				}
			}
			catch (FormatException fe)
			{
				// The whole row text rides on the exception under the "ItemLine" key for whoever
				// catches it.
				fe.Data["ItemLine"] = line;
				throw (fe);
			}
		}

		protected Object parseCell(String c, DataFrame.dataTypes type)
		{
			switch (type)
			{
				case Network.DataFrame.dataTypes.Date:
					if (this.integerDateMode)
					{
						return Util.convertToDoubleOrNan(c);
					}
					else {
						return c;
					}
				case Network.DataFrame.dataTypes.Double:
					return Util.convertToDoubleOrNan(c);
				case Network.DataFrame.dataTypes.Entity:
					return c;
				case Network.DataFrame.dataTypes.Float:
					return Util.convertToDoubleOrNan(c);
				case Network.DataFrame.dataTypes.Integer:
					return Util.convertToDoubleOrNan(c);
				case Network.DataFrame.dataTypes.String:
					return c;
				case Network.DataFrame.dataTypes.Unknown:
					return c;
				default:
					// Every declared member, Unknown included, has its own case, so only a value
					// outside the declared members ends up here.
					throw new InvalidInputException("Unknown type: " + type);
			}
		}

		private char delimiter;
		protected bool integerDateMode;
		protected List<DataFrame.dataTypes> types;
	}
}
