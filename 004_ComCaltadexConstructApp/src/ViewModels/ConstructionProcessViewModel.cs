using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A daily plan's steps as the daily control sees them (施工工序): a step opens its photos (ConstructionControlPage), the
    /// match row the leader's and safety officer's face photos (PlanQueryMatchPage); the plan's details, its people and the
    /// application to void it open from here, as they take the plan's id.
    /// </summary>
    public class ConstructionProcessViewModel : BaseViewModels
    {
        public ConstructionProcessPageModel pageModel { get; set; }

        public ConstructionProcessViewModel(DailyControlDetail dailyControlDetail, bool isEdit, string type)
        {
            pageModel = new ConstructionProcessPageModel { Detail = dailyControlDetail };
            pageModel.ConstructionList = (dailyControlDetail.ConstructionList ?? new List<ConstructionManageDetail>()).Where(x => x.Step != "0").ToList();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// 日管控详情
        /// </summary>
        public SafeCommand DetailCommand => new SafeCommand(DetailHandle);

        private void DetailHandle(object param)
        {
            DailyControlDetailPage page = BeanFactory.Instance().GetBean<DailyControlDetailPage>(typeof(DailyControlDetailPage));
            page.dailyControlDetail = pageModel.Detail;
            Push(page);
        }

        /// <summary>
        /// 人员名单 (to add or take people)
        /// </summary>
        public SafeCommand PersonCommand => new SafeCommand(PersonHandle);

        private void PersonHandle(object param)
        {
            PersonListInDailyControlListPage page = BeanFactory.Instance().GetBean<PersonListInDailyControlListPage>(typeof(PersonListInDailyControlListPage));
            page.id = pageModel.Detail.Id;
            Push(page);
        }

        /// <summary>
        /// 施工答复单作废申请
        /// </summary>
        public SafeCommand CancelCommand => new SafeCommand(CancelHandle);

        private void CancelHandle(object param)
        {
            ConstructionCancelPage page = BeanFactory.Instance().GetBean<ConstructionCancelPage>(typeof(ConstructionCancelPage));
            page.workId = pageModel.Detail.Id;
            Push(page);
        }

        /// <summary>
        /// Opens a step's photos, to be looked at.
        /// </summary>
        public void PushConstructionManageInfo(ConstructionManageDetail detail)
        {
            ConstructionControlPage page = BeanFactory.Instance().GetBean<ConstructionControlPage>(typeof(ConstructionControlPage));
            page.detail = detail;
            page.workId = pageModel.Detail.Id;
            page.isFinished = true;
            page.proName = pageModel.Detail.ProName;
            Push(page);
        }

        public void PushConstructorMatchInfo(bool isEdit)
        {
            PushMathManageInfo();
        }

        /// <summary>
        /// Opens the leader's and safety officer's names and face photos (the files of the match, step "0").
        /// </summary>
        public void PushMathManageInfo()
        {
            PlanQueryMatchPage page = BeanFactory.Instance().GetBean<PlanQueryMatchPage>(typeof(PlanQueryMatchPage));
            page.safetyName = pageModel.Detail.SafetyName;
            page.principalName = pageModel.Detail.PrincipalName;
            page.attachments = pageModel.Detail.ConstructionList?.FirstOrDefault(x => x.Step == "0")?.Attachments ?? new List<AttachmentInfoForConstruct>();
            Push(page);
        }
    }
}
