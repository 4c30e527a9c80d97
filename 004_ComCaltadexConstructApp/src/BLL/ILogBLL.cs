/*
 * Declares storage for LogDetail records keyed by id and project id. It covers save, id-list
 * delete and read, boolean checks by project and date, an int count of records not yet uploaded,
 * and state updates for one id or many.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface ILogBLL
    {
        void DelectDatasByIds(List<string> ids);
        void SaveLogData(LogDetail detail);
        bool QueryDatasByIdAndDate(string proId, string date, string state);
        List<LogDetail> QueryDatasByProId(string proId);
        int GetNoUploadDatas(string id);
        bool GetLogDataFromProIdAndDate(string proId, string date);
        /// <summary>
        /// state comes before id, and both are strings, so swapping them still compiles.
        /// </summary>
        void UpdateLogInfoById(string state, string id,string uploadTime);
        string QueryInfoById(string id);
        List<LogDetail> GetLogDatasByIds(List<string> ids);
        void UpdateLogInfoByIds(string state, List<string> ids,string uploadTime);
    }
}
