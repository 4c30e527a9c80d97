using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// House (service-drop) points: their form, defaults, names and segments.
    /// </summary>
    public interface IHouseBLL : IPileBLL
    {
        HouseDetail InitMain(PointDetail baseDetail, PointInfo addPoint);
        void InitSelectValue(HouseDetail house);
        int GetNameCode(string surveyId);
        HouseDetail GetHouseDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
