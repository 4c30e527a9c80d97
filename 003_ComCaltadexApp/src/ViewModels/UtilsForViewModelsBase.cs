using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Helpers that many view models share.
    /// </summary>
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// Set while the camera is open, so going to the background then keeps the session.
        /// </summary>
        public static bool isUsePhoto = false;

        /// <summary>
        /// The text to show the user for a failure.
        /// </summary>
        public static string GetFriendlyTips(this Exception ex)
        {
            return ex?.Message;
        }

        public static UserDeviceInfo GetUserDeviceInfo()
        {
            DeviceInfo device = AppNatureProxy.GetInstance().GetDeviceNature();
            return new UserDeviceInfo
            {
                DeviceId = device?.ID,
                Model = device?.Model,
                Platform = device?.Platform,
                SystemVersion = device?.Version,
                AppVersion = AppNatureProxy.GetInstance().GetAppNature()?.VersionName
            };
        }

        /// <summary>
        /// True when the two passwords (read back from SetSercurityString) are the same text.
        /// </summary>
        public static bool CompareUserCode(string userCode, string otherUserCode)
        {
            return string.Equals(userCode, otherUserCode);
        }

        /// <summary>
        /// True when the text holds an emoji (a character outside the basic plane, or a pictograph
        /// or dingbat).
        /// </summary>
        public static bool ContainsEmoji(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }
            foreach (char c in source)
            {
                if (char.IsSurrogate(c) || (c >= '\u2600' && c <= '\u27BF'))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool isFastDoubleClick(int interval = 500)
        {
            return ClickUtils.isFastDoubleClick(interval);
        }

        /// <summary>
        /// Ends the session on this device when it has already ended on the server (the token was
        /// dropped after a "重新登录" answer): back to the login page.
        /// </summary>
        public static void Logout()
        {
            if (string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("Token")))
            {
                DeviceEnvironmentProxy.GetInstance().Logout();
            }
        }
    }
}
