using System;
using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// One door to the platform's settings store (registered with DependencyService).
    /// </summary>
    public class SharedPreferencesProxy : ISharedPreferences
    {
        private static readonly SharedPreferencesProxy instance = new SharedPreferencesProxy();

        private SharedPreferencesProxy()
        {
        }

        public static SharedPreferencesProxy GetInstance()
        {
            return instance;
        }

        private static ISharedPreferences Platform => DependencyService.Get<ISharedPreferences>();

        public string GetFunc(string key) => Platform.GetFunc(key);

        public void SetFunc(string value, string key) => Platform.SetFunc(value, key);

        public void RemoveFunc(string key) => Platform.RemoveFunc(key);

        public IntPtr SetSercurityString(string str) => Platform.SetSercurityString(str);

        public string GetSercurityString(IntPtr intPtr) => Platform.GetSercurityString(intPtr);
    }
}
