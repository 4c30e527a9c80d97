using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The zones downloaded to the device.
    /// </summary>
    public class ZoneInfoDao : BaseDao<ZoneInfoDao, ZoneInfo>
    {
        /// <summary>
        /// Stores the forecast rows (FORCAST_TIME, FORCAST_INFO) of zones: each row replaces the
        /// value and label of the zone's row of that Key, or is added when the zone has none.
        /// </summary>
        public void UpdateAllForcast(List<CellModelInfoForZone> updateZoneList)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var row in updateZoneList)
                {
                    var updated = Connection.Execute("UPDATE \"CellModelInfoForZone\" SET \"FormValue\" = ?, \"FormLabel\" = ? WHERE \"MainId\" = ? AND \"Key\" = ?",
                        row.FormValue, row.FormLabel, row.MainId, row.Key);
                    if (updated == 0)
                    {
                        Connection.InsertOrReplace(row);
                    }
                }
            });
        }
    }
}
