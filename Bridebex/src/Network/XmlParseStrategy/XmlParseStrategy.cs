/*
 * Turns an XML reply into rows of named columns. A subclass's ParseXmlMethod calls parseRows with
 * its fixed value column, and ParseXml stores the rows, the column list and an index of rows by
 * id. formatValue is the single hook for rewriting a cell, and SearchAndCountParseStrategy uses it
 * for dates. The getters hand out the stored lists and dictionary themselves, and each ParseXml
 * call replaces them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bridebex.Network.XmlParseStrategy
{
    /// <summary>
    /// Reads a NewsFetch report: every element with an "id" attribute is one row, indexed by that
    /// id. A row element's child elements are its columns; a row element with text only gives one
    /// column (valueColumn, or the element's own name when that is null).
    /// </summary>
    public abstract class XmlParseStrategy
    {
        public const string IdColumn = "Id";

        private List<DocsOnDemandDataItem> rows = new List<DocsOnDemandDataItem>();
        private List<string> columnNames = new List<string>();
        private Dictionary<string, List<DocsOnDemandDataItem>> indexedItems = new Dictionary<string, List<DocsOnDemandDataItem>>();

        public void ParseXml(string text)
        {
            // The fields are assigned only after this returns, so XML that fails to parse leaves
            // the previous results in place.
            XmlParseStrategyResults results = ParseXmlMethod(text);
            rows = results.items;
            columnNames = results.columnNames;
            indexedItems = new Dictionary<string, List<DocsOnDemandDataItem>>();
            foreach (DocsOnDemandDataItem row in rows)
            {
                // Rows that share an id are grouped in document order: two elements with id "7"
                // give indexedItems["7"] two entries.
                if (!indexedItems.ContainsKey(row.getId()))
                    indexedItems.Add(row.getId(), new List<DocsOnDemandDataItem>());
                indexedItems[row.getId()].Add(row);
            }
        }

        public abstract XmlParseStrategyResults ParseXmlMethod(string text);

        protected XmlParseStrategyResults parseRows(string text, string valueColumn)
        {
            var results = new XmlParseStrategyResults();
            // Descendants covers every depth, so a row nested in another row is a row of its own
            // and also one of the outer row's columns.
            foreach (XElement element in XDocument.Parse(text).Descendants().Where(e => e.Attribute("id") != null))
            {
                var item = new DocsOnDemandDataItem(element.Attribute("id").Value, IdColumn);
                if (element.HasElements)
                {
                    // Each child's Value is its full text, with nested text included.
                    foreach (XElement cell in element.Elements())
                        results.addColumn(item, cell.Name.LocalName, formatValue(cell.Name.LocalName, cell.Value));
                }
                else
                {
                    // CategoriesParseStrategy turns <c id="3">Energy</c> into column "Category"
                    // with value "Energy".
                    string column = valueColumn ?? element.Name.LocalName;
                    results.addColumn(item, column, formatValue(column, element.Value));
                }
                results.addItem(item);
            }
            return results;
        }

        protected virtual string formatValue(string column, string value)
        {
            return value;
        }

        public List<DocsOnDemandDataItem> getRows() { return rows; }

        public List<string> getColumnNames() { return columnNames; }

        public Dictionary<string, List<DocsOnDemandDataItem>> getIndexedItems() { return indexedItems; }

        public int getNumberOfRows() { return rows.Count; }

        public int getNumberOfColumns() { return columnNames.Count; }
    }

    public class XmlParseStrategyResults
    {
        internal List<DocsOnDemandDataItem> items = new List<DocsOnDemandDataItem>();
        /// <summary>
        /// Id always comes first. addColumn appends other names in the order first seen, without
        /// repeats, so rows with Title and then Date give Id, Title, Date.
        /// </summary>
        internal List<string> columnNames = new List<string> { XmlParseStrategy.IdColumn };

        public XmlParseStrategyResults() { }

        public void addItem(DocsOnDemandDataItem item)
        {
            items.Add(item);
        }

        internal void addColumn(DocsOnDemandDataItem item, string column, string value)
        {
            item.addColumn(column, value);
            if (!columnNames.Contains(column))
                columnNames.Add(column);
        }
    }

    /// <summary>
    /// Documents search and count. In MATLAB format (integer dates) a date column's values become
    /// yyyyMMdd numbers.
    /// </summary>
    public class SearchAndCountParseStrategy : XmlParseStrategy
    {
        private bool matlabFormat;

        public SearchAndCountParseStrategy(bool matlabFormat)
        {
            this.matlabFormat = matlabFormat;
        }

        public override XmlParseStrategyResults ParseXmlMethod(string text)
        {
            return parseRows(text, null);
        }

        protected override string formatValue(string column, string value)
        {
            DateTime date;
            // The column name must contain "date" in any case and the value must parse. The UTC
            // form is then written as yyyyMMdd, so an offset can move it to the neighbouring day.
            // Other values pass through unchanged.
            if (matlabFormat && column.IndexOf("date", StringComparison.OrdinalIgnoreCase) >= 0
                && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out date))
                return date.ToString("yyyyMMdd");
            return value;
        }
    }

    public class TimezoneParseStrategy : XmlParseStrategy
    {
        private string columnName;

        public TimezoneParseStrategy(string columnName)
        {
            this.columnName = columnName;
        }

        public override XmlParseStrategyResults ParseXmlMethod(string text)
        {
            // A null columnName falls back to each element's own name.
            return parseRows(text, columnName);
        }
    }

    public class CategoriesParseStrategy : XmlParseStrategy
    {
        public override XmlParseStrategyResults ParseXmlMethod(string text)
        {
            return parseRows(text, "Category");
        }
    }

    public class SourcesParseStrategy : XmlParseStrategy
    {
        public override XmlParseStrategyResults ParseXmlMethod(string text)
        {
            return parseRows(text, "Source");
        }
    }
}
