using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Ground-feature points (roads, rivers, lines crossed): their form and defaults.
    /// </summary>
    public interface IFeatureBLL : IPileBLL
    {
        void InitSelectValue(FeatureDetail featureDetail);
        FeatureDetail GetFeatureDetailByMainId(PointInfo point);
        void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
