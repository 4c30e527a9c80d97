using System.Collections.Generic;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A work order (a daily plan) of the day: its project, work, leader and safety officer with their sign states, and its
    /// steps. Today's orders are kept on the device (the steps in their own table), so they can be worked on offline.
    /// </summary>
    public class WorkOrderDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string DayCode { get; set; }

        public string ProName { get; set; }

        public string WorkContent { get; set; }

        public string WorkDate { get; set; }

        public string WorkPlace { get; set; }

        /// <summary>
        /// The day of the order (yyyy-MM-dd).
        /// </summary>
        public string Date { get; set; }

        public string State { get; set; }

        public string PrincipalId { get; set; }

        public string PrincipalName { get; set; }

        /// <summary>
        /// 工作负责人交底签收状态 (the face check's 匹配成功 / 匹配失败).
        /// </summary>
        public string PrincipalState { get; set; }

        public string SafetyId { get; set; }

        public string SafetyName { get; set; }

        /// <summary>
        /// 安全交底签收状态.
        /// </summary>
        public string SafetyState { get; set; }

        [Ignore]
        public List<ConstructionManageDetail> ConstructionList { get; set; }
    }
}
