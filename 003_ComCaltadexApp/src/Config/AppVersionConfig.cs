using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Config
{
    /// <summary>
    /// The build's switches and the session's settings that many screens read.
    /// </summary>
    public static class AppVersionConfig
    {
        /// <summary>
        /// In safety-test builds, going to the background logs the user out (App.OnSleep).
        /// </summary>
        public static bool IS_SAFETY_TEST_MODE = false;

        /// <summary>
        /// Set after a login, so the screens reload the user's data.
        /// </summary>
        public static bool IS_UPDATE_CUST_DATA = false;

        /// <summary>
        /// The user's survey area (UserDetails.Range): polygons of coordinates.
        /// </summary>
        public static List<List<Coordinate>> RANGE;

        /// <summary>
        /// The professional types of projects (key, name) that the management board filters by.
        /// </summary>
        public static readonly Dictionary<string, string> PROJECT_TYPE = new Dictionary<string, string>
        {
            { "1", "配网工程" },
            { "2", "农网工程" },
        };

        /// <summary>
        /// The kinds of points the map's location panel offers for each way of placing a point:
        /// by offset from a point (ydLocation), along a traverse (fdLocation, sxLocation), and for
        /// a monument (lpLocation).
        /// </summary>
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_YD = PointTypeList(
            PointTypeConsts.Rod, PointTypeConsts.Cable, PointTypeConsts.Electric, PointTypeConsts.Substation,
            PointTypeConsts.Corner, PointTypeConsts.Feature, PointTypeConsts.House);
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_FDSX = PointTypeList(
            PointTypeConsts.Rod, PointTypeConsts.Cable, PointTypeConsts.Corner);
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_LP = PointTypeList(PointTypeConsts.Feature);

        /// <summary>
        /// The ways of placing a point that the location panel offers (定位方式).
        /// </summary>
        public static readonly List<PullDownListEntity> LOCATION_STYLES = new List<PullDownListEntity>
        {
            new PullDownListEntity { Key = "ydLocation", Value = "依点" },
            new PullDownListEntity { Key = "fdLocation", Value = "分导线点" },
            new PullDownListEntity { Key = "sxLocation", Value = "闭合导线" },
            new PullDownListEntity { Key = "lpLocation", Value = "立碑" },
        };

        private static List<PullDownListEntity> PointTypeList(params string[] types)
        {
            return types.Select(t => new PullDownListEntity { Key = t, Value = PointTypeConsts.PointTypeDics[t] }).ToList();
        }

        /// <summary>
        /// The backend's address, "http://HostIP:HostPort", from the settings that the address
        /// page (SetHttpAddressViewModel) writes, with that page's defaults while none are stored.
        /// </summary>
        public static string getHost()
        {
            string ip = SharedPreferencesProxy.GetInstance().GetFunc("HostIP");
            string port = SharedPreferencesProxy.GetInstance().GetFunc("HostPort");
            if (string.IsNullOrEmpty(ip))
            {
                ip = "172.16.13.133";
            }
            if (string.IsNullOrEmpty(port))
            {
                port = "22080";
            }
            return "http://" + ip + ":" + port;
        }
    }
}
