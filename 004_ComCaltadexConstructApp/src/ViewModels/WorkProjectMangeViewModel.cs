using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A work order's steps (工序列表): a step opens its photos (ConstructionManagePage), the constructor row the face
    /// match of the leader and safety officer (ConstructorMatchPage), whose result comes back to be kept with the order.
    /// </summary>
    public class WorkProjectMangeViewModel : BaseViewModels
    {
        private readonly ISecurityBLL securityBLL = SecurityBLL.GetInstance();

        public WorkProjectManagePageModel pageModel { get; set; }

        public WorkProjectMangeViewModel(WorkOrderDetail detail, bool isEdit, string type)
        {
            pageModel = new WorkProjectManagePageModel { Detail = detail };
            List<ConstructionManageDetail> steps = detail.ConstructionList ?? new List<ConstructionManageDetail>();
            pageModel.MatchState = steps.FirstOrDefault(x => x.Step == "0")?.ConstructionState;
            pageModel.ConstructionList = steps.Where(x => x.Step != "0").ToList();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Opens a step; it may be changed only while the order may be edited.
        /// </summary>
        public void PushConstructionManageInfo(ConstructionManageDetail detail, bool isEdit)
        {
            ConstructionManagePage page = BeanFactory.Instance().GetBean<ConstructionManagePage>(typeof(ConstructionManagePage));
            page.detail = detail;
            page.workId = pageModel.Detail.Id;
            page.isFinished = !isEdit;
            page.proName = pageModel.Detail.ProName;
            Push(page);
        }

        /// <summary>
        /// Opens the face match of the order's leader and safety officer; once the match is uploaded it is only shown.
        /// </summary>
        public void PushConstructorMatchInfo(bool isEdit)
        {
            ConstructorMatchPage page = BeanFactory.Instance().GetBean<ConstructorMatchPage>(typeof(ConstructorMatchPage));
            page.detail = pageModel.Detail;
            page.isFinished = !isEdit;
            page.isUp = pageModel.MatchState == "已上传";
            Push(page);
        }

        /// <summary>
        /// Keeps the match's state (step "0") and the leader's and safety officer's sign states with the order.
        /// </summary>
        public void SaveWorkOrderConstructorState(string state, string principalState, string safetyState)
        {
            WorkOrderDetail detail = pageModel.Detail;
            securityBLL.UpdateTodayOrderState(state, detail.Id + "0");
            securityBLL.UpdatePrincipalSignState(principalState, detail.Id);
            securityBLL.UpdateSafetySignState(safetyState, detail.Id);
            detail.PrincipalState = principalState;
            detail.SafetyState = safetyState;
            ConstructionManageDetail match = detail.ConstructionList?.FirstOrDefault(x => x.Step == "0");
            if (match != null)
            {
                match.ConstructionState = state;
            }
            pageModel.MatchState = state;
        }
    }
}
