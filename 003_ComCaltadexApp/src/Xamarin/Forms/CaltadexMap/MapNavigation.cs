using System;
using Com.Caltadex.App.Models;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>Hands a route to the outside map app through its URI scheme (GCJ-02 coordinates).</summary>
    public class MapNavigation : IMapNavigation
    {
        public void StartNavigation(string mapApp, NavigationParam param)
        {
            string uri = mapApp == "高德地图"
                ? $"androidamap://route/plan/?sourceApplication=caltadex&slat={param.OriginLat}&slon={param.OriginLng}&dlat={param.DestLat}&dlon={param.DestLng}&dev=0&t=0"
                : $"baidumap://map/direction?origin={param.OriginLat},{param.OriginLng}&destination={param.DestLat},{param.DestLng}&coord_type=gcj02&mode=driving&src=caltadex";
            Device.OpenUri(new Uri(uri));
        }
    }
}
