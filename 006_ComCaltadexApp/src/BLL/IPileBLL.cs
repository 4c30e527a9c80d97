using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// What every kind of point's BLL gives the point list and the survey summary.
    /// </summary>
    public interface IPileBLL
    {
        PointSurveyInfo GetPointSurveyInfo(PointInfo point);
        PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList);
    }
}
