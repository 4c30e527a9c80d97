using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The safety business (安全业务) on the device: today's work orders and their steps (WorkOrderDetailDao,
    /// ConstructionManageDetailDao), the steps' photos (AttachmentInfoForConstructoDao) and the sign states of the
    /// leader and safety officer. A step's photos are kept under the order's id and the step; step "0" is the match
    /// of the leader and safety officer, whose face photos are kept under the order's id and "0".
    /// </summary>
    public class SecurityBLL : ISecurityBLL
    {
        private static readonly SecurityBLL instance = new SecurityBLL();

        /// <summary>
        /// The schedules last read from the server (GetPlanDetailInfo looks them up).
        /// </summary>
        private List<JobScheduleDetail> jobSchedules = new List<JobScheduleDetail>();

        private SecurityBLL()
        {
        }

        public static SecurityBLL GetInstance()
        {
            return instance;
        }

        private static WorkOrderDetailDao Orders => WorkOrderDetailDao.Instance();

        private static ConstructionManageDetailDao Steps => ConstructionManageDetailDao.Instance();

        public List<WorkPlanDetail> InitWorkPlanDetails(JToken token)
        {
            return (token?["data"] as JArray)?.Select(x => new WorkPlanDetail { Id = x["id"]?.ToString() }).ToList() ?? new List<WorkPlanDetail>();
        }

        public List<JobScheduleDetail> InitJobScheduleDetails(JToken token)
        {
            jobSchedules = (token?["data"] as JArray)?.Select(x => new JobScheduleDetail { Id = x["id"]?.ToString() }).ToList() ?? new List<JobScheduleDetail>();
            return jobSchedules;
        }

        public JobScheduleDetail GetPlanDetailInfo(string id)
        {
            return jobSchedules.FirstOrDefault(x => x.Id == id);
        }

        public void DeleteDatasByIds(List<string> ids)
        {
            Orders.DeleteByIds(ids);
        }

        public void DeleteDatasByParentIds(List<string> ids)
        {
            Steps.DeleteByColumnValues("WorkId", ids);
        }

        public void UpdateProjectState(string id, string state)
        {
            UpdateDailyOrderState(state, id);
        }

        public void SaveTodayWorkOrderDatas(List<WorkOrderDetail> details)
        {
            Orders.InsertAll(details);
        }

        public List<WorkOrderDetail> GetTodayWorkOrderList()
        {
            return Orders.GetAll();
        }

        public List<ConstructionManageDetail> GetTodayWorkOrderDetailsList(string id)
        {
            return Steps.GetByColumnValue("WorkId", id).OrderBy(x => int.TryParse(x.Step, out int step) ? step : int.MaxValue).ToList();
        }

        /// <summary>
        /// The orders of the server's answer (data), with their steps (progress) and the steps' files.
        /// </summary>
        public List<WorkOrderDetail> InitWorkOrderDetails(JToken token)
        {
            var details = new List<WorkOrderDetail>();
            foreach (var item in token?["data"] as JArray ?? new JArray())
            {
                var detail = new WorkOrderDetail
                {
                    Id = item["id"]?.ToString(),
                    DayCode = item["dayCode"]?.ToString(),
                    ProName = item["fdItemName"]?.ToString(),
                    WorkContent = item["content"]?.ToString(),
                    WorkDate = item["startTime"] + "～" + item["endTime"],
                    WorkPlace = item["place"]?.ToString(),
                    Date = item["date"]?.ToString(),
                    State = item["state"]?.ToString(),
                    PrincipalId = item["principalId"]?.ToString(),
                    PrincipalName = item["principalName"]?.ToString(),
                    PrincipalState = item["principalState"]?.ToString(),
                    SafetyId = item["safetyId"]?.ToString(),
                    SafetyName = item["safetyName"]?.ToString(),
                    SafetyState = item["safetyState"]?.ToString(),
                    ConstructionList = new List<ConstructionManageDetail>()
                };
                foreach (var process in item["progress"] as JArray ?? new JArray())
                {
                    detail.ConstructionList.Add(new ConstructionManageDetail
                    {
                        Id = detail.Id + process["nodeNo"],
                        WorkId = detail.Id,
                        Step = process["nodeNo"]?.ToString(),
                        ConstructionName = process["nodeName"]?.ToString(),
                        ConstructionState = process["result"]?.ToString(),
                        FileId = process["fileIds"]?.ToString(),
                        Files = process["files"]?.ToString()
                    });
                }
                details.Add(detail);
            }
            return details;
        }

        /// <summary>
        /// Keeps the server's files of the orders' steps (the match's face photos of step "0" aside) as attachments to be
        /// downloaded, in place of the stored ones of these orders (delAttachIds) that do not wait to be uploaded.
        /// </summary>
        public void SyncOrderAttachmentList(JToken jToken, List<string> delAttachIds)
        {
            var dao = AttachmentInfoForConstructoDao.Instance;
            var stale = dao.GetByColumnValue("Note", delAttachIds).Where(x => x.Status != AttachmentStateEnum.待上传).Select(x => x.Id).ToList();
            dao.DeleteByIds(stale);
            var attachments = new List<AttachmentInfoForConstruct>();
            foreach (var item in jToken?["data"] as JArray ?? new JArray())
            {
                string id = item["id"]?.ToString();
                if (!delAttachIds.Contains(id))
                {
                    continue;
                }
                foreach (var process in (item["progress"] as JArray ?? new JArray()).Where(p => p["nodeNo"]?.ToString() != "0"))
                {
                    string step = process["nodeNo"]?.ToString();
                    foreach (var file in process["files"] as JArray ?? new JArray())
                    {
                        if (dao.Get(file["fileId"].ToString()) != null)
                        {
                            continue;
                        }
                        attachments.Add(new AttachmentInfoForConstruct
                        {
                            Id = file["fileId"].ToString(),
                            AttachId = file["fileName"].ToString(),
                            AttachType = "0",
                            PointId = id + step,
                            MainId = id + step,
                            PointType = step,
                            ImageType = step,
                            Note = id,
                            Status = AttachmentStateEnum.DOWNLOAD
                        });
                    }
                }
            }
            dao.InsertAll(attachments);
        }

        public void SaveTodayWorkOrderDetailsDatas(List<ConstructionManageDetail> details, string id)
        {
            foreach (var detail in details)
            {
                detail.WorkId = id;
                detail.Id = id + detail.Step;
            }
            Steps.FirstDeleteThenInsert("WorkId", id, details);
        }

        /// <summary>
        /// Sets the state of a step (id: the order's id and the step).
        /// </summary>
        public void UpdateTodayOrderState(string state, string id)
        {
            var step = Steps.Get(id);
            if (step != null)
            {
                step.ConstructionState = state;
                Steps.Update(step);
            }
        }

        /// <summary>
        /// The orders of that day with a step whose photos wait to be uploaded.
        /// </summary>
        public List<WorkOrderDetail> GetUploadDatasByToday(string date)
        {
            var waiting = Steps.GetByColumnValue("ConstructionState", "待上传").Select(x => x.WorkId).ToList();
            return Orders.GetByColumnValue("Id", waiting).Where(x => x.Date == date).ToList();
        }

        public void UpdateDailyOrderState(string state, string id)
        {
            var order = Orders.Get(id);
            if (order != null)
            {
                order.State = state;
                Orders.Update(order);
            }
        }

        /// <summary>
        /// Removes the stored orders (their steps are replaced order by order, SaveTodayWorkOrderDetailsDatas).
        /// </summary>
        public void DelectDailyOrderData()
        {
            Orders.DeleteByIds(Orders.GetAll().Select(x => x.Id).ToList());
        }

        public void UpdateSafetySignState(string state, string id)
        {
            var order = Orders.Get(id);
            if (order != null)
            {
                order.SafetyState = state;
                Orders.Update(order);
            }
        }

        public void UpdatePrincipalSignState(string state, string id)
        {
            var order = Orders.Get(id);
            if (order != null)
            {
                order.PrincipalState = state;
                Orders.Update(order);
            }
        }

        /// <summary>
        /// The keys of the face photos (order id and "0") of the stored orders whose face photos wait to be uploaded.
        /// </summary>
        public List<string> GetDetectFaceWorkOrderList()
        {
            var keys = Orders.GetAll().Select(x => x.Id + "0").ToList();
            return AttachmentInfoForConstructoDao.Instance.GetAttachmentInfoForPointId(keys)
                .Where(x => x.Status == AttachmentStateEnum.待上传).Select(x => x.PointId).Distinct().ToList();
        }

        /// <summary>
        /// The stored orders of these face-photo keys (order id and "0").
        /// </summary>
        public List<WorkOrderDetail> GetUploadDataList(List<string> ids)
        {
            return Orders.GetByColumnValue("Id", ids.Select(x => x.Substring(0, x.Length - 1)).ToList());
        }
    }
}
