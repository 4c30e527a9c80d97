using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.DAL;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The logged-in user's menu rights (the login answer's userRights: [{menuId, edit}]), kept
    /// in the user's folder (serialize/{userId}/UserRights). edit "1" may change data, "0" only
    /// look.
    /// </summary>
    public static class UserRightsUtils
    {
        private static string rightsUserId;
        private static JArray rights;
        // A read on another thread while the login writes a new user's file must not keep the rights it found before.
        private static readonly object gate = new object();

        public static void WriteUserRightsToFile(JToken userRights)
        {
            lock (gate)
            {
                File.WriteAllText(DeviceEnvironmentProxy.GetInstance().GetAppUserRightsPath(DataApp.userId), userRights.ToString());
                rights = null;
            }
        }

        /// <summary>
        /// The ids of the menus the user may open.
        /// </summary>
        public static List<string> MenuList => GetRights().Select(r => r["menuId"]?.ToString()).ToList();

        public static bool IsEditByMenuPrivilege(string menuId)
        {
            return GetRights().Any(r => r["menuId"]?.ToString() == menuId && r["edit"]?.ToString() == "1");
        }

        /// <summary>
        /// Whether the user holds the menu that allows clocking in and taking photos there.
        /// </summary>
        public static bool IsDaKaPaiZhaoByMenuPrivilege(string menuId)
        {
            return MenuList.Contains(menuId);
        }

        public static bool IsOnlyCheckByMenuPrivilege(string menuId)
        {
            return GetRights().Any(r => r["menuId"]?.ToString() == menuId && r["edit"]?.ToString() != "1");
        }

        private static JArray GetRights()
        {
            lock (gate)
            {
                if (rights == null || rightsUserId != DataApp.userId)
                {
                    string path = DeviceEnvironmentProxy.GetInstance().GetAppUserRightsPath(DataApp.userId);
                    rights = File.Exists(path) ? JArray.Parse(File.ReadAllText(path)) : new JArray();
                    rightsUserId = DataApp.userId;
                }
                return rights;
            }
        }
    }
}
