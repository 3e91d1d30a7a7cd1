/*
 * Holds one row as a map from column name to string value, seeded with the row's id under the
 * indexing column.
 */
using System;
using System.Collections.Generic;

namespace Bridebex.Network
{
    public class DocsOnDemandDataItem
    {
        private Dictionary<string, String> values;
        private readonly String id;


        public DocsOnDemandDataItem(String id, String indexingColumnName)
        {
            this.id = id;
            values = new Dictionary<string, String>();
            values.Add(indexingColumnName, id);
        }

        public String getId()
        {
            return id;
        }

        // Adds a given column-value pair to the item.
        public void addColumn(String columnName, String columnValue)
        {
            // Dictionary.Add throws ArgumentException for a repeated column name, including the
            // indexing column.
            values.Add(columnName, columnValue);
        }

        internal String getCell(String column)
        {
            if (values.ContainsKey(column)) 
            {
                return values[column];
            }
            else
            {
                // A missing column is stored as "NA", so later reads get that value instead of a
                // missing key.
                values.Add(column, "NA");
                return "NA";
            }
        }
    }
}
