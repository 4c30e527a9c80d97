using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    public class PointInfoForConstructDao : BaseDao<PointInfoForConstructDao, PointInfoForConstruct>
    {
        public List<PointInfoForConstruct> GetEntityBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId);
        }

        public PointInfoForConstruct FindSinglePointInfo(string id)
        {
            return Get(id);
        }
    }
}
