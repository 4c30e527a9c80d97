using System;
using Com.Caltadex.App.Models;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Hands a route to the outside map app through its URI scheme (GCJ-02 coordinates), and looks up addresses. The
    /// map provider's geocoder is an online search: with no network to it here, an address looked up comes back empty.
    /// </summary>
    public class MapNavigation : IMapNavigation
    {
        private Action<Coordinate> geoCoderCallback;

        private Action<string> reverseGeoCodeCallback;

        public void RegistCallback(Action<Coordinate> geoCoderCallback)
        {
            this.geoCoderCallback = geoCoderCallback;
        }

        public void RegistReverseCallback(Action<string> reverseGeoCodeCallback)
        {
            this.reverseGeoCodeCallback = reverseGeoCodeCallback;
        }

        public void ReverseGeoCode(Coordinate coordinate)
        {
            reverseGeoCodeCallback?.Invoke(string.Empty);
        }

        public void StartNavigation(string mapApp, NavigationParam param)
        {
            string uri = mapApp == "高德地图"
                ? $"androidamap://route/plan/?sourceApplication=caltadex&slat={param.OriginLat}&slon={param.OriginLng}&dlat={param.DestLat}&dlon={param.DestLng}&dev=0&t=0"
                : $"baidumap://map/direction?origin={param.OriginLat},{param.OriginLng}&destination={param.DestLat},{param.DestLng}&coord_type=gcj02&mode=driving&src=caltadex";
            Device.OpenUri(new Uri(uri));
        }
    }
}
