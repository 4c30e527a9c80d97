using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ElectricInfoTransform : PointInfoTransform<ElectricInfoTransform, ElectricDetailForConstruct>
    {
        public ElectricDetailForConstruct GetElectricFormPo(List<CellModelInfoForPoint> rows)
        {
            return GetInfoFormPo(rows);
        }
    }
}
