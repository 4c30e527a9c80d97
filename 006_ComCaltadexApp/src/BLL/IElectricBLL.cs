using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Electric-equipment points: their form, defaults, codes and segments.
    /// </summary>
    public interface IElectricBLL : IPileBLL
    {
        ElectricDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);
        void InitSelectValue(PointDetail electric, bool isForcedInitial = false);
        ElectricDetail GetElectricDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
