using System;
using Com.Caltadex.App.Models;

namespace Xamarin.Forms.CaltadexMap
{
    public interface IMapNavigation
    {
        /// <summary>Opens the chosen map app ("百度地图" or "高德地图") with a route from origin to destination.</summary>
        void StartNavigation(string mapApp, NavigationParam param);

        /// <summary>Where the coordinate of a searched address goes.</summary>
        void RegistCallback(Action<Coordinate> geoCoderCallback);

        /// <summary>Where the address of a coordinate (ReverseGeoCode) goes.</summary>
        void RegistReverseCallback(Action<string> reverseGeoCodeCallback);

        /// <summary>Looks up the address of the coordinate; it goes to the reverse callback.</summary>
        void ReverseGeoCode(Coordinate coordinate);
    }
}
