using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The check items to rectify, under their cards (BzkId).
    /// </summary>
    public class RectificationDetailInfoDao : BaseDao<RectificationDetailInfoDao, RectificationDetailInfo>
    {
        public List<RectificationDetailInfo> GetRectificationDetailInfoListBybzkId(string bzkId)
        {
            return GetByColumnValue("BzkId", bzkId);
        }

        public List<RectificationDetailInfo> GetRectificationDetailInfoListBybzkIds(List<string> bzkIds)
        {
            return GetByColumnValue("BzkId", bzkIds);
        }

        public List<RectificationDetailInfo> GetRectificationDetailInfoListById(string id)
        {
            return GetByColumnValue("Id", id);
        }

        public int DeleteRectificationDetailInfoListBybzkIds(List<string> bzkIds)
        {
            return DeleteByColumnValues("BzkId", bzkIds);
        }

        public int InsertAllDatas(List<RectificationDetailInfo> list)
        {
            return InsertAll(list);
        }
    }
}
