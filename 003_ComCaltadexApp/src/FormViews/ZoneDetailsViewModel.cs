using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The survey zone details page's model (in the page's namespace: the construction zone page has its own): a stored zone's details: its fields as the server sent them (label and value), and the zone with its survey's state.
    /// </summary>
    public class ZoneDetailsViewModel : BaseViewModels
    {
        public ZoneInfoDetail zoneInfoDetail { get; }

        public List<CellModelInfoForZone> ZoneFields { get; }

        public ZoneDetailsViewModel(string zoneId)
        {
            ZoneFields = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", zoneId).Where(c => !string.IsNullOrEmpty(c.FormLabel)).ToList();
            zoneInfoDetail = ZoneFields.Any() ? ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zoneId) : null;
        }
    }
}
