using System.Linq;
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
    
        public int DeleteAllByIds(string column, List<string> values)
        {
            return DeleteByColumnValues(column, values);
        }

        /// <summary>
        /// The project and zone names of a survey's zone, for naming its points' attachments.
        /// </summary>
        public PointInfoEx GetPointInfoExBySurveyId(string surveyId)
        {
            var survey = SurveyInfoDao.Instance().Get(surveyId);
            var zone = survey == null ? null : ZoneInfoDao.Instance().Get(survey.ZoneId);
            if (zone == null)
            {
                return null;
            }
            return new PointInfoEx
            {
                ZoneName = CellModelInfoForZoneDao.Instance().GetAllByMainId(zone.Id).Find(c => c.Key == "NAME")?.FormValue,
                ProjectName = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", zone.ProjectId).Find(c => c.Key == "NAME")?.FormValue
            };
        }
}
}
