/*
 * Parses the stat bar's control-character delimited strings into identifiers and formulas and
 * answers questions about them. Character 25 separates items. Character 28 splits a formula's full
 * text from its FQL codes and an identifier's types from its symbol. Character 27 splits a code's
 * name from its arguments, and 26 splits an argument into label, output value and display value.
 * Argument and date lookups read only the first formula's first FQL code, so they require at least
 * one formula.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bridebex.FactletBuilder
{
    public class StatBarOutputWrapper
    {
        private bool isFQLMode;
        private List<Identifier> Identifiers;
        private List<Formula> Formulas;
        /// <summary>
        /// Empty items are dropped, so an empty string or repeated separators yield no entries
        /// rather than blank ones.
        /// </summary>
        public StatBarOutputWrapper(bool isFQLMode, String IdentifiersString, String FormulasString)
        {
            try
            {
                Identifiers = new List<Identifier>();
                Formulas = new List<Formula>();
                String[] IdentifiersTokens = IdentifiersString.Split(new Char[] { (char)25 }, StringSplitOptions.RemoveEmptyEntries);
                String[] FormulasTokens = FormulasString.Split(new Char[] { (char)25 }, StringSplitOptions.RemoveEmptyEntries);
                foreach (String id in IdentifiersTokens)
                {
                    Identifiers.Add(new Identifier(id));
                }
                foreach (String form in FormulasTokens)
                {
                    Formulas.Add(new Formula(form));
                }

                this.isFQLMode = isFQLMode;
            }
            catch (Exception e)
            {
                // Any failure here or in the nested parsers, such as an argument with fewer than
                // three fields, surfaces as this plain Exception carrying only the inner message.
                throw new Exception("Sidebar parse error: " + e.Message);
            }
        }

        public bool IsFQLMode()
        {
            return isFQLMode;
        }

        /// <summary>
        /// Returns null when there are no formulas, whereas getMainFormula returns "" in that case.
        /// </summary>
        public String getMainFQLCode()
        {
            if(Formulas.Count > 0)
                return Formulas[0].FullOutput;
            return null;
        }

        /// <summary>
        /// Flattens the code names of every formula in order, not only those of the first one.
        /// </summary>
        public List<String> getFormulaNames()
        {
            List<String> retList = new List<String>();
            foreach (Formula f in Formulas)
            {
                foreach (FqlCode c in f.FqlCodes)
                {
                    retList.Add(c.Name);
                }
            }
            return retList;
        }

        public String getMainFormula()
        {
            if (Formulas.Count > 0)
            {
                String ret = Formulas[0].FullOutput.Replace("^=","");
                ret = ret.Replace("^%", "");
                return ret;
            }
            return "";
        }

        /// <summary>
        /// An identifier made of a symbol alone has no types, so it is neither.
        /// </summary>
        public bool HasBenchmarkIds()
        {
            foreach (Identifier id in Identifiers)
            {
                // Types are compared as whole, case-sensitive strings; a type equal to "Equity
                // Indices" counts, but one that merely contains that text does not.
                if (id.Types.Contains("Equity Indices") || id.Types.Contains("Fixed Income Indices"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checked independently of HasBenchmarkIds, so one identifier can satisfy both.
        /// </summary>
        public bool HasFixedIncomeIds()
        {
            foreach (Identifier id in Identifiers)
            {
                if (id.Types.Contains("Fixed Income") || id.Types.Contains("Bonds"))
                    return true;
            }
            return false;
        }

        // get arg directly
        public String LookUpArgValue(String argumentName)
        {
            // lookup value based on label
            // A formula without FQL codes has no arguments.
            if (Formulas[0].FqlCodes.Count == 0)
                return null;
            // Labels are matched case-insensitively by substring, and the first matching argument
            // in order wins, so a short search such as "Date" would also hit "Start Date" or "End
            // Date".
            foreach (Argument arg in Formulas[0].FqlCodes[0].Arguments)
            {
                if (arg.Label.ToLower().Contains(argumentName.ToLower()))
                {
                    return arg.OutputValue;
                }
            }
            return null;
        }

        /// <summary>
        /// The index is zero-based over the first code's arguments. It needs a formula with at
        /// least one code and an index below the argument count, else ArgumentOutOfRangeException.
        /// </summary>
        public String GetArgIndexValue(int index)
        {
            // return value of nth argument
            return Formulas[0].FqlCodes[0].Arguments[index].OutputValue;
        }

        public String StartDate()
        {
            String startDate = LookUpArgValue("Start Date");

            // A missing Start Date argument gives "", which GetFullDateString uses to switch to
            // the single-value date forms.
            if (startDate == null)
                return "";
            return startDate;
        }

        public String EndDate()
        {
            String endDate = null; 
            // A missing or empty End Date falls back to the start date, so a single-date request
            // reports the end equal to the start.
            if ((endDate = LookUpArgValue("End Date")) == null)
                return StartDate();

            if (endDate == "") return StartDate();
            return endDate;
        }

        private String GetSimpleDateString() 
        {
            // The colon narrows the match to labels containing "date:", so a label such as "Start
            // Date" without a colon is not picked up.
            String ret = LookUpArgValue("Date:");
            if (ret == null || ret =="")
                return "";
            return ret;
        }

        private String GetYearString()
        {
            String ret = LookUpArgValue("Year");
            if (ret == null || ret == "")
                return "";
            // The suffix marks the unit, e.g. a Year value of "3" returns "3Y"; the quarter form
            // likewise turns "2" into "2Q".
            return ret + "Y";
        }

        private String GetQuarterString()
        {
            String ret = LookUpArgValue("Quarter:");
            if (ret == null || ret == "")
                return "";
            return ret + "Q";
        }

        /// <summary>
        /// Without a start date, the first non-empty of the plain date, year and quarter forms is
        /// returned. With a start of "A" and an end of "A" it gives "A"; a start of "A" and end of
        /// "B" gives "A:B", and a Frequency argument "M" extends that to "A:B:M".
        /// </summary>
        public String GetFullDateString()
        {
            String startDate = StartDate();
            String endDate = EndDate();
            String ret = "";
            if (startDate == "")
            {
                ret = GetSimpleDateString();
                if (ret != "") return ret;
                ret = GetYearString();
                if (ret != "") return ret;
                ret = GetQuarterString();
                if (ret != "") return ret;
                return "";
            }
            ret = startDate;
            if (endDate == startDate) return ret;
            ret = ret + ":" + endDate;
            String freq;
            if ((freq = LookUpArgValue("Frequency")) == null) return ret;
            return ret + ":" + freq;



        }

        public List<String> GetIdsAsStrings()
        {
            // Only symbols are returned, in input order; types are left out.
            List<String> ret = new List<String>();
            foreach (Identifier id in Identifiers)
            {
                ret.Add(id.Symbol);
            }
            return ret;
        }

        public int GetNumberOfFormulas() { return Formulas.Count; }

    }

    /// <summary>
    /// Fields are split on character 26 without dropping empties, so an empty label or value keeps
    /// its position. Fields past the third are ignored, and fewer than three throw
    /// IndexOutOfRangeException.
    /// </summary>
    public class Argument {
        public String Label { get; private set; }
        public String OutputValue { get; private set; }
        public String DisplayValue { get; private set; }
        public Argument(String inputLine)
        {
            String[] tokens = inputLine.Split(new Char[] { (char)26 });
            Label = tokens[0];
            OutputValue = tokens[1];
            DisplayValue = tokens[2];
        }
    }

    public class FqlCode {
        public String Name { get; private set; }
        public List<Argument> Arguments { get; private set; }

        public FqlCode(String inputLine)
        {
            // Empty fields are dropped; the first remaining field is the code's name and each
            // later one is an Argument.
            String[] tokens = inputLine.Split(new Char[] { (char)27 }, StringSplitOptions.RemoveEmptyEntries);
            Name = tokens[0];
            Arguments = new List<Argument>();
            for (int x = 1; x < tokens.Length; x++)
            {
                Arguments.Add(new Argument(tokens[x]));
            }
        }
    }

    public class Formula {
        public String FullOutput { get; private set; }
        public List<FqlCode> FqlCodes { get; private set; }

        public Formula(String inputLine)
        {
            // The first field is the formula's full text with "^=" and "^%" removed; each later
            // field is parsed as an FqlCode.
            String[] tokens = inputLine.Split(new Char[] { (char)28 }, StringSplitOptions.RemoveEmptyEntries);
            FullOutput = tokens[0];
            FullOutput = FullOutput.Replace("^=","");
            FullOutput = FullOutput.Replace("^%", "");

            FqlCodes = new List<FqlCode>();
            for (int x = 1; x < tokens.Length; x++)
            {
                FqlCodes.Add(new FqlCode(tokens[x]));
            }
        }
    }

    public class Identifier
    {
        /// <summary>
        /// The initializer keeps Types non-null for a symbol-only identifier, which HasBenchmarkIds
        /// and HasFixedIncomeIds rely on when they call Contains.
        /// </summary>
        public List<String> Types { get; private set; } = new List<String>();
        public String Symbol { get; private set; }

        public Identifier(String inputLine)
        {
            // Empty fields are kept; the last field is the symbol and any earlier ones are types.
            // For example, "Equity Indices", character 28, "ABC" gives Types ["Equity Indices"]
            // and Symbol "ABC".
            String[] tokens = inputLine.Split(new Char[] { (char)28 });
            if (tokens.Length > 1)
                parseTypes(tokens);
            Symbol = tokens[tokens.Length - 1];
        }

        private void parseTypes(String[] typesTokens)
        {
            // Replaces the initializer's list with a new one before filling it.
            Types = new List<String>();
            for(int x = 0; x < typesTokens.Length-1; x++) {
                Types.Add(typesTokens[x]);
            }
        }
    }
}
