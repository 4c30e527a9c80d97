using System;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Tells a second tap that follows the last too closely.
    /// </summary>
    public static class ClickUtils
    {
        private static DateTime lastClickTime = DateTime.MinValue;

        /// <summary>
        /// True when the last accepted tap was less than interval milliseconds ago.
        /// </summary>
        public static bool isFastDoubleClick(int interval)
        {
            DateTime now = DateTime.Now;
            if ((now - lastClickTime).TotalMilliseconds < interval)
            {
                return true;
            }
            lastClickTime = now;
            return false;
        }
    }
}
