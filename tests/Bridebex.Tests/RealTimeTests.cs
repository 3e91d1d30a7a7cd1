/*
 * Pushes one field update through the real-time ticker interface and checks how each field type's
 * raw text is parsed and typed. The interface wraps a client configured with a realtime user and
 * serial, and tickers are looked up by key. FDF.Publish delivers a batch of fields, which the
 * ticker stores and announces through its OnData event.
 */
using System;
using System.Globalization;
using System.Threading;
using FDSRTComLib;
using TaltelorRealTimeInterface;
using Xunit;

namespace Bridebex.Tests
{
    [Collection("DataService")]
    public class RealTimeTests
    {
        private readonly RealTimeInterface realTime;

        public RealTimeTests(DataServiceFixture service)
        {
            realTime = new RealTimeInterface(service.Client("RealtimeUser", "rt", "RealtimeSerial", "1"));
        }

        [Fact]
        public void PublishedFieldsReachTheTickerParsedByType()
        {
            RealTimeTicker ibm = realTime.RealTime("IBM-RT");
            int raised = 0;
            ibm.OnData += (s, e) => raised++;
            // Asking again for the same key returns the same ticker object, so handlers and stored
            // values are shared by key.
            Assert.Same(ibm, realTime.RealTime("IBM-RT"));
            Assert.False(ibm.hasData());

            // The feed's events may come on a thread with the machine's own culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the decimal mark is a comma, so reading 187.25 back as 187.25 shows
            // prices are parsed independently of the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                FDF.Publish("IBM-RT", new RT_Field("LAST_1", FieldType.RT_PriceType, "187.25"), new RT_Field("VOLUME", FieldType.RT_IntegerType, "1200"),
                    new RT_Field("LAST_DATE", FieldType.RT_DateType, "20240307"), new RT_Field("LAST_TIME", FieldType.RT_TimeType, "093015250"),
                    new RT_Field("ISSUE_TYPE", FieldType.RT_StringType, "EQ"));
                // Checked while de-DE is still set: the yyyyMMdd date comes back as month/day/year
                // with slashes.
                Assert.Equal("03/07/2024", ibm.getValue_RObject("LAST_DATE"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // One Publish carrying five fields raises OnData once, not once per field.
            Assert.Equal(1, raised);
            Assert.True(ibm.hasData());
            Assert.Equal("IBM-RT", ibm.getKey());
            Assert.Equal(187.25, ibm.getValue("LAST_1"));
            // The nine-digit time splits into hours, minutes, seconds and milliseconds, so
            // 093015250 gives 09:30:15.250.
            Assert.Equal("09:30:15.250", ibm.getValue_RObject("LAST_TIME"));
            Assert.Equal("Numeric", ibm.getTypeAsString_R("VOLUME"));
            Assert.Equal("String", ibm.getTypeAsString_R("ISSUE_TYPE"));
            Assert.Equal(5, ibm.getDictionaryKeys().Length);
        }

        [Fact]
        public void UnparsableValuesGiveNaNOrEmptyText()
        {
            RealTimeTicker ticker = realTime.RealTime("BAD-RT");
            FDF.Publish("BAD-RT", new RT_Field("LAST_1", FieldType.RT_PriceType, "n/a"), new RT_Field("LAST_DATE", FieldType.RT_DateType, "2024-03-07"),
                new RT_Field("LAST_TIME", FieldType.RT_TimeType, "0930"));

            // Text that does not fit a field's format yields NaN for a price and empty text for a
            // date or time, without throwing. A dashed date and a four-digit time both count as
            // not fitting.
            Assert.True(double.IsNaN((double)ticker.getValue("LAST_1")));
            Assert.Equal("", ticker.getValue("LAST_DATE"));
            Assert.Equal("", ticker.getValue("LAST_TIME"));
        }
    }
}
