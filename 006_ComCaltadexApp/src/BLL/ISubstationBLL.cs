using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Substation points: their form, names and segments.
    /// </summary>
    public interface ISubstationBLL : IPileBLL
    {
        int GetNameCode(string surveyId, string type, string key);
        SubstationDetail InitMain(PointDetail baseDetail, PointInfo addPoint);
        SubstationDetail GetSubstationDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
    }
}
