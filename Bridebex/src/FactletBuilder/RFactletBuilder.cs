/*
 * Escapes text with backslashes. Backslashes are doubled first, so those added before quotes are
 * not doubled again, e.g. a'b becomes a\'b.
 */
using System;

namespace Bridebex.FactletBuilder
{
    public class RFactletBuilder : StatPackageFactletBuilder
    {

        public RFactletBuilder(String dataName, IConfigManager config)
            : base(dataName, config) { }

        protected override string replaceEscapedCharacters(string input)
        {
            return input.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
    }
}
