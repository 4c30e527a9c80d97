using System;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The platform's key-value settings store, reached through SharedPreferencesProxy.
    /// </summary>
    public interface ISharedPreferences
    {
        string GetFunc(string key);

        /// <summary>
        /// The value comes first and the key second.
        /// </summary>
        void SetFunc(string value, string key);

        void RemoveFunc(string key);

        /// <summary>
        /// Keeps a secret string outside managed strings; GetSercurityString reads it back.
        /// </summary>
        IntPtr SetSercurityString(string str);

        string GetSercurityString(IntPtr intPtr);
    }
}
