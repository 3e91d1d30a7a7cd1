/*
 * Reads and writes named values in a per-user registry key, which is opened afresh and disposed
 * for every access under one shared lock. The typed setters all pass through SetValue(string,
 * object), and bools are stored as their text ("True" or "False"). The typed getters read through
 * GetValueObject with a null default, so a missing value returns the caller's default and any
 * other value goes through Convert.
 */
using System;
using Bridebex.Interfaces;
using Microsoft.Win32;

namespace Bridebex.Config
{
    /// <summary>
    /// Keeps named values under HKEY_CURRENT_USER\Software\CyveLiaOnDemand (Mono keeps that key in
    /// files under the user's profile).
    /// </summary>
    public class WindowsRegistry : IClientConfigAccess
    {
        public const string KeyPath = @"Software\CyveLiaOnDemand";
        // Mono's file-backed registry loses values when the key is opened on several threads at
        // once, so every open with its read or write holds this lock.
        private static readonly object keyLock = new object();

        private static RegistryKey OpenKey()
        {
            // CreateSubKey opens the key and creates it first if it is missing, so a read on a
            // fresh profile still gets a key.
            return Registry.CurrentUser.CreateSubKey(KeyPath);
        }

        public void SetValue(string valueName, int value) { SetValue(valueName, (object)value); }

        public void SetValue(string valueName, string value) { SetValue(valueName, (object)value); }

        public void SetValue(string valueName, bool value) { SetValue(valueName, (object)value.ToString()); }

        public void SetValue(string valueName, long value) { SetValue(valueName, (object)value); }

        public void SetValue(string name, object value)
        {
            lock (keyLock)
                using (RegistryKey key = OpenKey())
                    key.SetValue(name, value);
        }

        public object GetValueObject(string valueName, object defaultValue)
        {
            lock (keyLock)
                using (RegistryKey key = OpenKey())
                    return key.GetValue(valueName, defaultValue);
        }

        public int? GetValueInt(string valueName, int? defaultValue)
        {
            object value = GetValueObject(valueName, null);
            return value == null ? defaultValue : Convert.ToInt32(value);
        }

        public string GetValueString(string valueName, string defaultValue)
        {
            object value = GetValueObject(valueName, null);
            return value == null ? defaultValue : value.ToString();
        }

        public bool? GetValueBool(string valueName, bool? defaultValue)
        {
            object value = GetValueObject(valueName, null);
            return value == null ? defaultValue : Convert.ToBoolean(value);
        }

        public T GetValue<T>(string name)
        {
            // This has no default: a missing value passes null to Convert.ChangeType, which gives
            // null for reference types but throws for value types such as int.
            return (T)Convert.ChangeType(GetValueObject(name, null), typeof(T));
        }
    }
}
