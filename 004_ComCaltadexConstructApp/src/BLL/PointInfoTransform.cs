using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// A construction point's form from and to its cell rows (CellModelInfoForPoint, MainId = the point).
    /// </summary>
    public abstract class PointInfoTransform<TTransform, TDetail> : CellModelTransform<TTransform, TDetail> where TTransform : new() where TDetail : new()
    {
        public TDetail GetVoFormPo(string mainId)
        {
            return ToDetail(CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", mainId));
        }

        public List<CellModelInfoForPoint> GetPoFromVo(TDetail detail)
        {
            var mainId = (string)typeof(TDetail).GetProperty("MainId").GetValue(detail);
            return ToRows(CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", mainId), detail);
        }
    }
}
