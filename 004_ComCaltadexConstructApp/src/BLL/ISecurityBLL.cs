using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Handles work plans, schedules, daily work orders and sign-off states.
    /// </summary>
    public interface ISecurityBLL
    {
        /// <summary>
        /// Parses the plan details from a server JSON token.
        /// </summary>
        List<WorkPlanDetail> InitWorkPlanDetails(JToken token);
        /// <summary>
        /// Parses the schedule details from a server JSON token.
        /// </summary>
        List<JobScheduleDetail> InitJobScheduleDetails(JToken token);

        /// <summary>
        /// Returns the schedule detail with the given id.
        /// </summary>
        JobScheduleDetail GetPlanDetailInfo(string id);

        /// <summary>
        /// Deletes rows by their own ids.
        /// </summary>
        void DeleteDatasByIds(List<string> ids);


        /// <summary>
        /// Deletes child rows by their parent ids.
        /// </summary>
        void DeleteDatasByParentIds(List<string> ids);

        /// <summary>
        /// Sets the state of a project.
        /// </summary>
        void UpdateProjectState(string id, string state);

        /// <summary>
        /// Saves today's work orders.
        /// </summary>
        void SaveTodayWorkOrderDatas(List<WorkOrderDetail> details);

        /// <summary>
        /// Reads today's work orders.
        /// </summary>
        List<WorkOrderDetail> GetTodayWorkOrderList();

        /// <summary>
        /// Gets the construction details under a work order.
        /// </summary>
        List<ConstructionManageDetail> GetTodayWorkOrderDetailsList(string id);

        /// <summary>
        /// 初始化返回数据
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        List<WorkOrderDetail> InitWorkOrderDetails(JToken token);

        /// <summary>
        /// 附件返回数据处理
        /// </summary>
        /// <param name="jToken"></param>
        /// <param name="delAttachIds"></param>
        void SyncOrderAttachmentList(JToken jToken, List<string> delAttachIds);

        /// <summary>
        /// 附件数据
        /// </summary>
        /// <param name="details"></param>
        void SaveTodayWorkOrderDetailsDatas(List<ConstructionManageDetail> details, string id);



        /// <summary>
        /// 更改指定状态
        /// </summary>
        /// <param name="state"></param>
        /// <param name="id"></param>
        void UpdateTodayOrderState(string state, string id);


        /// <summary>
        /// 获取上传数据
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        List<WorkOrderDetail> GetUploadDatasByToday(string date);

        /// <summary>
        /// Sets the state of a daily order, separate from UpdateTodayOrderState.
        /// </summary>
        void UpdateDailyOrderState(string state, string id);

        /// <summary>
        /// Removes the daily order data.
        /// </summary>
        void DelectDailyOrderData();


        /// <summary>
        /// 更新安全交底签收状态
        /// </summary>
        /// <param name="state"></param>
        /// <param name="id"></param>
        void UpdateSafetySignState(string state, string id);


        /// <summary>
        /// 更新工作负责人交底签收状态
        /// </summary>
        /// <param name="state"></param>
        /// <param name="id"></param>
        void UpdatePrincipalSignState(string state, string id);

        /// <summary>
        /// Lists the ids of work orders that take part in face detection.
        /// </summary>
        List<string> GetDetectFaceWorkOrderList();

        /// <summary>
        /// Gets the work orders to upload for the given ids.
        /// </summary>
        List<WorkOrderDetail> GetUploadDataList(List<string> ids);
    }
}
