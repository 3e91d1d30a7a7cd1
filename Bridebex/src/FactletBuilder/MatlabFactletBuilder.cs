/*
 * Escapes text by doubling each single quote and putting a backslash before each double quote,
 * e.g. a'b becomes a''b.
 */
using System;

namespace Bridebex.FactletBuilder
{
    public class MatlabFactletBuilder : StatPackageFactletBuilder
    {

        public MatlabFactletBuilder(String dataName, IConfigManager config)
            : base(dataName, config) { }

        protected override string replaceEscapedCharacters(string input)
        {
            return input.Replace("'", "''").Replace("\"", "\\\"");
        }
    }
}
