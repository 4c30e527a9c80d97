using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class HouseInfoTransform : PointInfoTransform<HouseInfoTransform, HouseDetailForConstruct>
    {
        public HouseDetailForConstruct GetHouseDetailFormPo(List<CellModelInfoForPoint> rows)
        {
            return GetInfoFormPo(rows);
        }
    }
}
