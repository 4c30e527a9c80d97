using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of points.
    /// </summary>
    public class CellModelInfoForPointDao : BaseDao<CellModelInfoForPointDao, CellModelInfoForPoint>
    {
        /// <summary>
        /// The field rows of the survey's points.
        /// </summary>
        public List<CellModelInfoForPoint> GetAllPointListBySurveyId(string surveyId)
        {
            return Query("SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"PointInfo\" WHERE \"SurveyId\" = ?)", surveyId);
        }
    }
}
