using System.Linq;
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
    
        public void FirstDeleteThenInsertZoneData(string zoneId, List<CellModelInfoForZone> list)
        {
            FirstDeleteThenInsert("MainId", zoneId, list);
        }

        public int DeleteAllByIds(string column, List<string> values)
        {
            return DeleteByColumnValues(column, values);
        }

        public void FirstDeleteThenInsertSurveyData(string mainId, List<CellModelInfoForZone> list)
        {
            FirstDeleteThenInsert("MainId", mainId, list);
        }

        public int DeleteCellModelInfoForZone(string mainId)
        {
            return DeleteByColumn("MainId", mainId);
        }

        public int UpdateServeyState(CellModelInfoForZone stateRow)
        {
            return Update(stateRow);
        }

        /// <summary>
        /// Deletes the state and progress rows of these owners, which a download brings again.
        /// </summary>
        public int DelectByMainIdAndKey(List<string> mainIds)
        {
            return Connection.Execute($"DELETE FROM \"CellModelInfoForZone\" WHERE \"Key\" IN ('STATE', 'zoneProcess') AND \"MainId\" IN ({Marks(mainIds.Count)})", mainIds.Cast<object>().ToArray());
        }
}
}
