/*
 * Static helpers for the BLL classes: text formatting for organisations, altitudes and metadata
 * values, and code lookup in point cell lists. Others do spherical geometry on Coordinate values,
 * map line colours and get distances through a platform ICalculateUtils service. The last quotes
 * ids for SQL IN lists, and none of the helpers keep state.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Color = Xamarin.Forms.Color;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class UtilsForBll
	{
		/// <summary>
		/// A non-empty designer wins outright. Otherwise the non-empty region parts are joined with
		/// "-" and dashes at either end are trimmed. For example, an empty province with city "A"
		/// and county "B" builds "-A-B", which trims to "A-B".
		/// </summary>
		public static string GetCompany(string designer, string province, string city, string county, string country)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			if (!string.IsNullOrEmpty(designer))
			{
				stringBuilder.Append(designer);
				return stringBuilder.ToString();
			}
			if (!string.IsNullOrEmpty(province))
			{
				stringBuilder.Append(province);
			}
			if (!string.IsNullOrEmpty(city))
			{
				stringBuilder.Append("-" + city);
			}
			if (!string.IsNullOrEmpty(county))
			{
				stringBuilder.Append("-" + county);
			}
			if (!string.IsNullOrEmpty(country))
			{
				stringBuilder.Append("-" + country);
			}
			return stringBuilder.ToString().Trim(new Char[] { '-' });
		}

		/// <summary>
		/// NaN, or exactly double.Epsilon, yields an empty string. Any other value is rounded to
		/// two decimals and formatted with the current culture, so 12.3456 gives "12.35".
		/// </summary>
		public static string GetAltitudeDefault(double altitude)
		{
			if (double.IsNaN(altitude) || altitude == double.Epsilon)
			{
				return string.Empty;
			}
			return Math.Round(altitude, 2).ToString();
		}

		/// <summary>
		///  获取相应的值
		/// </summary>
		/// <param name="key"></param>
		/// <param name="group"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static string GetValueByKeyWithGroupAndType(string key, string group, string type)
		{
			// Returns an empty string when the metadata list for the group and type is missing, or
			// when it has no entry with the key.
			var ret = MetaDataUtils.GetSurveyMetaDataByType(group, type);
			if (ret == null)
			{
				return string.Empty;
			}

			var data = ret.Find(x => x.Key == key);
			if (data == null)
			{
				return string.Empty;
			}

			return data.Value;
		}

        public static ZoneInfoDetailForConstruct GetZoneDetailFromCellModel(List<CellModelInfoForZone> zoneList)
        {
            return ZoneInfoTransform.GetInstance().GetZoneDetailVoFormPo(zoneList);
		}

		/// <summary>
		/// Takes the first cell, in list order, whose key is any of the seven code or name keys, so
		/// no key has priority over another. A null list, no match or a null FormValue all give an
		/// empty string.
		/// </summary>
		public static string GetPointCode(List<CellModelInfoForPoint> cellModelListForPoint)
        {
            string value = cellModelListForPoint?.FirstOrDefault(x => x.Key == JsonConstants.RodCode ||
                                                                      x.Key == JsonConstants.CableCode ||
                                                                      x.Key == JsonConstants.ElectricCode ||
                                                                      x.Key == JsonConstants.HouseName ||
                                                                      x.Key == JsonConstants.CornerName ||
                                                                      x.Key == JsonConstants.CrossarmCode ||
                                                                      x.Key == JsonConstants.SubstationName)?.FormValue;
            if (value != null)
            {
                return value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Computes the great-circle destination on a sphere of radius 6,371,000 m. brng is in
        /// degrees clockwise from north, and distance must be in metres to match R, since d =
        /// distance / R is the angular distance; for example, 1000 m gives d ≈ 0.000157 rad. The
        /// returned longitude is not wrapped into -180..180.
        /// </summary>
        public static Coordinate GetDesLatLng(Coordinate startLatlng, double brng, double distance)
        {
            var R = 6371000.0;

            var lat1 = startLatlng.Latitude;
            var lon1 = startLatlng.Longitude;
            var d = distance / R;
            var brngRad = ToRadians(brng); // 转弧度数
            var lat1Rad = ToRadians(lat1);
            var lon1Rad = ToRadians(lon1);

            var lat = Math.Asin(Math.Sin(lat1Rad) * Math.Cos(d) + Math.Cos(lat1Rad) * Math.Sin(d) * Math.Cos(brngRad));
            var y = Math.Cos(d) - Math.Sin(lat1Rad) * Math.Sin(lat);
            var x = Math.Sin(brngRad) * Math.Sin(d) * Math.Cos(lat1Rad);
            var lng = lon1Rad + Math.Atan2(x, y);

            var lat1_d = ToDegrees(lat);
            var lng1_d = ToDegrees(lng);
            return new Coordinate(lat1_d, lng1_d);
        }

        public static double ToRadians(double a)
        {
            return a / 180.0 * Math.PI;
        }

        public static double ToDegrees(double a)
        {
            return a * 180.0 / Math.PI;
        }
        /// <summary>
        /// 计算2个坐标之间的方位角(以北向和北方向为零度)
        /// </summary>
        /// <param name="startpoint">起始坐标</param>
        /// <param name="endpoint">终止坐标</param>
        /// <returns>方位角</returns>
        public static double AzimuthTo(Coordinate startpoint, Coordinate endpoint)
        {
            var lat1 = ToRadians(startpoint.Latitude);
            var lat2 = ToRadians(endpoint.Latitude);
            var deltaLng = ToRadians(endpoint.Longitude - startpoint.Longitude);
            var y = Math.Sin(deltaLng) * Math.Cos(lat2);
            var x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(deltaLng);
            // Atan2 returns -180..180 degrees, and adding 360 then taking % 360 maps this onto
            // 0..360. For example, -90 becomes 270 (due west).
            return (ToDegrees(Math.Atan2(y, x)) + 360) % 360;
        }

        /// <summary>
        /// Gives the reverse bearing, the forward bearing turned by 180 degrees: 90 becomes 270 and
        /// 300 becomes 120.
        /// </summary>
        public static double FxZzimuthTo(Coordinate startpoint, Coordinate endpoint)
        {
            return (AzimuthTo(startpoint, endpoint) + 180) % 360;
        }

        /// <summary>
        /// Codes "1", "2" and "3" give red, green and blue. Any other value, null included, returns
        /// the colour made by new Color().
        /// </summary>
        public static Color GetLineColor(string lineVoltage)
        {
            var color = new Color();
            switch (lineVoltage)
            {
                case "1":
                    color = Color.Red;
                    break;
                case "2":
                    color = Color.Green;
                    break;
                case "3":
                    color = Color.Blue;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Rounds the platform service's distance to two decimals. A registered ICalculateUtils
        /// implementation must be available to DependencyService.
        /// </summary>
        public static double GetDistanceForPoint(Coordinate startCoor, Coordinate endCoor)
        {
            return Math.Round(DependencyService.Get<ICalculateUtils>().CalculateDistance(startCoor, endCoor),2);

        }
        /// <summary>
        /// 拼接sql 传入的string 类型的参数
        /// </summary>
        /// <param name="lstIds"></param>
        /// <returns></returns>
        public static string UnionListId(List<string> lstIds)
        {
            // Quotes each id and doubles any embedded quotes, so [a, b'c] becomes 'a','b''c'. A
            // null id becomes '', and an empty list gives an empty string.
            var quotedIds = lstIds.Select(c => "'" + c?.Replace("'", "''") + "'").ToList();
            return string.Join(",", quotedIds);
        }

    }
}
