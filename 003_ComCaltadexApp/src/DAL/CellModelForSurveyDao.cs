using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of surveys (CellModelInfoForZone rows whose MainId is a survey's Id).
    /// </summary>
    public class CellModelForSurveyDao : BaseDao<CellModelForSurveyDao, CellModelInfoForZone>
    {
        /// <summary>
        /// The survey rows of the given zones (the forecast passes zone ids and looks each zone's
        /// survey up by its MainId).
        /// </summary>
        public List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds)
        {
            return Query($"SELECT * FROM \"CellModelInfoForZone\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"SurveyInfo\" WHERE \"ZoneId\" IN ({Marks(surveyIds.Count)}))",
                surveyIds.Cast<object>().ToArray());
        }
    }
}
