using System;
using System.Globalization;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Shows a secret string held as the pointer of SetSercurityString (a password field) as its
    /// text, and keeps the text typed as such a pointer.
    /// </summary>
    public class SercurityStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is IntPtr pointer && pointer != IntPtr.Zero ? SharedPreferencesProxy.GetInstance().GetSercurityString(pointer) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return SharedPreferencesProxy.GetInstance().SetSercurityString((string)value ?? string.Empty);
        }
    }
}
