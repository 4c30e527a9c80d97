/*
 * Converts hidden-danger records between stored HiddenDangerRecordInfo rows and the
 * HiddenDangerRecordDetail and HiddenDangerDetail view objects, and passes list, count, delete and
 * submit-time calls through to HiddenDangerRecordInfoDao. SaveHiddenDangerRecordData stores a new
 * find with status "待治理" (awaiting treatment). GetHiddenDangerRecordListForId reads the record
 * back for editing, and FirstDeleteByIdAndInsert rewrites it as "已治理" (treated). The route-based
 * methods serve the upload flow: read a route's rows, delete rows by route, then insert a list.
 * The class holds no state beyond its shared instance.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL {
    public class HiddenDangerRecordBLL : IHiddenDangerRecordBLL {

        private static readonly HiddenDangerRecordBLL _instance = new HiddenDangerRecordBLL();
        public static HiddenDangerRecordBLL GetInstance()
        {
            return _instance ?? new HiddenDangerRecordBLL();
        }

        /// <summary>
        /// Copies only the fields a new find carries, so the treatment counts and
        /// ActualCompleteTime stay unset. The status is forced to the awaiting literal whatever the
        /// detail holds.
        /// </summary>
        public void SaveHiddenDangerRecordData(HiddenDangerRecordDetail detail) {
            HiddenDangerRecordInfo info = new HiddenDangerRecordInfo();
            info.Id = detail.Id;
            info.RouteId = detail.RouteId;
            info.Ranger = detail.HiddenDangerRanger;
            info.FindTime = detail.HiddenDangerFindTime;
            info.PlanCompleteTime = detail.PlanFinishTime;
            info.Description = detail.HiddenDangerDesc;
            info.Type = detail.HiddenDangerType;
            info.DoneFlag = detail.IsGovernment;
            info.Lat = detail.Latitude;
            info.Lng = detail.Longitude;
            info.Status = "待治理";

            HiddenDangerRecordInfoDao.Instance().InsertOrReplace(info);
        }
        /// <summary>
        /// Builds one list item per stored row, in the DAO's order. The Status column surfaces as
        /// State, so the list shows whichever of the two status literals each row holds.
        /// </summary>
        public List<HiddenDangerRecordDetail> GetHiddenDangerRecordList() {
            List<HiddenDangerRecordInfo> info = HiddenDangerRecordInfoDao.Instance().GetHiddenDangerRecordList();
            List<HiddenDangerRecordDetail> details = new List<HiddenDangerRecordDetail>();
            foreach (var item in info)
            {
                HiddenDangerRecordDetail detail = new HiddenDangerRecordDetail();
                detail.Id = item.Id;
                detail.RouteId = item.RouteId;
                detail.HiddenDangerType = item.Type;
                detail.IsGovernment = item.DoneFlag;
                detail.HiddenDangerRanger = item.Ranger;
                detail.HiddenDangerFindTime = item.FindTime;
                detail.PlanFinishTime = item.PlanCompleteTime;
                detail.HiddenDangerDesc = item.Description;
                detail.State = item.Status;
                detail.Latitude = item.Lat;
                detail.Longitude = item.Lng;
                details.Add(detail);
            }
            return details;
        }

        /// <summary>
        /// Uses the first row the DAO returns, so id must match at least one record. When a record
        /// has no ActualCompleteTime, GovernmentTime is pre-filled with today's date in yyyy-MM-dd
        /// form. That date is then stored if the detail is saved through FirstDeleteByIdAndInsert.
        /// </summary>
        public HiddenDangerDetail GetHiddenDangerRecordListForId(string id) {
            HiddenDangerRecordInfo info = HiddenDangerRecordInfoDao.Instance().GetHiddenDangerRecordListForId(id)[0];
            HiddenDangerDetail detail = new HiddenDangerDetail();

            detail.Id = info.Id;
            detail.RouteId = info.RouteId;
            detail.HiddenDangerType = info.Type;
            detail.IsGovernment = info.DoneFlag;
            detail.HiddenDangerRanger = info.Ranger;
            detail.HiddenDangerFindTime = info.FindTime;
            detail.HiddenDangerDesc = info.Description;
            detail.State = info.Status;
            detail.UploadTime = info.UpdatedTime;
            if (info.ActualCompleteTime == null)
            {
                detail.GovernmentTime = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
            else {
                detail.GovernmentTime = info.ActualCompleteTime;
            }
            detail.PassagewayCutTreeNum = info.TdCutTreeNum;
            detail.PassagewayCleanTreeNum = info.TdCleanTreeNum;
            detail.PassagewayCleanOtherNum = info.TdCleanOtherNum;
            detail.FireProofCutTreeNum = info.FhCutTreeNum;
            detail.FireProofCleanTreeNum = info.FhCleanTreeNum;
            detail.MonitorNum = info.MonitorNum;
            detail.GovernmentDetail = info.Detail;
            detail.Insulation = info.Insulation;
            detail.OtherDesc = info.OtherDesc;
            detail.PolelineDown = info.PoleLineDown;
            detail.PolelineMigration = info.PoleLineMigration;
            detail.SwitchNum = info.SwitchNum;
            detail.TowerAdd = info.TowerAdd;
            detail.GroundNum = info.GroundNum;
            detail.PlanFinishTime = info.PlanCompleteTime;
            detail.Lat = info.Lat;
            detail.Lng = info.Lng;
            return detail;
        }

        /// <summary>
        /// Deletes by the id argument before inserting, so the old row is removed even if detail.Id
        /// differs from id; the inserted row then uses detail.Id. Every stored column is rebuilt
        /// from the detail rather than merged with the old row.
        /// </summary>
        public void FirstDeleteByIdAndInsert(string id, HiddenDangerDetail detail)
        {
            HiddenDangerRecordInfoDao.Instance().DeleteByColumn("Id", id);

            HiddenDangerRecordInfo info = new HiddenDangerRecordInfo();
            info.Id = detail.Id;
            info.RouteId = detail.RouteId;
            info.Type = detail.HiddenDangerType;
            info.DoneFlag = detail.IsGovernment;
            info.Ranger = detail.HiddenDangerRanger;
            info.FindTime = detail.HiddenDangerFindTime;
            info.Description = detail.HiddenDangerDesc;
            info.Status = detail.State;
            // GovernmentTime holds today's date when the record was loaded without a completion
            // time; see GetHiddenDangerRecordListForId.
            info.ActualCompleteTime = detail.GovernmentTime;
            info.TdCutTreeNum = detail.PassagewayCutTreeNum;
            info.TdCleanTreeNum = detail.PassagewayCleanTreeNum;
            info.TdCleanOtherNum = detail.PassagewayCleanOtherNum;
            info.FhCutTreeNum = detail.FireProofCutTreeNum;
            info.FhCleanTreeNum = detail.FireProofCleanTreeNum;
            info.MonitorNum = detail.MonitorNum;
            info.Detail = detail.GovernmentDetail;
            // Replaces the State copied a few lines above, so this method always stores the
            // treated literal.
            info.Status = "已治理";
            info.Insulation = detail.Insulation;
            info.OtherDesc = detail.OtherDesc;
            info.PoleLineDown = detail.PolelineDown;
            info.PoleLineMigration = detail.PolelineMigration;
            info.SwitchNum = detail.SwitchNum;
            info.TowerAdd = detail.TowerAdd;
            info.GroundNum = detail.GroundNum;
            info.PlanCompleteTime = detail.PlanFinishTime;
            info.Lat = detail.Lat;
            info.Lng = detail.Lng;
            info.UpdatedTime = detail.UploadTime;
            HiddenDangerRecordInfoDao.Instance().InsertOrReplace(info);

        }
        /// <summary>
        /// Counts the rows that QueryGovernmentInfo returns for the route and type; the list itself
        /// is discarded.
        /// </summary>
        public int QueryHiddenDangerInfoSize(string routeId,string type) {
            List<HiddenDangerRecordInfo> info = HiddenDangerRecordInfoDao.Instance().QueryGovernmentInfo(routeId, type);
            return info.Count;
        }
        /// <summary>
        /// 安卓上传专用  需要返回一个list  再根据list insert到表格中
        /// </summary>
        /// <param name="routeId"></param>
        /// <returns></returns>
        public List<HiddenDangerRecordInfo> GetHiddenDangerRecordListForRouteId(string routeId)
        {
            return HiddenDangerRecordInfoDao.Instance().GetHiddenDangerRecordListForRouteId(routeId);
        }

        /// <summary>
        /// Loads all rows whose id is in ids with a single DAO call.
        /// </summary>
        public List<HiddenDangerRecordInfo> GetDatasByIds(List<string> ids)
        {
            return HiddenDangerRecordInfoDao.Instance().GetByColumnValue("ID", ids);
        }

        /// <summary>
        /// 安卓上传
        /// </summary>
        /// <param name="routeIds"></param>
        public void DelectDatasByRouteIds(List<string> routeIds)
        {
            // Removes every row belonging to the listed routes, after which SaveHiddenDangerList
            // can insert that route's rows again.
            HiddenDangerRecordInfoDao.Instance().DeleteByColumnValues("RouteId", routeIds);
        }
        /// <summary>
        /// Android 上传专用  保存方法
        /// </summary>
        /// <param name="hiddenDangerRecordInfos"></param>
        public void SaveHiddenDangerList(List<HiddenDangerRecordInfo> hiddenDangerRecordInfos)
        {
            HiddenDangerRecordInfoDao.Instance().InsertAll(hiddenDangerRecordInfos);
        }
        /// <summary>
        /// 小程序端更新上传时间
        /// </summary>
        public void UpdateSubmitTimeByIds(List<string> ids ,string time)
        {
            // Sets the submit time of every listed record to the same time string, in one DAO
            // call.
            HiddenDangerRecordInfoDao.Instance().UpdateSubmitTimeByIds(ids,time);
        }
    }
}
