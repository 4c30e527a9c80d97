using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of zones and of their surveys.
    /// </summary>
    public class CellModelInfoForZoneDao : BaseDao<CellModelInfoForZoneDao, CellModelInfoForZone>
    {
        public List<CellModelInfoForZone> GetAllByMainId(string mainId)
        {
            return GetByColumnValue("MainId", mainId);
        }

        /// <summary>
        /// The field rows of the zone's survey.
        /// </summary>
        public List<CellModelInfoForZone> GetSurvryCellListByZoneId(string zoneId)
        {
            return Query("SELECT * FROM \"CellModelInfoForZone\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"SurveyInfo\" WHERE \"ZoneId\" = ?)", zoneId);
        }
    }
}
