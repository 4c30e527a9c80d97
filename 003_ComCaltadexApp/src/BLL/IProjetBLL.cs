using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The survey projects, zones and surveys kept on the device (ProjectBLL).
    /// </summary>
    public interface IProjetBLL
    {
        void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList);

        List<ZoneInfoDetail> GetAllZoneInfoSurveyDataNull();

        void UpdateZoneInfoForcast(List<CellModelInfoForZone> updateZoneList);

        List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds);

        SurveyInfo GetSingleSurveyInfoByZoneId(string zoneId);

        List<CellModelInfoForZone> GetSurveyDataBySurveyId(string surveyId);

        void SaveTargetSurvey(List<CellModelInfoForZone> targetSurveyData);
    }
}
