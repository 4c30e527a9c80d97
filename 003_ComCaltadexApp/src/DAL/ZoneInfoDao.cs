using System.Linq;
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
        /// The zones that have a survey.
        /// </summary>
        public List<ZoneInfo> GetAllZoneInfoWithSurveyData()
        {
            return Query("SELECT * FROM \"ZoneInfo\" WHERE \"Id\" IN (SELECT \"ZoneId\" FROM \"SurveyInfo\")");
        }

        /// <summary>
        /// The zones whose survey holds no survey data (no live points) yet.
        /// </summary>
        public List<ZoneInfo> GetZoneInfoSurveyDataNull()
        {
            return Query("SELECT * FROM \"ZoneInfo\" WHERE \"Id\" IN (SELECT \"ZoneId\" FROM \"SurveyInfo\" WHERE \"Id\" NOT IN (SELECT \"SurveyId\" FROM \"PointInfo\" WHERE \"SurveyId\" IS NOT NULL AND \"RecordState\" <> 2))");
        }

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
    
        /// <summary>
        /// The zones whose survey was downloaded for one of these periods (the survey's Type).
        /// </summary>
        public List<ZoneInfo> GetZoneInfosBySureyType(List<string> types)
        {
            return Query($"SELECT * FROM \"ZoneInfo\" WHERE \"Id\" IN (SELECT \"ZoneId\" FROM \"SurveyInfo\" WHERE \"Type\" IN ({Marks(types.Count)}))", types.Cast<object>().ToArray());
        }

        public int DeleteZone(string zoneId)
        {
            return DeleteByColumn("Id", zoneId);
        }
}
}
