using System;

[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.CaltadexMap.CalculateUtils))]

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Distances on the earth and conversions to the map's BD-09 coordinates (from WGS-84 through
    /// GCJ-02, or from GCJ-02).
    /// </summary>
    public class CalculateUtils : ICalculateUtils
    {
        private const double EarthRadius = 6371008.8;
        private const double KrasovskyA = 6378245.0;
        private const double KrasovskyEe = 0.00669342162296594323;
        private const double XPi = Math.PI * 3000.0 / 180.0;

        public double CalculateDistance(Coordinate start, Coordinate end)
        {
            double lat1 = ToRadians(start.Latitude), lat2 = ToRadians(end.Latitude);
            double dLat = lat2 - lat1, dLng = ToRadians(end.Longitude - start.Longitude);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        public Coordinate CoordinateConverterToBd(Coordinate coordinate, string coordType)
        {
            string type = (coordType ?? string.Empty).ToUpperInvariant();
            if (type.Contains("BD09") || type.Contains("BAIDU"))
            {
                return new Coordinate(coordinate.Latitude, coordinate.Longitude);
            }
            Coordinate gcj = type.Contains("GCJ") || type.Contains("COMMON") ? coordinate : WgsToGcj(coordinate);
            return GcjToBd(gcj);
        }

        public static Coordinate WgsToGcj(Coordinate wgs)
        {
            double lat = wgs.Latitude, lng = wgs.Longitude;
            double dLat = TransformLat(lng - 105.0, lat - 35.0);
            double dLng = TransformLng(lng - 105.0, lat - 35.0);
            double radLat = ToRadians(lat);
            double magic = 1 - KrasovskyEe * Math.Sin(radLat) * Math.Sin(radLat);
            double sqrtMagic = Math.Sqrt(magic);
            dLat = (dLat * 180.0) / ((KrasovskyA * (1 - KrasovskyEe)) / (magic * sqrtMagic) * Math.PI);
            dLng = (dLng * 180.0) / (KrasovskyA / sqrtMagic * Math.Cos(radLat) * Math.PI);
            return new Coordinate(lat + dLat, lng + dLng);
        }

        public static Coordinate GcjToBd(Coordinate gcj)
        {
            double x = gcj.Longitude, y = gcj.Latitude;
            double z = Math.Sqrt(x * x + y * y) + 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) + 0.000003 * Math.Cos(x * XPi);
            return new Coordinate(z * Math.Sin(theta) + 0.006, z * Math.Cos(theta) + 0.0065);
        }

        public static Coordinate BdToGcj(Coordinate bd)
        {
            double x = bd.Longitude - 0.0065, y = bd.Latitude - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * XPi);
            return new Coordinate(z * Math.Sin(theta), z * Math.Cos(theta));
        }

        private static double TransformLat(double x, double y)
        {
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(y * Math.PI) + 40.0 * Math.Sin(y / 3.0 * Math.PI)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * Math.PI) + 320 * Math.Sin(y * Math.PI / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        private static double TransformLng(double x, double y)
        {
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(x * Math.PI) + 40.0 * Math.Sin(x / 3.0 * Math.PI)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * Math.PI) + 300.0 * Math.Sin(x / 30.0 * Math.PI)) * 2.0 / 3.0;
            return ret;
        }

        private static double ToRadians(double degrees) => degrees * Math.PI / 180.0;
    }
}
