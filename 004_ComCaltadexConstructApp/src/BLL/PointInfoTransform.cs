using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// A construction point's form from and to its cell rows (CellModelInfoForPoint, MainId = the point).
    /// </summary>
    public abstract class PointInfoTransform<TTransform, TDetail> : CellModelTransform<TTransform, TDetail> where TTransform : new() where TDetail : PointDetailForConstruct, new()
    {
        public TDetail GetVoFormPo(string mainId)
        {
            var rows = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", mainId);
            var detail = GetInfoFormPo(rows);
            // A point with no rows yet (a new one) is the point its rows will belong to: its ID row.
            detail.MainId = detail.PointInfoId = mainId;
            detail.isExistence = rows.Count > 0;
            return detail;
        }

        /// <summary>
        /// The form of these rows (ID gives PointInfoId, SUREY_ID SureyInfoId, MEDIA_PATH FilePath).
        /// </summary>
        public TDetail GetInfoFormPo(List<CellModelInfoForPoint> rows)
        {
            return PointDetailForConstruct.FromCells<TDetail>(rows);
        }

        /// <summary>
        /// The point's stored rows with the form's values put back in; a point with no rows yet (a
        /// new point) gets one row for each of the form's fields.
        /// </summary>
        public List<CellModelInfoForPoint> GetPoFromVo(TDetail detail)
        {
            var rows = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", detail.MainId);
            return rows.Count == 0 ? (List<CellModelInfoForPoint>)(PointDetail)detail : ToRows(rows, detail);
        }
    }
}
