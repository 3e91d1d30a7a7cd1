/*
 * Runs whole request jobs through clients from the shared DataServiceFixture and checks the
 * frames, errors and log lines that come back. In the default blocking mode a call returns once
 * its frame is parsed; the non-blocking tests poll with WaitFor instead. Other tests cover an
 * upload read back from an OFDB, the snapshot, tick and document helpers, and service errors. They
 * also cover sign-in retries, timeouts, cancellation and one-time-password sign-in, plus a fetcher
 * whose URL parameters are set from two threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Bridebex.Config;
using Bridebex.Logging;
using Bridebex.Network;
using Bridebex.OTP;
using Bridebex.TaltelorException;
using Xunit;

namespace Bridebex.Tests
{
    /// <summary>
    /// The data-request jobs, through CyveLiaOnDemand as a MATLAB or R session calls it, against
    /// the data-service stand-in.
    /// </summary>
    [Collection("DataService")]
    public class RequestJobTests
    {
        /// <summary>
        /// Shared by the DataService collection. Client gives a fresh client on each call and takes
        /// extra settings as alternating names and values.
        /// </summary>
        private readonly DataServiceFixture service;

        public RequestJobTests(DataServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Polls up to 500 times, 20 ms apart, so about ten seconds. It then asserts once more, so
        /// a condition that never holds fails the test instead of hanging.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
                Thread.Sleep(20);
            Assert.True(condition());
        }

        [Fact]
        public void FactletWithTwoIdsAndTwoItemsGivesOneRowPerIdAndDateWithItsSummary()
        {
            var client = service.Client();
            // Two ids over two dates give four rows, one per id and date, and each row carries
            // both items.
            DataFrame df = client.ExtractFormulaHistory("IBM,MSFT", "P_PRICE,P_VOLUME", "20240102:20240103");

            Assert.False(df.hasError(), df.getError()?.Message);
            Assert.Equal(new[] { "Id", "Date", "P_PRICE", "P_VOLUME" }, df.getColumnNames());
            Assert.Equal(4, df.getNumberOfRows());
            Assert.Equal(new[] { "IBM", "MSFT" }, df.getIndices());
            Assert.Equal(new[] { "20240102", "20240103" }, df.getColumnForIndexAsStrings("MSFT", 1));
            // A separate one-id, one-item request must return the same IBM price, so a value does
            // not depend on what else was asked for in the same request.
            Assert.Equal(df.getCellFloat(0, 2), service.Client().ExtractFormulaHistory("IBM", "P_PRICE", "20240102").getCellFloat(0, 2));
            string output = client.GetEventLogger().getOutputBuffer();
            // The summary and each item's description go to the output buffer, which is separate
            // from the event log read below.
            Assert.Contains("Entities: 2 Items: 4 Dates: 2", output);
            Assert.Contains("(Description of P_PRICE)", output);
            // The done-logging line is awaited through isDone instead of being checked at once
            // after the call returns.
            WaitFor(() => df.isDone);
            Assert.Contains("Logging factlet done", client.GetEventLogAsString());
        }

        [Fact]
        public void UploadedRowsCanBeReadBackFromTheOfdb()
        {
            var client = service.Client();
            // Names and types are given per column, and addDataPoint takes values one at a time,
            // row by row. Six points over three columns make two rows.
            var upload = new UploadFactlet("TESTDB", new[] { "Id", "Date", "Score" }, new[] { "String", "Date", "Double" });
            foreach (string point in new[] { "A1", "20240105", "7.5", "B2", "20240105", "3.25" })
                upload.addDataPoint(point);

            Assert.False(client.executeFactlet(upload).hasError());
            // Cell (0,2) of the read-back frame is B2's Score, 3.25.
            DataFrame back = client.ExtractOFDBItem("TESTDB", "B2", "Score", "");
            Assert.Equal(3.25, back.getCellFloat(0, 2));
            Assert.Equal(new[] { "A1", "B2" }, client.ExtractOFDBUniverse("TESTDB").getColumnAsStrings(0));
        }

        [Fact]
        public void DfSnapshotGivesOneRowPerIdAndReportsAnUnknownId()
        {
            var snapshot = service.Client().GetDFSnapshotOnDemand();
            // In wait-until-done mode each call returns only when its frame is complete, so
            // results can be read at once.
            snapshot.setWaitUntilDoneMode(true);

            // Extra arguments come as alternating names and values; here items is set to PRICE.
            BaseDataFrame df = snapshot.ExtractDFSnapshot("IBM,MSFT", new object[] { "items", "PRICE" });
            Assert.False(df.hasError(), df.getError()?.Message);
            Assert.Equal(new[] { "Id", "Date", "PRICE" }, df.getColumnNames());
            Assert.Equal(new[] { "IBM", "MSFT" }, df.getColumnAsStrings(0));

            // An unknown id does not throw; its error is kept on the frame as a CyveLiaQueryError.
            BaseDataFrame bad = snapshot.ExtractDFSnapshot("NO SUCH ID");
            Assert.IsType<CyveLiaQueryError>(bad.getError());
            Assert.Contains("Unknown identifier", bad.getError().Message);
        }

        [Fact]
        public void TickHistoryGivesOneRowPerInterval()
        {
            var ticks = service.Client().GetTickHistoryOnDemand();
            ticks.setWaitUntilDoneMode(true);

            // A 10-minute interval from 0930 to 1000 gives four rows. Times come back as numbers,
            // so 0930 reads 930.
            BaseDataFrame df = ticks.ExtractTickHistory("IBM", "20240102", "0930", "20240102", "1000", "10");
            Assert.False(df.hasError(), df.getError()?.Message);
            Assert.Equal(new[] { "930", "940", "950", "1000" }, df.getColumnAsStrings(2));
            Assert.Equal(new[] { "String", "Double", "Double", "Double", "Double" }, df.getColumnTypesAsStrings());
        }

        [Fact]
        public void EachDocumentsReportIsParsedIntoRows()
        {
            var docs = service.Client().GetDocumentsOnDemand();
            docs.setWaitUntilDoneMode(true);

            // Two documents for each of two ids give four rows, and row 3 is MSFT's second story.
            XmlDataFrame search = docs.DocumentsSearch(new object[] { "ids", "IBM,MSFT", "limit", "2" });
            Assert.Equal(4, search.getNumberOfRows());
            Assert.Equal(new[] { "Id", "Headline", "StoryDate", "Source" }, search.getColumnNames());
            Assert.Equal("Story 2 about MSFT", search.getCellAt(3, 1));
            // The count job returns one row per id.
            Assert.Equal(2, docs.DocumentsCount(new object[] { "ids", "IBM,MSFT" }).getNumberOfRows());
            Assert.Equal("America/New_York", docs.DocumentsTimezones(new object[] { "ids", "IBM" }).getCellAt(0, 1));
            Assert.Equal(new[] { "Id", "Category" }, docs.DocumentsCategories().getColumnNames());
            Assert.Equal(3, docs.DocumentsSources().getNumberOfRows());
        }

        [Fact]
        public void AServiceErrorSurfacesAsCyveLiaQueryError()
        {
            // The unbalanced formula makes the service report an error. The call keeps that error
            // on the frame instead of throwing.
            DataFrame df = service.Client().ExtractDataSnapshot("IBM", "P_PRICE(", "0");
            // throwErrorIfAnyIsPresent raises the stored error as a CyveLiaQueryError carrying the
            // service's message.
            var error = Assert.Throws<CyveLiaQueryError>(() => df.throwErrorIfAnyIsPresent());
            Assert.Equal("Unknown formula: P_PRICE(", error.Message);
        }

        [Fact]
        public void AFetchUsesTheUrlParametersItsOwnThreadSetEvenWhenAnotherThreadSetOthersMeanwhile()
        {
            var client = service.Client();
            var config = new LocalMemoryConfigManager(service.Config());
            client.SetUpConfig(config);
            var log = new EventLogger(config);
            const string url = "https://datadirect.vendor.example/services/FastFetch?";
            // One fetcher is shared by two threads. The other thread sets FormulaDescription after
            // this thread set ExtractFormulaHistory, and Join makes sure it has finished first.
            var fetcher = new NetworkDataFetch(url, log, "pipe", config, new OTPGenerator(config));
            fetcher.setUrlParameters(new Dictionary<string, string> { { "factlet", "ExtractFormulaHistory" } }, url);
            var other = new Thread(() => fetcher.setUrlParameters(new Dictionary<string, string> { { "factlet", "FormulaDescription" } }, url));
            other.Start();
            other.Join();

            var f = new Factlet("ExtractFormulaHistory");
            f.addStringParameter("ids", "IBM");
            f.addStringParameter("items", "P_PRICE");
            f.addStringParameter("dates", "20240102");
            // The fetch must still use this thread's ExtractFormulaHistory parameters. The
            // returned column names show which job the service ran.
            DataFrame df = f.getDataFrame(log, false, true, config, client);
            f.Fetch(fetcher, df);
            // Fetch is called directly here, so the test waits for fullyParsed before reading the
            // columns.
            WaitFor(() => df.fullyParsed);
            Assert.Equal(new[] { "Id", "Date", "P_PRICE" }, df.getColumnNames());
        }

        [Fact]
        public void NonBlockingModeReturnsAtOnceAndIsDoneTurnsTrueLater()
        {
            var client = service.Client();
            client.setWaitUntilDoneMode(false);
            // The delay argument makes the service hold its reply for a second, so the frame is
            // still unparsed when the call returns.
            DataFrame df = client.ExtractDataSnapshot("IBM", "P_PRICE", "0", new object[] { "delay", "1" });

            Assert.False(df.fullyParsed);
            WaitFor(() => df.isDone);
            Assert.Equal(1, df.getNumberOfRows());
        }

        [Fact]
        public void CancelAllRequestsEndsARunningRequestWithCancellationException()
        {
            var client = service.Client();
            client.setWaitUntilDoneMode(false);
            DataFrame df = client.ExtractDataSnapshot("IBM", "P_PRICE", "0", new object[] { "delay", "3" });
            // Gives the three-second request time to start before it is cancelled.
            Thread.Sleep(300);
            client.CancelAllRequests();

            WaitFor(() => df.fullyParsed);
            // A cancelled request still finishes parsing, with a CancellationException as its
            // error.
            Assert.IsType<CancellationException>(df.getError());
        }

        [Fact]
        public void ARefusedSignInIsRetriedHttpsRetriesTimesThenReported()
        {
            // An empty password is refused with 401. HTTPSRetries 2 means a first try plus two
            // retries, so the verbose log shows three Fetching lines and a last try numbered 3.
            var client = service.Client("DataDirectPassword", "", "HTTPSRetries", "2", "VerboseMode", "true");
            DataFrame df = client.ExtractDataSnapshot("IBM", "P_PRICE", "0");

            Assert.Contains("401", df.getError().Message);
            string log = client.GetEventLogAsString();
            Assert.Contains("(try 3)", log);
            Assert.DoesNotContain("(try 4)", log);
            Assert.Equal(3, log.Split('\n').Count(line => line.Contains("Fetching") && line.Contains("factlet=ExtractDataSnapshot&")));
        }

        [Fact]
        public void ARequestSlowerThanTheTimeoutFails()
        {
            // A one-second timeout with no retries, against a three-second delay, fails on the
            // first try.
            var client = service.Client("Timeout", "1", "HTTPSRetries", "0");
            DataFrame df = client.ExtractDataSnapshot("IBM", "P_PRICE", "0", new object[] { "delay", "3" });

            Assert.Equal("Request timed out", df.getError().Message);
        }

        [Fact]
        public void OneTimePasswordSignInSignsLaterRequests()
        {
            // A fresh net id for each run, so no key from an earlier sign-in applies.
            string netId = "net" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var client = service.Client("UseOTPCredentials", "true", "CyveLiaNetId", netId);
            // Before a key is set, a request fails with OTPCredentialsNotSetException.
            Assert.IsType<OTPCredentialsNotSetException>(client.ExtractDataSnapshot("IBM", "P_PRICE", "0").getError());

            client.PassCodeRequest();
            // The pass code is read from a file named after the net id, in the fixture's Mailbox
            // folder, after the pass-code request.
            client.OtpKeyRequest(File.ReadAllText(Path.Combine(service.Mailbox, netId + ".txt")), netId);

            DataFrame df = client.ExtractDataSnapshot("IBM", "P_PRICE", "0");
            Assert.False(df.hasError(), df.getError()?.Message);
            // A plain client with the same net id and a fixed password is refused. So the success
            // above came from the one-time-password key.
            var withoutCode = service.Client("DataDirectUserName", netId, "DataDirectPassword", "123456");
            Assert.Contains("401", withoutCode.ExtractDataSnapshot("IBM", "P_PRICE", "0").getError().Message);
        }

        [Fact]
        public void TheNewerVersionNoteReachesTheOutputBuffer()
        {
            // Creating a client asks the service for the version note, which ends up in the output
            // buffer.
            Assert.Contains("A newer version (9.0.0.0)", service.Client().GetEventLogger().getOutputBuffer());
        }
    }
}
