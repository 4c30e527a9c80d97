using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CrossarmInfoTransform : PointInfoTransform<CrossarmInfoTransform, CrossarmDetailForConstruct>
    {
        public CrossarmDetailForConstruct GetCrossarmDetailFormPo(List<CellModelInfoForPoint> rows)
        {
            return GetInfoFormPo(rows);
        }
    }
}
