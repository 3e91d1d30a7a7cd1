/*
 * Options live in a dictionary handed in by the caller and kept in a protected field, so
 * subclasses can use it too; every read and write locks on that dictionary.
 */
using System.Collections.Generic;

namespace Bridebex.Config
{
    /// <summary>
    /// Keeps the options only in the given dictionary, keyed by option name.
    /// </summary>
    public class LocalMemoryConfigManager : BaseConfigManager
    {
        protected Dictionary<string, string> values;

        public LocalMemoryConfigManager(Dictionary<string, string> values)
        {
            this.values = values;
        }

        protected override string readValue(string name)
        {
            // An unknown name gives null rather than throwing.
            lock (values)
                return values.TryGetValue(name, out string value) ? value : null;
        }

        protected override void writeValue(string name, string value)
        {
            lock (values)
                values[name] = value;
        }
    }
}
