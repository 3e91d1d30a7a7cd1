/*
 * Builds sidebar selection strings, identifiers and formulas split by control-character
 * separators, and checks the exact command lines the builders produce from them. Ids and Formula
 * assemble those strings, and Build passes them to a FactletBuilder inside a StatBarOutputWrapper
 * with an FQL-mode flag. The Matlab and R builders differ in quote escaping, and mapped formulas
 * choose their own job. The builders take their settings from the fixture's config.
 */
using System;
using System.IO;
using Bridebex.Config;
using Bridebex.FactletBuilder;
using Bridebex.Logging;
using Bridebex.Sidebar;
using Xunit;

namespace Bridebex.Tests
{
    /// <summary>
    /// Sidebar selections become MATLAB or R command lines. The builders download the mappings
    /// list from the stand-in.
    /// </summary>
    [Collection("DataService")]
    public class SidebarTests
    {
        // The sidebar's separators: entries, identifier/formula fields, FQL codes, argument fields.
        private const char Entry = (char)25, Field = (char)28, Code = (char)27, Arg = (char)26;
        private readonly DataServiceFixture service;

        public SidebarTests(DataServiceFixture service)
        {
            this.service = service;
        }

        private LocalMemoryConfigManager Config()
        {
            var config = new LocalMemoryConfigManager(service.Config());
            // Fills defaults on top of the fixture's settings, so the builders find every option
            // they read.
            config.VerifyAndFixDatabaseState();
            return config;
        }

        /// <summary>
        /// Each typed symbol is a category, then Field, then the symbol; several symbols are joined
        /// by Entry.
        /// </summary>
        private static string Ids(params string[] typedSymbols)
        {
            return string.Join(Entry.ToString(), typedSymbols);
        }

        /// <summary>
        /// After Field, appends a code made of the name before the first parenthesis, then one
        /// Code-led entry per argument, with each '=' turned into Arg. For example, P_PRICE(0) with
        /// Date:=0=0 gives P_PRICE(0), Field, P_PRICE, Code, Date:, Arg, 0, Arg, 0.
        /// </summary>
        private static string Formula(string fql, params string[] args)
        {
            string code = fql.Split('(')[0];
            foreach (string arg in args)
                code += Code + arg.Replace('=', Arg);
            return fql + Field + code;
        }

        private string Build(FactletBuilder.FactletBuilder builder, bool fqlMode, string ids, string formulas)
        {
            return builder.generateFactletString(new StatBarOutputWrapper(fqlMode, ids, formulas));
        }

        [Fact]
        public void EachSelectionMadeInTheSidebarIsDeliveredAsAMatlabCommand()
        {
            string selections = Path.GetTempFileName();
            // Verbatim strings, so the file holds the tab and separator escapes as text. The
            // expected output shows they are read back as the real characters.
            File.WriteAllLines(selections, new[]
            {
                @"0\tEquities\u001cIBM\u0019Equities\u001cMSFT\tP_PRICE(0)\u001cP_PRICE\u001bDate:\u001a0\u001a0",
                @"0\tEquities\u001cAAPL\t",
            });
            Environment.SetEnvironmentVariable("CYVELIA_SIDEBAR_SELECTIONS", selections);
            var config = Config();
            var log = new EventLogger(config);

            // One command per selection line reaches the output buffer. A line with ids but no
            // formula gives just the quoted ids.
            new SideBarCommunicator("pipe", "data", Path.GetTempFileName(), config, log).execute();

            Assert.Equal("data = F.ExtractDataSnapshot('IBM, MSFT', 'P_PRICE(0)', '0')\ndata = 'AAPL'\n", log.getOutputBuffer());
        }

        [Fact]
        public void AMappedFormulaChoosesItsFactlet()
        {
            var builder = new MatlabFactletBuilder("d", Config());
            string ibm = Ids("Equities" + Field + "IBM");

            // P_DIVS_PD_R maps to CorporateActionsDividends, and the formula's arguments fill its
            // parameters in order.
            Assert.Equal("d = F.CorporateActionsDividends('IBM', '0', '-5', 'currency', 'USD', 'splitadj', 'Y')", Build(builder, true, ibm,
                Formula("P_DIVS_PD_R(0,-5)", "Start Date=0=0", "End Date=-5=-5", "Currency=USD=USD", "Adjustments=Y=Y")));
            Assert.Equal("d = F.EstimatesOnDemand('IBM', 'EPS', 'DetailReco', '0')", Build(builder, false, ibm, Formula("FE_RECO_DETAIL(0)", "Item=EPS=EPS", "Day=0=0")));
            // For an option formula the id goes into the underlying-security slot, and the date
            // argument fills the second slot.
            Assert.Equal("d = F.ExtractOptionsSnapshot('P_OPT_BID', '0', 'P_OPT_UNDERLYING_SECURITY=', 'IBM', '', '', '', '' )",
                Build(builder, false, ibm, Formula("P_OPT_BID(0)", "Date:=0=0")));
            // With no code part after the formula, the first slot is left empty, which leaves a
            // bare comma.
            Assert.Equal("d = F.ExtractOptionsSnapshot(, '', 'P_OPT_UNDERLYING_SECURITY=', 'IBM', '', '', '', '' )", Build(builder, false, ibm, "P_OPT_BID"));
        }

        [Fact]
        public void AnUnmappedFormulaGivesHistoryInFqlModeAndASnapshotOtherwise()
        {
            var builder = new MatlabFactletBuilder("d", Config());
            string formula = Formula("P_PRICE(0,-2)", "Start Date=0=0", "End Date=-2=-2", "Frequency=D=D");

            // Start, end and frequency join with colons into 0:-2:D. FQL mode picks history;
            // otherwise a snapshot is used.
            Assert.Equal("d = F.ExtractFormulaHistory('IBM', 'P_PRICE(0,-2)', '0:-2:D')", Build(builder, true, Ids("Equities" + Field + "IBM"), formula));
            Assert.Equal("d = F.ExtractDataSnapshot('IBM', 'P_PRICE(0,-2)', '0:-2:D')", Build(builder, false, Ids("Equities" + Field + "IBM"), formula));
        }

        [Fact]
        public void BenchmarkIdentifiersAskForBenchmarkDetail()
        {
            var builder = new MatlabFactletBuilder("d", Config());

            // The fixed-income path with Bonds adds universeGroup debt, while the equity index
            // gets no extra arguments.
            Assert.Equal("d = F.ExtractBenchmarkDetail('AGG', 'P_PRICE', '', 'universeGroup', 'debt')",
                Build(builder, false, Ids("Fixed Income Indices" + Field + "Bonds" + Field + "AGG"), Formula("P_PRICE")));
            Assert.Equal("d = F.ExtractBenchmarkDetail('SP50', 'P_PRICE', '')", Build(builder, false, Ids("Equity Indices" + Field + "SP50"), Formula("P_PRICE")));
            // An empty formula gives just the id as a quoted string, and a symbol with no category
            // is used as typed.
            Assert.Equal("d = 'AAPL'", Build(builder, false, Ids("AAPL"), ""));
        }

        [Fact]
        public void QuotesAreEscapedForTheTargetLanguage()
        {
            string formula = Formula("P_NAME('a\"b')");

            // The Matlab builder doubles single quotes and the R builder backslash-escapes them;
            // both escape the double quote with a backslash.
            Assert.Equal(@"d = F.ExtractDataSnapshot('IBM', 'P_NAME(''a\""b'')', '')", Build(new MatlabFactletBuilder("d", Config()), false, Ids("E" + Field + "IBM"), formula));
            Assert.Equal(@"d = F.ExtractDataSnapshot('IBM', 'P_NAME(\'a\""b\')', '')", Build(new RFactletBuilder("d", Config()), false, Ids("E" + Field + "IBM"), formula));
        }
    }
}
