using Com.Caltadex.App.Models;

namespace Xamarin.Forms.CaltadexMap
{
    public interface IMapNavigation
    {
        /// <summary>Opens the chosen map app ("百度地图" or "高德地图") with a route from origin to destination.</summary>
        void StartNavigation(string mapApp, NavigationParam param);
    }
}
