using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Track correction. A linear correction fits a straight line through the pins (least squares)
    /// and moves each pin onto it. A road correction needs the map provider's online road search,
    /// which is not reachable here: it reports -2 (no network).
    /// </summary>
    public class RouteSearchService : IRouteSearchService
    {
        private CoorectFinishedCallback callback;

        public void RegistResultCallBack(CoorectFinishedCallback callback)
        {
            this.callback = callback;
        }

        public void RequestCorrectByRoad(IList<Pin> pins)
        {
            callback?.Invoke(new List<Coordinate>(), CorrectType.Route, -2);
        }

        public void StopCorrectByRoad()
        {
        }

        public void RequestCorrectByLinear(IList<Pin> pins)
        {
            var points = pins.Select(p => p.Coordinate).ToList();
            double r2;
            var result = FitLine(points, out r2);
            callback?.Invoke(result, CorrectType.Linear, r2);
        }

        /// <summary>
        /// Total least squares line through the points (longitude as x, latitude as y); returns
        /// the points projected onto it and R2, the squared correlation of the points.
        /// </summary>
        public static IList<Coordinate> FitLine(IList<Coordinate> points, out double r2)
        {
            double mx = points.Average(p => p.Longitude), my = points.Average(p => p.Latitude);
            double sxx = points.Sum(p => (p.Longitude - mx) * (p.Longitude - mx));
            double syy = points.Sum(p => (p.Latitude - my) * (p.Latitude - my));
            double sxy = points.Sum(p => (p.Longitude - mx) * (p.Latitude - my));
            double angle = 0.5 * Math.Atan2(2 * sxy, sxx - syy);
            double dx = Math.Cos(angle), dy = Math.Sin(angle);
            r2 = sxx == 0 || syy == 0 ? 1 : sxy * sxy / (sxx * syy);
            return points.Select(p =>
            {
                double t = (p.Longitude - mx) * dx + (p.Latitude - my) * dy;
                return new Coordinate(my + t * dy, mx + t * dx);
            }).ToList();
        }
    }
}
