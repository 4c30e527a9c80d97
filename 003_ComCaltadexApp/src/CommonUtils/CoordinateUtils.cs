using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Geometry on the map: distances, bearings and destinations, points along a span, area and
    /// China checks, conversions between WGS-84, GCJ-02 and BD-09, and degrees-minutes-seconds.
    /// </summary>
    public static class CoordinateUtils
    {
        private const double EarthRadius = 6371008.8;

        /// <summary>The survey coordinate type of the zone being worked on (SurveyCoordType).</summary>
        public static string MapCoordType { get; private set; }

        public static void SetMapCoordType(string surveyCoordType)
        {
            MapCoordType = surveyCoordType;
        }

        /// <summary>Distance in metres, to two decimals.</summary>
        public static double CalCoodinateDistance(Coordinate start, Coordinate end)
        {
            return Math.Round(new CalculateUtils().CalculateDistance(start, end), 2);
        }

        public static double CalCoodinateDistance(double lat1, double lng1, double lat2, double lng2)
        {
            return CalCoodinateDistance(new Coordinate(lat1, lng1), new Coordinate(lat2, lng2));
        }

        /// <summary>The point at the given distance (metres) and bearing (degrees from north, clockwise).</summary>
        public static Coordinate GetDesLatLng(Coordinate start, double angle, double distance)
        {
            double bearing = angle * Math.PI / 180, delta = distance / EarthRadius;
            double lat1 = start.Latitude * Math.PI / 180, lng1 = start.Longitude * Math.PI / 180;
            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(delta) + Math.Cos(lat1) * Math.Sin(delta) * Math.Cos(bearing));
            double lng2 = lng1 + Math.Atan2(Math.Sin(bearing) * Math.Sin(delta) * Math.Cos(lat1), Math.Cos(delta) - Math.Sin(lat1) * Math.Sin(lat2));
            return new Coordinate(lat2 * 180 / Math.PI, lng2 * 180 / Math.PI);
        }

        /// <summary>The bearing (degrees 0-360, clockwise from north) of a rotation-vector reading: Android's
        /// azimuth, getOrientation's atan2 of the rotation matrix's R[1] and R[4].</summary>
        public static double GetAzimuth(float x, float y, float z, float w)
        {
            return (Math.Atan2(2 * (x * y - z * w), 1 - 2 * (x * x + z * z)) * 180 / Math.PI + 360) % 360;
        }

        /// <summary>Bearing from start to end, in degrees from north.</summary>
        public static double GetBearing(Coordinate start, Coordinate end)
        {
            double lat1 = start.Latitude * Math.PI / 180, lat2 = end.Latitude * Math.PI / 180;
            double dLng = (end.Longitude - start.Longitude) * Math.PI / 180;
            double y = Math.Sin(dLng) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLng);
            return Math.Atan2(y, x) * 180 / Math.PI;
        }

        /// <summary>
        /// The new points of a line. fdLocation divides the line from start to end into count
        /// spans and gives the points between (and at) the end; sxLocation carries the line from
        /// start through end on, count spans of span metres beyond end.
        /// </summary>
        public static List<Coordinate> GetCoordinatesByLocationStyle(Coordinate start, Coordinate end, int count, double span, string locationStyle)
        {
            var result = new List<Coordinate>();
            for (int i = 1; i <= count; i++)
            {
                if (locationStyle == "fdLocation")
                {
                    result.Add(new Coordinate(
                        start.Latitude + (end.Latitude - start.Latitude) * i / count,
                        start.Longitude + (end.Longitude - start.Longitude) * i / count));
                }
                else
                {
                    result.Add(GetDesLatLng(end, GetBearing(start, end), span * i));
                }
            }
            return result;
        }

        public static bool IsOutOfChina(double lng, double lat)
        {
            return lng < 72.004 || lng > 137.8347 || lat < 0.8293 || lat > 55.8271;
        }

        public static bool IsOutOfDistance(Coordinate coord, Coordinate locateCoord, double distanceLimit)
        {
            return CalCoodinateDistance(coord, locateCoord) > distanceLimit;
        }

        /// <summary>Outside every survey area; with no areas set, nothing is out of range.</summary>
        public static bool IsOutOfRange(Coordinate coord, List<Coordinate[]> rangeLimits)
        {
            if (rangeLimits == null || rangeLimits.Count == 0)
            {
                return false;
            }
            return rangeLimits.All(area => coord.IsInPolygon(area) < 0);
        }

        public static Coordinate Gps84ConvertToGcj02(Coordinate wgs)
        {
            return IsOutOfChina(wgs.Longitude, wgs.Latitude) ? new Coordinate(wgs.Latitude, wgs.Longitude) : CalculateUtils.WgsToGcj(wgs);
        }

        public static Coordinate Gps84ConvertToGcj02(double lng, double lat)
        {
            return Gps84ConvertToGcj02(new Coordinate(lat, lng));
        }

        public static Coordinate Bd09ConvertToGcj02(Coordinate bd)
        {
            return CalculateUtils.BdToGcj(bd);
        }

        public static IEnumerable<Coordinate> BatchBd09ConvertToGcj02(IEnumerable<Coordinate> coordinates)
        {
            return coordinates.Select(Bd09ConvertToGcj02);
        }

        /// <summary>Degrees from a degrees-minutes-seconds text ("116°24′14.4″", "116.24.14.4", ...).</summary>
        public static double Dms2D(string dms)
        {
            var parts = Regex.Matches(dms ?? string.Empty, @"\d+(\.\d+)?").Cast<Match>()
                .Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToList();
            double value = 0;
            for (int i = 0; i < parts.Count && i < 3; i++)
            {
                value += parts[i] / Math.Pow(60, i);
            }
            return dms != null && dms.TrimStart().StartsWith("-") ? -value : value;
        }

        /// <summary>The point as degrees-minutes-seconds text, longitude then latitude.</summary>
        public static string GetD2Dms(double lng, double lat, string surveyCoordType)
        {
            return D2Dms(lng) + "," + D2Dms(lat);
        }

        private static string D2Dms(double degrees)
        {
            double abs = Math.Abs(degrees);
            int d = (int)abs;
            int m = (int)((abs - d) * 60);
            double s = Math.Round(((abs - d) * 60 - m) * 60, 2);
            return (degrees < 0 ? "-" : string.Empty) + d + "°" + m + "′" + s.ToString(CultureInfo.InvariantCulture) + "″";
        }
    }
}
