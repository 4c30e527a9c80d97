using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    public class SegmentForConstructDao : BaseDao<SegmentForConstructDao, SegmentForConstruct>
    {
        public List<SegmentForConstruct> GetEntityBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId);
        }
    }
}
