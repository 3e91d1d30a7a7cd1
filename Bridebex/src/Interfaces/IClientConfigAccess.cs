namespace Bridebex.Interfaces
{
    /// <summary>
    /// Allows arbitrary parameters to be saved and retrieved to storage
    /// on the client machine.
    /// </summary>
    public interface IClientConfigAccess
    {
        /// <summary>
        /// Store the given integer value with the given name on the client.
        /// </summary>
        /// <param name="valueName">The name to store the given value under.</param>
        /// <param name="value">The integer value to store on the client.</param>
        void SetValue(string valueName, int value);

        /// <summary>
        /// Store the given string value with the given name on the client.
        /// </summary>
        /// <param name="valueName">The name to store the given value under.</param>
        /// <param name="value">The string value to store on the client.</param>
        void SetValue(string valueName, string value);

        /// <summary>
        /// Store the given boolean value with the given name on the client.
        /// </summary>
        /// <param name="valueName">The name to store the given value under.</param>
        /// <param name="value">The boolean value to store on the client.</param>
        void SetValue(string valueName, bool value);

        /// <summary>
        /// Store the given long value with the given name on the client.
        /// </summary>
        /// <param name="valueName">The name to store the given value under.</param>
        /// <param name="value">The long value to store on the client.</param>
        void SetValue(string valueName, long value);

        /// <summary>
        /// Get the nullable int value stored on the client with the given name.
        /// </summary>
        /// <param name="valueName">The name of the value to retrieve.</param>
        /// <param name="defaultValue">The default value to return.</param>
        /// <returns>The nullable int value stored on the client with the given name.</returns>
        int? GetValueInt(string valueName, int? defaultValue);

        /// <summary>
        /// Returns the string value stored on the client with the given name.
        /// </summary>
        /// <param name="valueName">The name of the value to retrieve.</param>
        /// <param name="defaultValue">The default value to return.</param>
        /// <returns>The string value stored on the client with the given name.</returns>
        string GetValueString(string valueName, string defaultValue);

        /// <summary>
        /// Returns the nullable bool value stored on the client with the given name.
        /// </summary>
        /// <param name="valueName">The name of the value to retrieve.</param>
        /// <param name="defaultValue">The default value to return.</param>
        /// <returns>The nullable bool value stored on the client with the given name.</returns>
        bool? GetValueBool(string valueName, bool? defaultValue);

        /// <summary>
        /// Returns the object value stored on the client with the given name.
        /// </summary>
        /// <param name="valueName">The name of the value to retrieve.</param>
        /// <param name="defaultValue">The default value to return.</param>
        /// <returns>The object value stored on the client with the given name.</returns>
        object GetValueObject(string valueName, object defaultValue);

        /// <summary>
        /// Untyped store; calls with an int, string, bool or long value still bind to the typed
        /// overloads above, so only other types come here.
        /// </summary>
        void SetValue(string name, object value);

        /// <summary>
        /// Typed read by name; unlike the GetValue methods above it takes no default, so the caller
        /// cannot say what to return for an absent name.
        /// </summary>
        T GetValue<T>(string name);
    }
}
