using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CableInfoTransform : PointInfoTransform<CableInfoTransform, CableDetailForConstruct>
    {
        public CableDetailForConstruct GetCableInfoFormPo(List<CellModelInfoForPoint> rows)
        {
            return GetInfoFormPo(rows);
        }
    }
}
