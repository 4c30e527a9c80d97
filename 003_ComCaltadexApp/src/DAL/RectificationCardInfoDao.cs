using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The acceptance standard cards of the rectifications (MaterialId is the rectification's id).
    /// </summary>
    public class RectificationCardInfoDao : BaseDao<RectificationCardInfoDao, RectificationCardInfo>
    {
        public List<RectificationCardInfo> GetRectificationCardInfoListByMaterialId(string materialId)
        {
            return GetByColumnValue("MaterialId", materialId);
        }

        public List<RectificationCardInfo> GetRectificationCardInfoListByMaterialIds(List<string> materialIds)
        {
            return GetByColumnValue("MaterialId", materialIds);
        }

        /// <summary>
        /// The card of that id, as a list (empty when there is none).
        /// </summary>
        public List<RectificationCardInfo> GetRectificationCardInfoById(string id)
        {
            return GetByColumnValue("Id", id);
        }

        public int InsertAllDatas(List<RectificationCardInfo> list)
        {
            return InsertAll(list);
        }
    }
}
