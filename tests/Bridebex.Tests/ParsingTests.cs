/*
 * Checks how the pipe-delimited, CSV and XML data frames turn downloaded text into typed columns
 * and rows. Every test here shares one in-memory config whose defaults are filled in before any
 * frame reads it. Each test feeds a whole response string to a frame, then reads back cells,
 * column names, indices or the recorded error. The pipe frame's Parse throws CyveLiaQueryError
 * directly, while the XML frame takes text through receiveData and keeps a report error for
 * getError.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bridebex.Config;
using Bridebex.CustomEncoder;
using Bridebex.Logging;
using Bridebex.Network;
using Bridebex.Network.XmlParseStrategy;
using Bridebex.TaltelorException;
using Xunit;

namespace Bridebex.Tests
{
    /// <summary>
    /// The parsing rules that the request jobs rest on.
    /// </summary>
    public class ParsingTests
    {
        /// <summary>
        /// Reading an option from an empty LocalMemoryConfigManager throws until
        /// VerifyAndFixDatabaseState fills in defaults, as SettingsTests shows, so defaults are
        /// filled in here before any frame uses this config.
        /// </summary>
        private static readonly LocalMemoryConfigManager config = Defaults();

        private static LocalMemoryConfigManager Defaults()
        {
            var c = new LocalMemoryConfigManager(new Dictionary<string, string>());
            c.VerifyAndFixDatabaseState();
            return c;
        }

        /// <summary>
        /// Parses the whole input in one call over the shared config. integerDates chooses whether
        /// Date cells come back as ints or as strings.
        /// </summary>
        private static DataFrame Parse(string input, bool integerDates = false)
        {
            var df = new DataFrame(new EventLogger(config), integerDates, '|', true, config, null);
            df.Parse(input);
            return df;
        }

        /// <summary>
        /// Four header lines: a title, a row count, one type per column and one name per column.
        /// Types and names pair up by position, and the repeated Price name exercises renaming.
        /// </summary>
        private const string Header = "Title\nRows|3\nEntity|Date|Double|Double\nId|Date|Price|Price\n";

        [Fact]
        public void TheHeaderNeedsFourLinesAndMatchingTypeAndNameCounts()
        {
            // Three lines break the four-line rule. The next two inputs fail on a name count that
            // differs from the type count, and on a type, Money, that the parser refuses. A line
            // starting with CyveLiaOnDemandQueryError turns its second field into the message.
            Assert.Equal("Data downloaded does not contain full header.", Assert.Throws<CyveLiaQueryError>(() => Parse("a\nb\nc")).Message);
            Assert.Throws<CyveLiaQueryError>(() => Parse("T\nR\nEntity|Double\nId|Price|Extra\n"));
            Assert.Throws<CyveLiaQueryError>(() => Parse("T\nR\nEntity|Money\nId|Price\n"));
            Assert.Equal("bad id", Assert.Throws<CyveLiaQueryError>(() => Parse("CyveLiaOnDemandQueryError|bad id|\n")).Message);
        }

        [Fact]
        public void DuplicateColumnNamesGetANumberAndNaValuesBecomeNaN()
        {
            // NA sits in the first Price column and 2.5 in the renamed one, so one cell checks NaN
            // handling and the other checks the suffix.
            DataFrame df = Parse(Header + "IBM|20240102|NA|2.5\n");

            // The second Price becomes Price_1, so the suffix for the first repeat is 1.
            Assert.Equal(new[] { "Id", "Date", "Price", "Price_1" }, df.getColumnNames());
            Assert.True(double.IsNaN(df.getCellFloat(0, 2)));
            Assert.Equal(2.5, df.getCellFloat(0, 3));
            Assert.Equal(2.5f, df.getCell<float>(0, 3));
            // Text that is neither a number nor NA in a Double column fails the whole parse
            // instead of becoming NaN.
            Assert.Throws<CyveLiaQueryError>(() => Parse(Header + "IBM|20240102|x|2.5\n"));
        }

        [Fact]
        public void IntegerDatesComeBackAsNumbers()
        {
            // The same input is read in both modes: with integerDates the Date cell is the int
            // 20240102, otherwise it is the string.
            Assert.Equal(20240102, Parse(Header + "IBM|20240102|1|2\n", true).getCellAt(0, 1));
            Assert.Equal("20240102", Parse(Header + "IBM|20240102|1|2\n").getCellAt(0, 1));
        }

        [Fact]
        public void RowsAreGroupedByTheIndexColumnInArrivalOrder()
        {
            // MSFT arrives on the first and third data lines, with IBM between them.
            DataFrame df = Parse(Header + "MSFT|1|1|1\nIBM|2|2|2\nMSFT|3|3|3\n");

            // Each distinct Id is listed once, in first-seen order, so MSFT comes before IBM.
            Assert.Equal(new[] { "MSFT", "IBM" }, df.getIndices());
            Assert.Equal(new[] { 1.0, 3.0 }, df.getColumnForIndexAsDoubles("MSFT", 2));
            // Whole-column reads follow grouped order, not file order: MSFT's 1 and 3 come before
            // IBM's 2.
            Assert.Equal(new[] { 1, 3, 2 }, df.getColumnAsInts(2));
            Assert.Equal(new[] { "MSFT", "MSFT", "IBM" }, df.getColumnAsStrings(0));
            // MSFT's Date column is joined with the given separator, and each value is wrapped in
            // the given quote, so 1 and 3 give '1','3'.
            Assert.Equal("'1','3'", df.getColumnForIndexAsMatlabString("MSFT", 1, ",", "'"));
        }

        [Fact]
        public void CsvColumnsWidenToTextAndKeepNaAsText()
        {
            // Column types are inferred from the values. Id holds text such as IBM and so becomes
            // String, and in a String column NA stays literal text rather than NaN.
            var df = new BaseDataFrame(new EventLogger(config), ',', config);
            df.receiveData("Id,Value\nIBM,1.5\nNA,2\n");

            Assert.Equal(new[] { "String", "Double" }, df.getColumnTypesAsStrings());
            Assert.Equal(new[] { "IBM", "NA" }, df.getColumnAsStrings(0));

            // The separator given to the constructor splits the header line as well as the data
            // rows.
            var semicolons = new BaseDataFrame(new EventLogger(config), ';', config);
            semicolons.receiveData("Id;Value\nIBM;1.5\n");
            Assert.Equal(new[] { "Id", "Value" }, semicolons.getColumnNames());
        }

        [Fact]
        public void BytesThatAreNotUtf8StayAsCharacters()
        {
            // A lone 0xE9 is not a complete UTF-8 sequence. The decoder fallback still yields
            // three characters for three bytes, so the bad byte becomes one character instead of
            // being dropped.
            var encoding = Encoding.GetEncoding("utf-8", EncoderFallback.ReplacementFallback, new ANSIFallbackDecoder());

            Assert.Equal(3, encoding.GetString(new byte[] { (byte)'A', 0xE9, (byte)'B' }).Length);
        }

        [Fact]
        public void AnXmlReportWithoutCode200IsAQueryError()
        {
            // An Error code other than 200 makes the frame record a CyveLiaQueryError whose
            // message is the description attribute.
            var df = new XmlDataFrame(new EventLogger(config), config, new SourcesParseStrategy());
            df.receiveData("<R><Error code=\"400\" description=\"Unknown report\"/></R>");

            Assert.IsType<CyveLiaQueryError>(df.getError());
            Assert.Equal("Unknown report", df.getError().Message);
        }

        [Fact]
        public void MatlabFormatTurnsDocumentDatesIntoNumbers()
        {
            // The true argument asks for Matlab-format dates. The Document id becomes the Id
            // column, and each child element becomes a column in document order.
            var df = new XmlDataFrame(new EventLogger(config), config, new SearchAndCountParseStrategy(true));
            df.receiveData("<R><Error code=\"200\"/><Document id=\"D1\"><StoryDate>2024-01-02</StoryDate><Headline>2024-01-02</Headline></Document></R>");

            Assert.Equal(new[] { "Id", "StoryDate", "Headline" }, df.getColumnNames());
            // Only StoryDate is converted, 2024-01-02 becoming 20240102. Headline holds the same
            // text but is left as is, so conversion goes by element name, not by content.
            Assert.Equal("20240102", df.getCellAt(0, 1));
            Assert.Equal("2024-01-02", df.getCellAt(0, 2));
        }
    }
}
