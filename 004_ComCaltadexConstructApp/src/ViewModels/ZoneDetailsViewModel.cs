using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The stored construction zone that the zone detail page shows.
    /// </summary>
    public class ZoneDetailsViewModel : BaseViewModels
    {
        public ZoneInfoDetailForConstruct zoneInfoDetail { get; set; }

        public ZoneDetailsViewModel(string zoneId)
        {
            zoneInfoDetail = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zoneId);
        }
    }
}
