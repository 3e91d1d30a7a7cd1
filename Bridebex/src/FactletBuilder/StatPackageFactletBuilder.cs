/*
 * Supplies the target-language command text for every builder the base class maps, leaving only
 * the quoting rules abstract. Each method joins the data name, " = F.", a function name and quoted
 * arguments taken from the parsed selection. Formula and FQL code text goes through
 * replaceEscapedCharacters, while argument values, dates and identifiers are inserted as they are.
 * A labelled argument that is missing returns null, which C# string concatenation turns into "",
 * so the command gets an empty '' slot. When fixed-income identifiers are present, several
 * commands add a 'universeGroup', 'debt' pair.
 */
using System;
using System.Collections.Generic;

namespace Bridebex.FactletBuilder
{
    /// <summary>
    /// Stays abstract because replaceEscapedCharacters is not overridden here; RFactletBuilder
    /// supplies the R rules.
    /// </summary>
    public abstract class StatPackageFactletBuilder : FactletBuilder
    {

        /// <summary>
        /// The base constructor builds the mapping table, so the delegates it creates dispatch to
        /// the overrides below.
        /// </summary>
        public StatPackageFactletBuilder(String dataName, IConfigManager config)
            : base(dataName, config) { }
        /// <summary>
        /// The empty second argument stands for "no formula", which is used when only identifiers
        /// are selected.
        /// </summary>
        protected override string BuildFixedIncomeIdsBenchmark(StatBarOutputWrapper factletStats)
        {
            // For data name x, identifiers A and B and date string "0:-5:M", this gives "x =
            // F.ExtractBenchmarkDetail('A, B','','0:-5:M','universeGroup','debt')". Unlike the
            // other commands, it has no spaces after the commas.
            return sidebarDataname + @" = F.ExtractBenchmarkDetail(" + getIDs(factletStats) + ",'','" + factletStats.GetFullDateString() + @"','universeGroup','debt')";
        }
        protected override string BuildIds(StatBarOutputWrapper factletStats)
        {
            // The quoted identifier list is assigned directly, with no function call. The base
            // class calls this only when identifiers exist, so getIDs is not empty here.
            return sidebarDataname + " = " + getIDs(factletStats);
        }
        protected override string BuildIdsBenchmark(StatBarOutputWrapper factletStats)
        {
            // Same as the fixed-income form, but without the debt universe pair.
            return sidebarDataname + @" = F.ExtractBenchmarkDetail(" + getIDs(factletStats) + ",'','" + factletStats.GetFullDateString() + @"')";
        }

        protected override string CorporateActionsDividends(StatBarOutputWrapper factletStats)
        {
            // Dates are passed separately rather than as one range string. Missing Currency or
            // Adjustments arguments become ''.
            return sidebarDataname + @" = F.CorporateActionsDividends(" + getIDs(factletStats) + @", '" + factletStats.StartDate() + @"', '" + factletStats.EndDate() + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"', 'splitadj', '" + factletStats.LookUpArgValue("Adjustments") + @"')";
        }


        protected override string CorporateActionsSplits(StatBarOutputWrapper factletStats)
        {
            // EndDate falls back to StartDate, so a selection with one date gives equal start and
            // end.
            return sidebarDataname + @" = F.CorporateActionsSplits(" + getIDs(factletStats) + @", '" + factletStats.StartDate() + @"', '" + factletStats.EndDate() + @"')";
        }

        
        protected override string ExtractBenchmarkDetail(StatBarOutputWrapper factletStats)
        {
            // Runs for benchmark identifiers outside FQL mode, before any mapping pattern is
            // tried; the whole main FQL code is escaped and passed as one argument.
            if (factletStats.HasFixedIncomeIds())
                return sidebarDataname + @" = F.ExtractBenchmarkDetail(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"', '" + factletStats.GetFullDateString() + @"', 'universeGroup', 'debt')";
            return sidebarDataname + @" = F.ExtractBenchmarkDetail(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"', '" + factletStats.GetFullDateString() + @"')";

        }
        
        protected override string ExtractDataSnapshot(StatBarOutputWrapper factletStats)
        {
            // getMainFormula gives the same text as getMainFQLCode, because Formula has already
            // removed the markers, but it returns "" instead of null when there is no formula.
            if (factletStats.HasFixedIncomeIds())
                return sidebarDataname + @" = F.ExtractDataSnapshot(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFormula()) + @"', '" + factletStats.GetFullDateString() + @"', 'universeGroup', 'debt')";
            return sidebarDataname + @" = F.ExtractDataSnapshot(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFormula()) + @"', '" + factletStats.GetFullDateString() + @"')";
        }
        
        /// <summary>
        /// Only the first identifier is used. The security and the FQL code are inserted without
        /// escaping, while the fixed pieces pass through the quoting rules because they contain
        /// quotes.
        /// </summary>
        protected override string ExtractEconData(StatBarOutputWrapper factletStats)
        {
            String security = "";
            List<String> ids = factletStats.GetIdsAsStrings();
            if (ids.Count > 0)
                security = ids[0];
            // With R quoting, security ABC, code CODE, start 0, end -5 and frequency M, this gives
            // "x = F.ExtractEconData('','ECON_EXPR_DATA(\'SPEC_ID[ABC:CODE]\',-5,0,M)')". The
            // inner quotes are escaped so that they stay inside the outer string, and the end date
            // comes before the start date.
            return sidebarDataname + @" = F.ExtractEconData('','"+replaceEscapedCharacters("ECON_EXPR_DATA('SPEC_ID[")+security+":"+factletStats.getMainFQLCode()+replaceEscapedCharacters("]',")+factletStats.EndDate()+"," +factletStats.StartDate()+"," +factletStats.LookUpArgValue("Frequency")+@")')";
        }
        
        protected override string ExtractFormulaHistory(StatBarOutputWrapper factletStats)
        {
            // This is the FQL-mode fallback when no mapping pattern matches; outside FQL mode,
            // ExtractDataSnapshot is used instead.
            if (factletStats.HasFixedIncomeIds())
                return sidebarDataname + @" = F.ExtractFormulaHistory(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"', '" + factletStats.GetFullDateString() + @"', 'universeGroup', 'debt')";
            return sidebarDataname + @" = F.ExtractFormulaHistory(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"', '" + factletStats.GetFullDateString() + @"')";
        }
        
        protected override string ExtractOptionsSnapshot(StatBarOutputWrapper factletStats)
        {
            // Formula names come first. The identifier list is the value after
            // 'P_OPT_UNDERLYING_SECURITY=', and the four trailing slots are always empty.
            return sidebarDataname + " = F.ExtractOptionsSnapshot(" + getItems(factletStats) + @", '" + factletStats.GetFullDateString() + @"', 'P_OPT_UNDERLYING_SECURITY=', " + getIDs(factletStats) + @", '', '', '', '' )";
        }

        protected override string CyveLiaEstimatesActuals(StatBarOutputWrapper factletStats)
        {
            // The period type is taken by position (the third argument) rather than by label.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'Actuals', '" + factletStats.LookUpArgValue("Year") + @"', 'fiscalperiod', '-1,0', 'periodtype', '" + factletStats.GetArgIndexValue(2) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"')";
        }

        protected override string CyveLiaEstimatesBrokerDetail(StatBarOutputWrapper factletStats)
        {
            // If no Display argument exists the comparison is simply false, giving the detail
            // form. In DetailReco below, a missing Display gives the snapshot form.
            if (factletStats.LookUpArgValue("Display") == "SNAP")
                return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'BrokerSnapshot', '" + factletStats.LookUpArgValue("Day") + @"', 'fiscalperiod', '" + factletStats.LookUpArgValue("Year") + @"', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"')";
            // Both forms read the period type from the fourth argument by position. This detail
            // form passes a start/end range, while the snapshot form passes a single Day.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'BrokerDetail', '" + factletStats.StartDate() + @"', 'end', '" + factletStats.EndDate() + @"', 'fiscalperiod', '" + factletStats.LookUpArgValue("Year") + @"', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"')";
        }

        protected override string CyveLiaEstimatesConsensus(StatBarOutputWrapper factletStats)
        {
            // Both fiscal period (index 3) and period type (index 2) are read by position, so a
            // code with fewer than four arguments throws ArgumentOutOfRangeException from
            // GetArgIndexValue.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'Consensus', '" + factletStats.StartDate() + @"', 'end', '" + factletStats.EndDate() + @"', 'fiscalperiod', '" + factletStats.GetArgIndexValue(3) + @"', 'periodtype', '" + factletStats.GetArgIndexValue(2) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"', 'freq', '" + factletStats.LookUpArgValue("Frequency") + @"')";

        }

        protected override string CyveLiaEstimatesGuidance(StatBarOutputWrapper factletStats)
        {
            // The fiscal period comes from the Year label here, while Consensus reads it by
            // position.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'Guidance', '" + factletStats.StartDate() + @"', 'end', '" + factletStats.EndDate() + @"', 'fiscalPeriod', '" + factletStats.LookUpArgValue("Year") + @"', 'periodtype', '" + factletStats.GetArgIndexValue(2) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"', 'freq', '" + factletStats.LookUpArgValue("Frequency") + @"')";

        }

        protected override string CyveLiaEstimatesSurprise(StatBarOutputWrapper factletStats)
        {
            // Surprise adds a Statistic argument and reads the period type by position from index
            // 3.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'Surprise', '" + factletStats.StartDate() + @"', 'End', '" + factletStats.EndDate() + @"', 'statistic', '" + factletStats.LookUpArgValue("Statistic") + @"', 'fiscalPeriod', '" + factletStats.LookUpArgValue("Year") + @"', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"', 'freq', '" + factletStats.LookUpArgValue("Frequency") + @"')";

        }

        protected override string LSDOwnership(StatBarOutputWrapper factletStats)
        {
            // The offline table maps the LSS_, LSD_ and LST_ prefixes here. Only identifiers and
            // the escaped code are passed, with no dates.
            return sidebarDataname + @" = F.LSD_Ownership(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"')";
        }

        protected override string ExtractSparData(StatBarOutputWrapper factletStats)
        {
            // Uses the full date string, so a range with a frequency arrives as "start:end:freq".
            return sidebarDataname + @" = F.ExtractSPARData(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"', '" + factletStats.GetFullDateString() + @"')";
        }

        protected override string ExtractVectorFormula(StatBarOutputWrapper factletStats)
        {
            // No date argument is passed.
            return sidebarDataname + @" = F.ExtractVectorFormula(" + getIDs(factletStats) + @", '" + replaceEscapedCharacters(factletStats.getMainFQLCode()) + @"')";
        }

        protected override string CyveLiaEstimatesBrokerSnapshot(StatBarOutputWrapper factletStats)
        {
            // Only the start date is passed, and the fiscal period is fixed at '-1,0'.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'BrokerSnapshot', '" + factletStats.StartDate() + @"', 'fiscalperiod', '-1,0', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"')";
        }

        protected override string CyveLiaEstimatesConsensusReco(StatBarOutputWrapper factletStats)
        {
            // Unlike its neighbours, this command has no currency argument.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'ConsensusReco', '" + factletStats.StartDate() + @"', 'end', '" + factletStats.EndDate() + @"', 'statistic', '" + factletStats.LookUpArgValue("Statistic") + @"', 'fiscalperiod', '-1,0', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'freq', '" + factletStats.LookUpArgValue("Frequency") + @"')";
        }       

        protected override string CyveLiaEstimatesCoverage(StatBarOutputWrapper factletStats)
        {
            // Same shape as BrokerSnapshot, with 'Coverage' as the report type.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'Coverage', '" + factletStats.StartDate() + @"', 'fiscalperiod', '-1,0', 'periodtype', '" + factletStats.GetArgIndexValue(3) + @"', 'currency', '" + factletStats.LookUpArgValue("Currency") + @"')";
        }

        protected override string CyveLiaEstimatesDetailReco(StatBarOutputWrapper factletStats)
        {
            // The ?? "" turns a missing Display into "", so the test is simply false. Trimming and
            // ignoring case let " HISTO " choose the range form.
            if((factletStats.LookUpArgValue("Display") ?? "").Trim().Equals("histo",StringComparison.InvariantCultureIgnoreCase))
                return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'DetailReco', '" + factletStats.StartDate() + @"', 'end', '" + factletStats.EndDate() + @"')";
            // The default snapshot form takes the single Day argument.
            return sidebarDataname + @" = F.EstimatesOnDemand(" + getIDs(factletStats) + @", '" + factletStats.LookUpArgValue("Item") + @"', 'DetailReco', '" + factletStats.LookUpArgValue("Day") + @"')";
        }
        
        /// <summary>
        /// Gives "'A, B'": one quoted, comma-separated string. With no identifiers it returns "",
        /// which leaves an empty argument slot in the command.
        /// </summary>
        protected override string getIDs(StatBarOutputWrapper factletStats)
        {
            // Each identifier is followed by ", ", so A and B build "A, B, ".
            String ret = "";
            foreach (String id in factletStats.GetIdsAsStrings())
            {
                ret += id + ", ";
            }
            // This guard keeps the Substring below from receiving a negative length when there are
            // no identifiers.
            if (ret.Length > 0)
            {
                // Drops the final ", ", turning "A, B, " into "A, B".
                ret = ret.Substring(0, ret.Length - 2);
                return "'" + ret + "'";
            }
            return ret;
        }

        /// <summary>
        /// Gives "'A, B'" like getIDs, and "" with no formula names.
        /// </summary>
        protected override string getItems(StatBarOutputWrapper factletStats)
        {
            String ret = "";
            // Names are gathered from every FQL code of every formula, in order.
            foreach (String id in factletStats.getFormulaNames())
            {
                ret += id + ", ";
            }
            // The trailing ", " is removed only when at least one name was added.
            if (ret.Length > 0)
                return "'" + ret.Substring(0, ret.Length - 2) + "'";
            return ret;
        }
    }
}
