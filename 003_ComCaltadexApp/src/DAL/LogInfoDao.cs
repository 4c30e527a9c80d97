using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The supervision logs kept on the device, by project (ProID), date and upload state.
    /// </summary>
    public class LogInfoDao : BaseDao<LogInfoDao, LogInfo>
    {
        public List<LogInfo> QueryDatasByIdAndDate(string proId, string date, string state)
        {
            return Query("SELECT * FROM LogInfo WHERE ProID = ? AND LogDate = ? AND UploadState = ?", proId, date, state);
        }

        public List<LogInfo> QueryDatasByProId(string proId)
        {
            return Query("SELECT * FROM LogInfo WHERE ProID = ? ORDER BY LogDate DESC", proId);
        }

        /// <summary>
        /// The project's logs that wait for their upload (待上传).
        /// </summary>
        public List<LogInfo> GetNoUploadDatas(string proId)
        {
            return Query("SELECT * FROM LogInfo WHERE ProID = ? AND UploadState = ?", proId, "待上传");
        }

        public List<LogInfo> GetLogDataFromProIdAndDate(string proId, string date)
        {
            return Query("SELECT * FROM LogInfo WHERE ProID = ? AND LogDate = ?", proId, date);
        }

        public List<LogInfo> QueryInfoById(string id)
        {
            return GetByColumnValue("Id", id);
        }

        public void UpdateLogInfoById(string state, string id, string uploadTime)
        {
            UpdateLogInfoByIds(state, new List<string> { id }, uploadTime);
        }

        public void UpdateLogInfoByIds(string state, List<string> ids, string uploadTime)
        {
            var args = new List<object> { state, uploadTime };
            args.AddRange(ids);
            Connection.Execute($"UPDATE LogInfo SET UploadState = ?, UploadTime = ? WHERE Id IN ({Marks(ids.Count)})", args.ToArray());
        }
    }
}
