using System.Windows.Forms;

namespace Bridebex
{
    /// <summary>
    /// Keys for every stored setting. Members are numbered by position, so inserting or reordering
    /// them changes their integer values wherever a setting is kept or compared as a number; append
    /// new keys at the end instead.
    /// </summary>
    public enum ConfigOptions
    {
        /// <summary>
        /// Data service credentials; the password sits beside the user name under its own key.
        /// </summary>
        DataDirectUserName,
        DataDirectPassword,
        DeveloperCluster,
        /// <summary>
        /// Numeric settings such as this one are read through getConfigInt, and getMinValue and
        /// getMaxValue give the range a stored value is held to.
        /// </summary>
        Timeout,
        HTTPSRetries,
        /// <summary>
        /// Proxy keys take effect together: server, port and proxy credentials all belong to the
        /// manual proxy setup switched by UseManualProxy.
        /// </summary>
        ProxyUserName,
        ProxyPassword,
        ProxyServer,
        UseManualProxy,
        SideBarDataName,
        ProxyPort,
        UseBeta,
        UseTest,
        SuppressSummary,
        SuppressDesc,
        UseOTPCredentials,
        CyveLiaNetId,
        RealtimeUser,
        RealtimeSerial,
        DeviceId,
        /// <summary>
        /// Verbose mode is the switch that addVerboseEvent on the event logger depends on.
        /// </summary>
        VerboseMode,
        NewTimeoutSet,
        SP_BSBM,
        SP_RLF,
        /// <summary>
        /// Size limits for the event log and for its input, read as integers.
        /// </summary>
        EventLogSizeLimit,
        EventLogInputSizeLimit,
        UseRegistry,
        TcpKeepAliveTime,
        TcpKeepAliveInterval,
        SecurityProtocol
    }

    /// <summary>
    /// Stores algorithm configuration settings and specifies an API for
    /// getting and setting those values.
    /// </summary>
    public interface IConfigManager
    {
        /// <summary>
        /// Checks path stored in config file and makes sure the
        /// path exists. If not, it wil reset the path to sample data
        /// directory.
        /// </summary>
        void VerifyAndFixDatabaseState();

        /// <summary>
        /// Returns the string value stored under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name to retrieve.</param>
        /// <returns>The string value stored under the given element name.</returns>
        string getConfigString(ConfigOptions name);

        /// <summary>
        /// Returns the integer value stored under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name to retrieve.</param>
        /// <returns>The integer value stored under the given element name.</returns>
        int getConfigInt(ConfigOptions name);

        /// <summary>
        /// Returns the boolean value stored under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name to retrieve.</param>
        /// <returns>The boolean value stored under the given element name.</returns>
        bool getConfigBool(ConfigOptions name);

        /// <summary>
        /// Untyped read by enum key; the caller casts the result to the stored type.
        /// </summary>
        object getConfigObject(ConfigOptions name);
        /// <summary>
        /// The R_ members take the setting name as a plain string instead of an enum key, so a
        /// misspelled name is not caught at compile time.
        /// </summary>
        object R_getConfigObject(string name);
        bool R_getConfigBool(string name);

        /// <summary>
        /// Untyped overload; a call with a string, int or bool value binds to the typed overloads
        /// below instead.
        /// </summary>
        void setConfig(ConfigOptions name, object value);
        void R_setConfig(string name, object value);

        /// <summary>
        /// Stores a new value under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name under which to store the value.</param>
        /// <param name="value">The value to store under the element name.</param>
        void setConfig(ConfigOptions name, string value);

        /// <summary>
        /// Stores a new value under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name under which to store the value.</param>
        /// <param name="value">The value to store under the element name.</param>
        void setConfig(ConfigOptions name, int value);

        /// <summary>
        /// Stores a new value under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name under which to store the value.</param>
        /// <param name="value">The value to store under the element name.</param>
        void setConfig(ConfigOptions name, bool value);

        /// <summary>
        /// Returns the maximum allowable integer value that can be stored
        /// under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name whose max value should be
        /// retrieved.</param>
        /// <returns>The maximum allowable integer value that can be stored
        /// under the given element name.</returns>
        int getMaxValue(ConfigOptions name);

        /// <summary>
        /// Returns the minimum allowable integer value that can be stored
        /// under the given element name.
        /// </summary>
        /// <param name="name">Enum representing the element name whose min value should be
        /// retrieved.</param>
        /// <returns>The minimum allowable integer value that can be stored
        /// under the given element name.</returns>
        int getMinValue(ConfigOptions name);

        /// <summary>
        /// The ByName members address settings by string name; they suit names that come from
        /// elsewhere, such as a settings screen.
        /// </summary>
        int getConfigIntByName(string name);

        string getConfigStringByName(string name);

        bool getConfigBoolByName(string name);

        void setConfigByName(string name, int val);

        void setConfigByName(string name, string val);

        void setConfigByName(string name, bool val);

        void setConfigByName(string name, object val);

        object getConfigByName(string name);

        /// <summary>
        /// Points the manager at a different configuration file location.
        /// </summary>
        void setPathToConfig(string path);
    }
}
