/*
 * Accumulates a short text summary of a parsed table. Each logged row adds its first cell to a set
 * of entities and, when a date column exists, adds its date cell to a set of dates.
 * createSummaryString later reports those set sizes, the column count and each column's type.
 * Column names are read once in the constructor, so the table's columns must already be set when
 * it is built, while column types are read only when the summary string is made.
 */
using System;
using System.Collections.Generic;
using Bridebex.Interfaces;
using Bridebex.RunTimePlatform;

namespace Bridebex.Network
{
    public class DataFrameSummaryBuilder
    {
        private HashSet<string> uniqueEntities;
        private HashSet<string> uniqueDates;
        private bool active;
        private bool getDesc;
        private int dateColumn;
        private string[] columns;
        private IDataTable df;
        private CyveLiaOnDemand fsod;

        public DataFrameSummaryBuilder(IDataTable df, bool active, bool getDesc, CyveLiaOnDemand fsod)
        {
            this.active = active;
            this.fsod = fsod;
            this.getDesc = getDesc;
            this.df = df;
            uniqueDates = new HashSet<string>();
            columns = df.getColumnNames();
            uniqueEntities = new HashSet<string>();

            var stringColumns = new List<string>();
            foreach (string s in columns)
                stringColumns.Add(s.ToLower());

            // Matching ignores case and prefers "date" over "dates"; with neither, dateColumn
            // stays -1 and dates are not tracked.
            dateColumn = stringColumns.IndexOf("date");
            if (dateColumn == -1)
                dateColumn = stringColumns.IndexOf("dates");
        }

        public void LogDataItem(BaseDataItem di)
        {
            string entity = null;
            try
            {
               entity = di.getCell<object>(0).ToString();
            }
            catch
            { }
            // A cell that cannot be read leaves entity null, and the set keeps that one null, so
            // all unreadable first cells count together as a single entity.
            uniqueEntities.Add(entity);

            if (dateColumn != -1)
            {
                string date = null;
                try
                {
                    date = di.getCell<object>(dateColumn).ToString();
                }
                catch
                { }
                uniqueDates.Add(date);
            }   
        }

        public int numDates()
        {
            return uniqueDates.Count;
        }

        public int numIds()
        {
            return uniqueEntities.Count;
        }

        public string[] getColumns()
        {
            return columns;
        }

        public string createSummaryString()
        {
            if (!active)
                return "";

            String returnString = "";

            returnString += "Summary";

            string datesString = "";
            if (uniqueDates.Count > 0)
                datesString = " Dates: " + uniqueDates.Count;
            // For example, columns Id, Date, Px with rows from 2 ids over 3 distinct dates give
            // "Entities: 2 Items: 3 Dates: 3"; "Items" is the column count, not the row count.
            returnString += "\n\tEntities: " + uniqueEntities.Count + " Items: " + columns.Length + datesString;

            // Get descriptions
            string itemsToGetDescriptionOf = "";
            var descs = new List<string>();
            if (getDesc)
            {
                for (int i = 0; i < df.getNumberOfColumns(); i ++)
                {
                    itemsToGetDescriptionOf += columns[i] + ",";
                }

                var request = new Factlet("FormulaDescription");
                request.addStringParameter("items", itemsToGetDescriptionOf);
                var results = fsod.executeFactlet(request, true, true, false);

                // Descriptions are matched to columns by row position, taking the second result
                // column, so the result needs at least one row per column.
                for (int i = 0; i < results.getNumberOfRows(); i++)
                {
                    descs.Add(results.getCellString(i, 1));
                }

            }

            for (int i = 0; i < df.getNumberOfColumns(); i ++)
            {
                int j = i + 1;
                returnString += "\n\tItem (" + j + "): Type: " + df.getColumnTypes()[i].ToString() + "\tDesc: " + columns[i];
                if (getDesc && descs[i].Length > 0)
                    returnString += " (" + descs[i] + ")";
            }

            return returnString;
        }
    }
}
