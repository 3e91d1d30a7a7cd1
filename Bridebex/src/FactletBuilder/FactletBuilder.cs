/*
 * Picks and runs one of many subclass-supplied text builders for a parsed StatBarOutputWrapper.
 * Construction fills callbackList with pattern-to-builder pairs, taken from a downloaded list or,
 * when the download raises WebException, from a built-in table. generateFactletString then routes
 * the input: identifiers without formulas go to the id builders, and benchmark identifiers outside
 * FQL mode go to ExtractBenchmarkDetail. Otherwise the first pattern matching the main FQL code
 * chooses the builder; with no match, FQL mode picks formula history and other modes the data
 * snapshot. The last result is kept in factletString for getFactletString.
 */
using Bridebex.Network;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Bridebex.FactletBuilder
{
    public abstract class FactletBuilder
    {

        /// <summary>
        /// Every builder takes the whole wrapper and returns the finished text, so builders stored
        /// in callbackList are interchangeable with those buildFactletString calls directly.
        /// </summary>
        public delegate String FactletBuilderCallback(StatBarOutputWrapper factletStats);
        /// <summary>
        /// Keys are pattern text, not compiled regexes; buildFactletString turns each one into a
        /// Regex on every call, and the first key whose pattern matches wins.
        /// </summary>
        protected Dictionary<String, FactletBuilderCallback> callbackList;
        protected String sidebarDataname;
        /// <summary>
        /// Holds the result of the last generateFactletString call; it is null until the first
        /// call.
        /// </summary>
        protected String factletString;
        /// <summary>
        /// Used to build the download client and to read the SP_BSBM flag that selects which
        /// mapping list is fetched.
        /// </summary>
        private IConfigManager config;
        
        protected abstract String CorporateActionsDividends(StatBarOutputWrapper factletStats);
        protected abstract String CorporateActionsSplits(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesActuals(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesBrokerDetail(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesConsensus(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesGuidance(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesSurprise(StatBarOutputWrapper factletStats);
        
        protected abstract String ExtractBenchmarkDetail(StatBarOutputWrapper factletStats);
        protected abstract String ExtractOptionsSnapshot(StatBarOutputWrapper factletStats);
        protected abstract String LSDOwnership(StatBarOutputWrapper factletStats);
        protected abstract String ExtractEconData(StatBarOutputWrapper factletStats);
        protected abstract String BuildFixedIncomeIdsBenchmark(StatBarOutputWrapper factletStats);
        protected abstract String BuildIdsBenchmark(StatBarOutputWrapper factletStats);
        protected abstract String BuildIds(StatBarOutputWrapper factletStats);
        protected abstract String ExtractFormulaHistory(StatBarOutputWrapper factletStats);
        protected abstract String ExtractDataSnapshot(StatBarOutputWrapper factletStats);
        protected abstract String getIDs(StatBarOutputWrapper factletStats);
        protected abstract String getItems(StatBarOutputWrapper factletStats);
        protected abstract String replaceEscapedCharacters(String input);
        protected abstract String ExtractSparData(StatBarOutputWrapper factletStats);
        protected abstract String ExtractVectorFormula(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesBrokerSnapshot(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesConsensusReco(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesCoverage(StatBarOutputWrapper factletStats);
        protected abstract String CyveLiaEstimatesDetailReco(StatBarOutputWrapper factletStats);
        

        public FactletBuilder(String dataName, IConfigManager config)
        {
            this.config = config;
            sidebarDataname = dataName;
            callbackList = new Dictionary<String, FactletBuilderCallback>();
            // Runs inside the base constructor, so the table is loaded, over the network unless
            // that fails, each time a builder is created; the delegates bind to the subclass
            // overrides even though the subclass constructor body has not run yet, and they are
            // only invoked later.
            buildMappings();
        }

        /// <summary>
        /// Each non-blank line of the downloaded list is "pattern|methodName". A line without a '|'
        /// throws IndexOutOfRangeException, a repeated pattern throws ArgumentException from Add,
        /// and an unknown name throws from getCallBackForString. Only WebException falls back to
        /// the built-in table.
        /// </summary>
        protected void buildMappings()
        {
            String[] lines;
            try
            {
                // Only '\n' is split on, so a list with CRLF endings leaves '\r' on each method
                // name, which getCallBackForString trims away, and on each blank line, which the
                // loop skips.
                lines = getMappingsDoc().Split('\n');
            }
            catch (System.Net.WebException)
            {
                // callbackList is still empty at this point, so the built-in table becomes the
                // whole map rather than being mixed with downloaded entries.
                buildMappingsOffline();
                return;
            }

            foreach (String l in lines)
            {
                if (l.Trim().Length > 0)
                {
                    // Fields after the second are ignored, and the pattern field is not trimmed,
                    // so spaces around it become part of the pattern that is later matched.
                    String[] mapTokens = l.Split('|');
                    String regex = mapTokens[0];
                    String methodName = mapTokens[1];

                    FactletBuilderCallback callback = getCallBackForString(methodName);
                    callbackList.Add(regex, callback);
                }
            }
        }

        /// <summary>
        /// Six builders have no entry here and are reached only through a downloaded list:
        /// ExtractSparData, ExtractVectorFormula, CyveLiaEstimatesConsensusReco,
        /// CyveLiaEstimatesDetailReco, CyveLiaEstimatesCoverage and CyveLiaEstimatesBrokerSnapshot.
        /// </summary>
        protected void buildMappingsOffline()
        {
            callbackList.Add("P_DIVS_PD_R", CorporateActionsDividends);
            callbackList.Add("P_SPLIT_R", CorporateActionsSplits);
            callbackList.Add("FE_ACTUAL", CyveLiaEstimatesActuals);
            callbackList.Add("FE_BROKER_ESTIMATE", CyveLiaEstimatesBrokerDetail);
            callbackList.Add("FE_ESTIMATE", CyveLiaEstimatesConsensus);
            callbackList.Add("FE_GUIDANCE", CyveLiaEstimatesGuidance);
            callbackList.Add("FE_SURPRISE", CyveLiaEstimatesSurprise);
            callbackList.Add("P_OPT_", ExtractOptionsSnapshot);
            callbackList.Add("LSS_", LSDOwnership);
            callbackList.Add("LSD_", LSDOwnership);
            callbackList.Add("LST_", LSDOwnership);
            callbackList.Add("FDS_ECON", ExtractEconData);
            callbackList.Add("EE_ESTIMATE", ExtractEconData);
            callbackList.Add("ISON_FE", ExtractEconData);
            callbackList.Add("ONS_ECON", ExtractEconData);
            callbackList.Add("CNS_", ExtractEconData);
            callbackList.Add("IMF_IFS", ExtractEconData);
            callbackList.Add("TCB_BCI", ExtractEconData);
            callbackList.Add("OECD_MEI_", ExtractEconData);
            callbackList.Add("IBJ_NIKKO_", ExtractEconData);
            callbackList.Add("DRI_FACS_", ExtractEconData);
            callbackList.Add("DRI_IFS_", ExtractEconData);
            callbackList.Add("DRI_INTL_", ExtractEconData);
            callbackList.Add("DRI_USCEN_", ExtractEconData);
            callbackList.Add("IMF_IFS_", ExtractEconData);
            callbackList.Add("ONS_ECON_", ExtractEconData);
            callbackList.Add("TCB_BCI_", ExtractEconData);
            // Patterns are matched unanchored, so "FE_" also matches codes meant for FE_ACTUAL,
            // FE_ESTIMATE and the other FE keys; it is added after all of them.
            callbackList.Add("FE_", ExtractEconData);
        }

        /// <summary>
        /// Matching is exact and case-sensitive after the trim; "ExtractSPARData" is the one
        /// accepted name whose case differs from its method, ExtractSparData.
        /// </summary>
        protected FactletBuilderCallback getCallBackForString(String s)
        {
            s = s.Trim();

            switch (s)
            {
                case "ExtractSPARData":
                    return ExtractSparData;
                case "ExtractVectorFormula":
                    return ExtractVectorFormula;
                case "CyveLiaEstimatesConsensusReco":
                    return CyveLiaEstimatesConsensusReco;
                case "CyveLiaEstimatesDetailReco":
                    return CyveLiaEstimatesDetailReco;
                case "CyveLiaEstimatesCoverage":
                    return CyveLiaEstimatesCoverage;
                case "CyveLiaEstimatesBrokerSnapshot":
                    return CyveLiaEstimatesBrokerSnapshot;

                case "CorporateActionsDividends":
                    return CorporateActionsDividends;
                case "CorporateActionsSplits":
                    return CorporateActionsSplits;
                case "CyveLiaEstimatesActuals":
                    return CyveLiaEstimatesActuals;
                case "CyveLiaEstimatesBrokerDetail":
                    return CyveLiaEstimatesBrokerDetail;
                case "CyveLiaEstimatesConsensus":
                    return CyveLiaEstimatesConsensus;
                case "CyveLiaEstimatesGuidance":
                    return CyveLiaEstimatesGuidance;
                case "CyveLiaEstimatesSurprise":
                    return CyveLiaEstimatesSurprise;
                
                case "ExtractOptionsSnapshot":
                    return ExtractOptionsSnapshot;
                case "LSDOwnership":
                    return LSDOwnership;
                case "ExtractEconData":
                    return ExtractEconData;
                default:
                    throw new Exception("No correct mapping function matches: "+s);
            }
        }

        protected String getMappingsDoc()
        {
            // A new client is made on each call, configured from the same config.
            TaltelorWebClient client = new TaltelorWebClient(config);
            try
            {
                String uri;
                // When the SP_BSBM flag is off the standard list is fetched; when it is on, a
                // separate alternate list is fetched instead.
                if (!config.getConfigBool(ConfigOptions.SP_BSBM))
                    uri = "https://www.cyvelia.com/download/statlink/SideBarMappings/SideBarMappings/SideBarMappings/at_download/file";
                else
                    uri = "https://www.cyvelia.com/download/statlink/SideBarMappings/BetaSideBarMappings/BetaSideBarMappings/at_download/file";
                return client.DownloadString(uri);
            }
            catch (System.Net.WebException)
            {
                // Rethrowing as WebException lets buildMappings fall back to the built-in table;
                // the original message and inner details are dropped.
                throw new System.Net.WebException("SideBar could not get mappings");
            }
            catch (Exception)
            {
                // Any other failure becomes a plain Exception, which buildMappings does not catch,
                // so the constructor throws.
                throw new Exception("SideBar could not get mappings");
            }
        }

        public String getFactletString()
        {
            return factletString;
        }

        /// <summary>
        /// Builds, caches and returns in one step, so a later getFactletString returns this same
        /// text until the next call.
        /// </summary>
        public String generateFactletString(StatBarOutputWrapper factletStats)
        {
            factletString = buildFactletString(factletStats);
            return factletString;
        }

        protected String buildFactletString(StatBarOutputWrapper factletStats)
        {
            
            // Identifiers with no formulas go to the id builders. Benchmark types are checked
            // first and fixed-income types only within them. For example, an id typed "Fixed
            // Income Indices" plus another typed "Bonds" go to BuildFixedIncomeIdsBenchmark, while
            // a "Bonds" id alone goes to BuildIds.
            if (factletStats.GetNumberOfFormulas() == 0 && factletStats.GetIdsAsStrings().Count > 0)
            {
                if (factletStats.HasBenchmarkIds())
                {
                    if (factletStats.HasFixedIncomeIds())
                        return BuildFixedIncomeIdsBenchmark(factletStats);
                    return BuildIdsBenchmark(factletStats);
                }
                return BuildIds(factletStats);
            }
            
            // Reached only when there is at least one formula or no identifiers; benchmark
            // identifiers outside FQL mode take ExtractBenchmarkDetail before any pattern is
            // tried.
            if (factletStats.HasBenchmarkIds() && !factletStats.IsFQLMode())
                return ExtractBenchmarkDetail(factletStats);

            foreach (String key in callbackList.Keys)
            {
                
                // Each '*' becomes ".*" and each '(' is escaped; every other character keeps its
                // regex meaning. The match is case-insensitive and unanchored, e.g. "P_OPT_*"
                // becomes "P_OPT_.*" and matches "p_opt_x" anywhere in the code.
                Regex r = new Regex(key.Replace("*", ".*").Replace("(", "\\("), RegexOptions.IgnoreCase);
                // Matched against the first formula's full text, from which Formula has already
                // removed "^=" and "^%"; the first matching key returns at once.
                if(r.IsMatch(factletStats.getMainFQLCode())) {
                    return (callbackList[key](factletStats));
                }


            }
            // No key matched: FQL mode gets the formula history builder and any other mode the
            // data snapshot builder.
            if (factletStats.IsFQLMode())
                return (ExtractFormulaHistory(factletStats));
            return (ExtractDataSnapshot(factletStats));
            
        }
    }
}
