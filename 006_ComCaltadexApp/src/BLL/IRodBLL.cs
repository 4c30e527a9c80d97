using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Pole (rod) points: their form, defaults, codes and segments.
    /// </summary>
    public interface IRodBLL : IPileBLL
    {
        RodDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);
        void InitSelectValue(PointDetail rod, bool isForcedInitial = false);
        RodDetail GetRodDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
