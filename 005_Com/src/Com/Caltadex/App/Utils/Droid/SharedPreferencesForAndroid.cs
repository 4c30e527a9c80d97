/*
 * Keeps string settings in the private shared-preferences file "default" of the application
 * context, and converts strings to and from BSTR pointers through SecureString. Each call reopens
 * the preferences. Writes use Apply, which updates memory at once and saves to disk in the
 * background.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Android.Content;

namespace Com.Caltadex.App.Utils.Droid
{
    public class SharedPreferencesForAndroid : ISharedPreferences
    {
        static Context context = Android.App.Application.Context;

        Android.Content.ISharedPreferences SharedPreferences;

        public string GetFunc(string key)
        {
            SharedPreferences = context.GetSharedPreferences("default", FileCreationMode.Private);
            var urStr = SharedPreferences.GetString(key, null);
            return urStr;
        }

        public void RemoveFunc(string key)
        {
            
                SharedPreferences = context.GetSharedPreferences("default", FileCreationMode.Private);
                SharedPreferences.Edit().Remove(key).Apply();
            
        }

        /// <summary>
        /// Takes the value before the key, the reverse order of PutString.
        /// </summary>
        public void SetFunc(string value, string key)
        {
           
                SharedPreferences = context.GetSharedPreferences("default", FileCreationMode.Private);
                SharedPreferences.Edit().PutString(key, value).Apply();
            
        }

        /// <summary>
        /// A null string gives IntPtr.Zero. Otherwise the caller owns the returned unmanaged BSTR,
        /// which nothing here frees.
        /// </summary>
        public IntPtr SetSercurityString(string str)
        {
            if (str == null) return IntPtr.Zero;
            SecureString securestr =new SecureString();
            string value = str;
            foreach (char cc in value)
            {
                securestr.AppendChar(cc);
            }
            return Marshal.SecureStringToBSTR(securestr);
        }

        public String GetSercurityString(IntPtr intPtr)
        {
            return Marshal.PtrToStringBSTR(intPtr);
        }
    }
}
