using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The rectification notes of the check items (MainId), of the rectifications (WzysId).
    /// </summary>
    public class RectificationNoteInfoDao : BaseDao<RectificationNoteInfoDao, RectificationNoteInfo>
    {
        public List<RectificationNoteInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return GetByColumnValue("MainId", mainIds);
        }

        public List<RectificationNoteInfo> GetInfosByIds(List<string> ids)
        {
            return GetByColumnValue("Id", ids);
        }

        /// <summary>
        /// The notes of a check item (its MainId).
        /// </summary>
        public List<RectificationNoteInfo> GetRectificationNoteInfoById(string mainId)
        {
            return GetByColumnValue("MainId", mainId);
        }

        public List<RectificationNoteInfo> GetRectificationNoteInfoByWzysId(string wzysId)
        {
            return GetByColumnValue("WzysId", wzysId);
        }

        public int InsertAllDatas(List<RectificationNoteInfo> list)
        {
            return InsertAll(list);
        }

        public int UpdateRectificationNoteInfos(List<RectificationNoteInfo> list)
        {
            return UpdateAll(list);
        }
    }
}
