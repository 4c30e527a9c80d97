using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The surveys of the zones.
    /// </summary>
    public class SurveyInfoDao : BaseDao<SurveyInfoDao, SurveyInfo>
    {
    
        public SurveyInfo GetSingleSurveyInfoByZoneId(string zoneId)
        {
            return GetByColumnValue("ZoneId", zoneId).FirstOrDefault();
        }
}
}
