/*
 * Turns a store of named strings into typed options. Subclasses supply only readValue and
 * writeValue, and every getter and setter here reaches the store through them, converting ints and
 * bools to and from their ToString text. The string-keyed methods map a name onto ConfigOptions
 * case-insensitively and then do the same work. The Defaults table fills gaps and decides the type
 * getConfigObject returns. Timeout alone has bounds that are checked on write.
 */
using System;
using System.Collections.Generic;
using Bridebex.TaltelorException;

namespace Bridebex.Config
{
    /// <summary>
    /// Typed access to the options over a store of plain strings. Subclasses only read and write
    /// one named value; an absent option throws ProjectSettingsNotConfiguredException.
    /// </summary>
    public abstract class BaseConfigManager : IConfigManager
    {
        /// <summary>
        /// Defaults are the fallbacks of CyveLiaOnDemand.SetUpConfig.
        /// </summary>
        protected static readonly Dictionary<ConfigOptions, object> Defaults = new Dictionary<ConfigOptions, object>
        {
            { ConfigOptions.DataDirectUserName, "" }, { ConfigOptions.DataDirectPassword, "" },
            { ConfigOptions.DeveloperCluster, -1 }, { ConfigOptions.Timeout, 930 },
            { ConfigOptions.HTTPSRetries, 1 }, { ConfigOptions.ProxyUserName, "" },
            { ConfigOptions.ProxyPassword, "" }, { ConfigOptions.ProxyServer, "" },
            { ConfigOptions.UseManualProxy, false }, { ConfigOptions.SideBarDataName, "data" },
            { ConfigOptions.ProxyPort, "" }, { ConfigOptions.UseBeta, false },
            { ConfigOptions.UseTest, false }, { ConfigOptions.SuppressSummary, false },
            { ConfigOptions.SuppressDesc, false }, { ConfigOptions.UseOTPCredentials, false },
            { ConfigOptions.CyveLiaNetId, "" }, { ConfigOptions.RealtimeUser, "" },
            { ConfigOptions.RealtimeSerial, "" }, { ConfigOptions.DeviceId, "" },
            { ConfigOptions.VerboseMode, false }, { ConfigOptions.NewTimeoutSet, false },
            { ConfigOptions.SP_BSBM, false }, { ConfigOptions.SP_RLF, true },
            { ConfigOptions.EventLogSizeLimit, 50000 }, { ConfigOptions.EventLogInputSizeLimit, 500 },
            { ConfigOptions.UseRegistry, true }, { ConfigOptions.TcpKeepAliveTime, 60000 },
            { ConfigOptions.TcpKeepAliveInterval, 5000 }, { ConfigOptions.SecurityProtocol, "Tls12" }
        };

        /// <summary>
        /// Returns the stored text, or null when the option is absent.
        /// </summary>
        protected abstract string readValue(string name);

        protected abstract void writeValue(string name, string value);

        /// <summary>
        /// Writes the default's text only for options that read back as null, so stored values stay
        /// as they are. A bool default is stored as "False" or "True", which bool.Parse accepts.
        /// </summary>
        public void VerifyAndFixDatabaseState()
        {
            foreach (var option in Defaults)
            {
                if (readValue(option.Key.ToString()) == null)
                    writeValue(option.Key.ToString(), option.Value.ToString());
            }
        }

        public string getConfigString(ConfigOptions name)
        {
            // An option set to an empty string comes back empty; only null counts as unconfigured.
            string value = readValue(name.ToString());
            if (value == null)
                throw new ProjectSettingsNotConfiguredException("Setting " + name + " is not configured");
            return value;
        }

        public int getConfigInt(ConfigOptions name)
        {
            // Throws FormatException when the stored text is not a whole number, for example an
            // empty string.
            return int.Parse(getConfigString(name));
        }

        public bool getConfigBool(ConfigOptions name)
        {
            return bool.Parse(getConfigString(name));
        }

        /// <summary>
        /// The value comes back typed like the option's default.
        /// </summary>
        public object getConfigObject(ConfigOptions name)
        {
            // Throws KeyNotFoundException for an option with no entry in Defaults. Timeout, whose
            // default is 930, comes back as a boxed int.
            object defaultValue = Defaults[name];
            if (defaultValue is int)
                return getConfigInt(name);
            if (defaultValue is bool)
                return getConfigBool(name);
            return getConfigString(name);
        }

        public object R_getConfigObject(string name) { return getConfigObject(toOption(name)); }

        public bool R_getConfigBool(string name) { return getConfigBool(toOption(name)); }

        public void setConfig(ConfigOptions name, object value)
        {
            // Routes to the typed overload so that ints still pass the bounds check. Anything
            // else, null included, becomes text through Convert.ToString.
            if (value is int)
                setConfig(name, (int)value);
            else if (value is bool)
                setConfig(name, (bool)value);
            else
                setConfig(name, Convert.ToString(value));
        }

        public void R_setConfig(string name, object value) { setConfig(toOption(name), value); }

        public void setConfig(ConfigOptions name, string value)
        {
            writeValue(name.ToString(), value);
        }

        public void setConfig(ConfigOptions name, int value)
        {
            // Outside Timeout the bounds are int.MinValue and int.MaxValue, so no other int can
            // fail here.
            if (value < getMinValue(name) || value > getMaxValue(name))
                throw new ValueNotWithinBoundsException(name + " must be between " + getMinValue(name) + " and " + getMaxValue(name) + ", got " + value);
            writeValue(name.ToString(), value.ToString());
        }

        public void setConfig(ConfigOptions name, bool value)
        {
            writeValue(name.ToString(), value.ToString());
        }

        public int getMaxValue(ConfigOptions name)
        {
            // Timeout limits come from the application settings; every other option gets the full
            // int range.
            return name == ConfigOptions.Timeout ? Properties.Settings.Default.Timeout_Max : int.MaxValue;
        }

        public int getMinValue(ConfigOptions name)
        {
            return name == ConfigOptions.Timeout ? Properties.Settings.Default.Timeout_Min : int.MinValue;
        }

        public int getConfigIntByName(string name) { return getConfigInt(toOption(name)); }

        public string getConfigStringByName(string name) { return getConfigString(toOption(name)); }

        public bool getConfigBoolByName(string name) { return getConfigBool(toOption(name)); }

        public void setConfigByName(string name, int val) { setConfig(toOption(name), val); }

        public void setConfigByName(string name, string val) { setConfig(toOption(name), val); }

        public void setConfigByName(string name, bool val) { setConfig(toOption(name), val); }

        public void setConfigByName(string name, object val) { setConfig(toOption(name), val); }

        public object getConfigByName(string name) { return getConfigObject(toOption(name)); }

        /// <summary>
        /// Does nothing here; a subclass that keeps its options in a folder overrides it.
        /// </summary>
        public virtual void setPathToConfig(string path) { }

        protected static ConfigOptions toOption(string name)
        {
            // Matching ignores case, so "timeout" gives ConfigOptions.Timeout; a name that is not
            // a member throws ArgumentException.
            return (ConfigOptions)Enum.Parse(typeof(ConfigOptions), name, true);
        }
    }
}
