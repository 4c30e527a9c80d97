/*
 * Converts between inspection task rows held by InspectionInfoDao and the detail objects the rest
 * of the app works with, and passes deletes and field updates straight to that DAO. Each method
 * fetches the DAO's shared instance on every call, and the class keeps no state beyond its own
 * singleton. SaveInspectionData and GetInspectionDataById are inverse mappings over the same
 * sixteen fields, so a detail saved with an Id can be read back by that Id. GetInspectionList
 * copies only the six fields a list row needs.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;


namespace Com.Caltadex.ConstructApp.BLL
{
    public class InspectionBLL : IInspectionBLL
    {
        /// <summary>
        /// Created once by the static initializer, so every caller of GetInstance shares this one
        /// object.
        /// </summary>
        private static readonly InspectionBLL _instance = new InspectionBLL();

        public static InspectionBLL GetInstance()
        {
            return _instance ?? new InspectionBLL();
        }

        /// <summary>
        /// 获取所有巡检任务记录
        /// </summary>
        /// <returns></returns>
        public List<InspectionDetail> GetInspectionList()
        {
            // Each list row keeps only Id, project name, work order number, inspection date, state
            // and violation count. Mode, personnel, companies and the other dates stay behind, so
            // callers that need them go through GetInspectionDataById. An empty DAO result gives
            // an empty list.
            List<InspectionInfo> list = InspectionInfoDao.Instance().GetInspectionList();
            List<InspectionDetail> details = new List<InspectionDetail>();
            foreach (InspectionInfo inspectionInfo in list)
            {
                InspectionDetail detail = new InspectionDetail();
                detail.Id = inspectionInfo.Id;
                // The stored ProjectName column becomes ProName here, while GetInspectionDataById
                // puts the same column into ProId.
                detail.ProName = inspectionInfo.ProjectName;
                detail.DayCode = inspectionInfo.WorkOrderNo;
                detail.InspectionTime = inspectionInfo.InspectionDate;
                detail.State = inspectionInfo.InspectionState;
                detail.ViolationNum = inspectionInfo.ViolationNum;
                details.Add(detail);
            }
            return details;
        }

        /// <summary>
        /// 删除数据库中的巡检任务，根据选中的ID列表
        /// </summary>
        /// <param name="ids">选中数据的ID列表</param>
        public void DelectDatasByIds(List<string> ids)
        {
            // Deletion is keyed on the Id column, the same column SaveInspectionData fills from
            // detail.Id.
            InspectionInfoDao.Instance().DeleteByColumnValues("Id", ids);
        }

        /// <summary>
        /// 保存巡检任务数据
        /// </summary>
        public void SaveInspectionData(InspectionManagerDetail detail)
        {
            // detail.ProId is written to the ProjectName column and DayCode to WorkOrderNo, and
            // GetInspectionDataById applies the reverse mapping, so a change on one side must be
            // mirrored on the other or the round trip breaks.
            InspectionInfo inspectionInfo = new InspectionInfo()
            {
                Id = detail.Id,
                WorkOrderNo = detail.DayCode,
                ProjectName = detail.ProId,
                InspectionMode = detail.InspectionMode,
                InspectionPersonnel = detail.Inspectionors,
                InspectionDate = detail.InspectionDate,
                WorkContent = detail.WorkContent,
                ViolationNum = detail.ViolationNum,
                InspectionCompany = detail.InspectionUnit,
                WorkOrderDate = detail.WorkOrderDate,
                ViolationPersonnel = detail.Violationors,
                ViolationCompany = detail.ViolationUnit,
                InspectionState = detail.State,
                AddInspectionPersonnel = detail.AddInspectionors,
                StartDate = detail.StartDate,
                CreateTime=detail.CreateTime
            };
            // New and edited tasks both go through this single call, with the Id taken from
            // detail.Id.
            InspectionInfoDao.Instance().InsertOrReplace(inspectionInfo);
        }

        /// <summary>
        /// 根据ID获取任务数据
        /// </summary>
        /// <param name="id"></param>
        public InspectionManagerDetail GetInspectionDataById(string id)
        {
            // Takes the first row the Id lookup returns. If no row has this id the list is empty,
            // and indexing [0] throws before any mapping happens.
            InspectionInfo info = InspectionInfoDao.Instance().GetByColumnValue("Id", (object)id)[0];
            return new InspectionManagerDetail()
            {
                Id = info.Id,
                ProId = info.ProjectName,
                DayCode = info.WorkOrderNo,
                InspectionDate = info.InspectionDate,
                InspectionMode = info.InspectionMode,
                InspectionUnit = info.InspectionCompany,
                Inspectionors = info.InspectionPersonnel,
                WorkContent = info.WorkContent,
                ViolationNum = info.ViolationNum,
                WorkOrderDate = info.WorkOrderDate,
                Violationors = info.ViolationPersonnel,
                ViolationUnit = info.ViolationCompany,
                State = info.InspectionState,
                AddInspectionors = info.AddInspectionPersonnel,
                StartDate = info.StartDate,
                CreateTime=info.CreateTime
            };
        }

        /// <summary>
        /// 通过项目ID修改巡视隐患检查单的数量    count为  "+1"、"-1"
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <param name="count">++或-</param>
        public void UpdateInspectionDataById(string id, string count)
        {
            // count is the inspection's count of violations as its callers recount it; the DAO
            // stores it.
            InspectionInfoDao.Instance().UpdateInspectionDataById(id, count);
        }

        /// <summary>
        /// 通过项目ID修改巡视隐患检查单的状态  
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <param name="state">状态（0：新建，1：上传，2：已回复）</param>
        public void UpdateInspectionStateById(string id, string state)
        {
            // state is passed through as a string such as "1" with no check here that it is one of
            // the documented values.
            InspectionInfoDao.Instance().UpdateInspectionStateById(id, state);
        }
    }
}
