/*
 * Maps daily log rows between LogInfoDao and LogDetail objects, and wraps the DAO's queries,
 * deletes and upload-state updates for callers. Reads go from the DAO to a LogInfo list to a
 * LogDetail list, and SaveLogData runs the same field mapping the other way. Several names differ
 * across that boundary (ProID/ProId, NightWeather/NightWeathern, CreateTime/CreatedTime,
 * CreatePerson/CreatedPerson, DayDetail/DetailDay). The two existence checks turn a row list into
 * a bool, and GetNoUploadDatas turns one into a count.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;


namespace Com.Caltadex.ConstructApp.BLL
{
    public class LogBLL : ILogBLL
    {
        /// <summary>
        /// Shared instance handed out by GetInstance; the class has no other fields.
        /// </summary>
        private static readonly LogBLL _instance = new LogBLL();

        public static LogBLL GetInstance()
        {
            return _instance ?? new LogBLL();
        }

        /// <summary>
        /// 删除数据库中的日志，根据选中的ID列表
        /// </summary>
        /// <param name="ids">选中数据的ID列表</param>
        public void DelectDatasByIds(List<string> ids)
        {
            LogInfoDao.Instance().DeleteByColumnValues("Id", ids);
        }

        /// <summary>
        /// 保存日志数据
        /// </summary>
        public void SaveLogData(LogDetail detail)
        {
            // Fields are copied one for one, fifteen in all, the same set the two read methods
            // fill. Note the renamed pairs, such as NightWeathern to NightWeather and DetailDay to
            // DayDetail.
            LogInfo logInfo = new LogInfo();
            logInfo.Id = detail.Id;
            logInfo.ProID = detail.ProId;
            logInfo.LogBody = detail.LogBody;
            logInfo.LogDate = detail.LogDate;
            logInfo.MaxTemperature = detail.MaxTemperature;
            logInfo.MinTemperature = detail.MinTemperature;
            logInfo.NightWeather = detail.NightWeathern;
            logInfo.DayWeather = detail.DayWeather;
            logInfo.CreateTime = detail.CreatedTime;
            logInfo.UploadTime = detail.UploadTime;
            logInfo.UploadState = detail.UploadState;
            logInfo.BelongUnit = detail.BelongUnit;
            logInfo.CreatePerson = detail.CreatedPerson;
            logInfo.DayDetail = detail.DetailDay;
            logInfo.Day = detail.Day;
            // New and edited logs both go through InsertOrReplace, with the Id taken from
            // detail.Id.
            LogInfoDao.Instance().InsertOrReplace(logInfo);
        }

        /// <summary>
        /// 根据日期判断是否已经保存过了
        /// </summary>
        /// <param name="date">日期</param>
        /// <returns></returns>
        public bool QueryDatasByIdAndDate(string proId, string date, string state)
        {
            // list?.Count > 0 is false both when the DAO returns null, because a lifted comparison
            // with null is false, and when it returns an empty list. For example, 0 rows gives
            // false and 2 rows gives true.
            var list = LogInfoDao.Instance().QueryDatasByIdAndDate(proId, date, state);
            if (list?.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据项目ID获取列表
        /// </summary>
        /// <param name="proId">项目ID</param>
        /// <returns></returns>
        public List<LogDetail> QueryDatasByProId(string proId)
        {
            // Each LogInfo becomes a LogDetail with the same fifteen fields, and the output keeps
            // the DAO's order.
            List<LogInfo> list = LogInfoDao.Instance().QueryDatasByProId(proId);
            List<LogDetail> details = new List<LogDetail>();
            foreach (LogInfo logInfo in list)
            {
                LogDetail detail = new LogDetail();
                detail.CreatedTime = logInfo.CreateTime;
                detail.DayWeather = logInfo.DayWeather;
                detail.NightWeathern = logInfo.NightWeather;
                detail.MaxTemperature = logInfo.MaxTemperature;
                detail.MinTemperature = logInfo.MinTemperature;
                detail.LogDate = logInfo.LogDate;
                detail.LogBody = logInfo.LogBody;
                detail.Id = logInfo.Id;
                detail.ProId = logInfo.ProID;
                detail.UploadState = logInfo.UploadState;
                detail.UploadTime = logInfo.UploadTime;
                detail.CreatedPerson = logInfo.CreatePerson;
                detail.BelongUnit = logInfo.BelongUnit;
                // DetailDay and Day are filled here as in GetLogDatasByIds.
                detail.DetailDay = logInfo.DayDetail;
                detail.Day = logInfo.Day;
                details.Add(detail);
            }
            return details;
        }

        /// <summary>
        /// Only the number of rows matters here; the rows themselves are discarded, so three rows
        /// for id give 3.
        /// </summary>
        public int GetNoUploadDatas(string id)
        {
   
            return LogInfoDao.Instance().GetNoUploadDatas(id).Count;
        }

        /// <summary>
        /// Unlike QueryDatasByIdAndDate, this check takes no state and reads Count directly, so it
        /// relies on a non-null list. One or more rows for the project and date give true.
        /// </summary>
        public bool GetLogDataFromProIdAndDate(string proId, string date)
        {
            var list = LogInfoDao.Instance().GetLogDataFromProIdAndDate(proId, date);
            if (list.Count != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the upload state and upload time for one log, with parameters in the order state,
        /// id, uploadTime. UpdateLogInfoByIds does the same for a batch.
        /// </summary>
        public void UpdateLogInfoById(string state, string id, string uploadTime)
        {
            LogInfoDao.Instance().UpdateLogInfoById(state, id, uploadTime);
        }

        public string QueryInfoById(string id)
        {
            // Returns the UploadState of the first row. The ?. yields null only when the DAO
            // returns a null list; an empty list still reaches [0] and throws.
            return LogInfoDao.Instance().QueryInfoById(id)?[0].UploadState;
        }

        public List<LogDetail> GetLogDatasByIds(List<string> ids)
        {
            // Looks up logs whose Id is in ids.
            List<LogInfo> list = LogInfoDao.Instance().GetByColumnValue("Id", ids);
            List<LogDetail> details = new List<LogDetail>();
            foreach (LogInfo logInfo in list)
            {
                // The mapping matches QueryDatasByProId field for field, and the output order
                // follows the DAO's list, not the order of ids.
                LogDetail detail = new LogDetail();
                detail.CreatedTime = logInfo.CreateTime;
                detail.DayWeather = logInfo.DayWeather;
                detail.NightWeathern = logInfo.NightWeather;
                detail.MaxTemperature = logInfo.MaxTemperature;
                detail.MinTemperature = logInfo.MinTemperature;
                detail.LogDate = logInfo.LogDate;
                detail.LogBody = logInfo.LogBody;
                detail.Id = logInfo.Id;
                detail.ProId = logInfo.ProID;
                detail.UploadState = logInfo.UploadState;
                detail.UploadTime = logInfo.UploadTime;
                detail.CreatedPerson = logInfo.CreatePerson;
                detail.BelongUnit = logInfo.BelongUnit;
                detail.DetailDay = logInfo.DayDetail;
                detail.Day = logInfo.Day;
                details.Add(detail);
            }
            return details;
        }

        public void UpdateLogInfoByIds(string state, List<string> ids, string uploadTime)
        {
            // Applies one state and one uploadTime to every log whose Id is in ids.
            LogInfoDao.Instance().UpdateLogInfoByIds(state, ids, uploadTime);
        }
    }
}
