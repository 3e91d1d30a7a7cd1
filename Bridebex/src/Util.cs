using System;
using System.Collections.Generic;
using System.Linq;

namespace Bridebex
{
    //a custom error for out of bounds errors. rather than use the built in C# errors
    public class ValueNotWithinBoundsException : Exception
    {
        public ValueNotWithinBoundsException(string message) : base(message) { }
    }

    public class Util
    {
        /// <summary>
        /// Compares software version numbers. Computes if A is greater than B.  
        /// Assumes that strings are of the form "Major.Minor.Revision.Build".  The decimal
        /// "." character could also be a "," comma.  Either one works.
        ///</summary>
        ///<param name="strA"> String or software version A </param>
        ///<param name="strB"> String or software version B </param>
        ///<Returns> Less than zero: strA is less than strB.
        ///        Zero: strA equals strB. 
        ///        Greater than zero: strA is greater than strB. </Returns>
        public static int CompareVersions(string strA, string strB)
        {
            // Commas will not parse. Need to be periods.
            Version verA = new Version(strA.Replace(",", "."));
            // Version needs two to four numeric parts, so text like "1" or "1.2a" throws instead
            // of giving a result. A null argument throws at Replace.
            Version verB = new Version(strB.Replace(",", "."));
            // Parts are compared as numbers, one by one, so "1.10" is greater than "1.9". A
            // missing part ranks below zero, so "1.2" is less than "1.2.0".
            return verA.CompareTo(verB);
        }

        /// <summary>
        /// Joins the strings of an array, separated by the delimiter.
        /// </summary>
        public static string StringArrayJoin(string[] array, string delim) {
            string s = "";

            foreach (string word in array)
            {
                s += word + delim;
            }

            if (s.Length == 0) return s;
            // Every word gets the delimiter after it, so the trailing one is cut off. {"a","b"}
            // with "," builds "a,b," and returns "a,b". A null delimiter adds nothing and cuts
            // nothing.
            return s.Substring(0, s.Length - (delim == null ? 0 : delim.Length));
        }

        /// <summary>
        /// helper function to convert strings into integers, because the API uses "NA" to refer
        /// to integer NaN and the C# built-in conversion just throws an error.
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static int? convertToIntegerOrNan(string n) {
            // Only these three sentinels give null. Any other non-numeric text still throws from
            // Convert.
            if (n == "" || n == "NA" || n == "#NA#") return null;
            return Convert.ToInt32(n);
        }

        public static double convertToDoubleOrNan(string n) {
            if (n == "" || n == "NA" || n == "#NA#") return Double.NaN;
            return Convert.ToDouble(n);
        }

        public static float convertToFloatOrNan(string n) {
            if (n == "" || n == "NA" || n == "#NA#") return Single.NaN;
            return Convert.ToSingle(n);
        }

        /// <summary>
        /// basically val strings tryParse but with the option to convert from the API's 
        /// specific sentinel values for invalid input.
        /// </summary>
        /// <param name="n"></param>
        /// <param name="converted"></param>
        /// <returns></returns>
        public static bool tryConvertToDoubleOrNan(string n, out double converted) {
            if (n == "" || n == "NA" || n == "#NA#") {
                converted = Double.NaN;
                return true;
            }
            // A sentinel returns true with NaN, so true does not mean the text held a number.
            return Double.TryParse(n, out converted);
        }

        /// <summary>
        /// we have to avoid splitting on a delimiter inside quotes, like a,"b,c". so this is
        /// a custom replacement for String.Split to split a line on the
        /// delimiter unless it is escaped by quotes
        /// 
        /// https://stackoverflow.com/questions/52107765/c-net-split-attribute-string-at-delimiter-but-not-on-quoted-delimiter
        /// compiled from this, with some tweaks put in
        /// </summary>
        /// <param name="line"></param>
        /// <param name="delim"></param>
        /// <returns></returns>
        public static List<string> delimiterSplit(string line, char delim) {
            List<string> split = new List<string>();

            bool inQuotes = false;
            string currentString = "";
            for (int i=0; i < line.Length; i++) {
                char currentChar = line[i];

                // Each character is buffered before the checks. A delimiter therefore lands in the
                // buffer and has to be trimmed off when its field is closed.
                currentString += currentChar;

                if(currentChar == '"') {
                    string checkBackslash = currentChar.ToString();
                    if (i > 0) checkBackslash = line.Substring(i-1, 2);
                    // A quote right after a backslash neither opens nor closes a quoted part.
                    // Quotes stay in the fields: a,"b,c" splits into a and "b,c" with its quotes.
                    if(checkBackslash != "\\\"") inQuotes = !inQuotes;
                } else if (currentChar == delim && !inQuotes) {
                    split.Add(currentString.Substring(0, currentString.Length - 1));
                    currentString = "";
                }

            }
            // The last field is always added. A trailing delimiter gives an empty last field, and
            // an empty line gives one empty field.
            split.Add(currentString);

            return split;
        }
    }
}
