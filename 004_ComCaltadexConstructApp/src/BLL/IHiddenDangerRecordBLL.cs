/*
 * Declares persistence for hidden-danger data in two shapes: single HiddenDangerRecordDetail or
 * HiddenDangerDetail records, and HiddenDangerRecordInfo lists keyed by route id or record ids.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IHiddenDangerRecordBLL
    {
        void SaveHiddenDangerRecordData(HiddenDangerRecordDetail detail);
        List<HiddenDangerRecordDetail> GetHiddenDangerRecordList();
        HiddenDangerDetail GetHiddenDangerRecordListForId(string id);
        void FirstDeleteByIdAndInsert(string id, HiddenDangerDetail detail);
        /// <summary>
        /// Returns an int count filtered by both routeId and type.
        /// </summary>
        int QueryHiddenDangerInfoSize(string routeId, string type);
        List<HiddenDangerRecordInfo> GetHiddenDangerRecordListForRouteId(string routeId);
        List<HiddenDangerRecordInfo> GetDatasByIds(List<string> ids);
        void DelectDatasByRouteIds(List<string> routeIds);
        void SaveHiddenDangerList(List<HiddenDangerRecordInfo> hiddenDangerRecordInfos);
        /// <summary>
        /// time is a string, so callers format the timestamp before passing it, and the same value
        /// is applied to every id in the list.
        /// </summary>
        void UpdateSubmitTimeByIds(List<string> ids, string time);
    }
}
