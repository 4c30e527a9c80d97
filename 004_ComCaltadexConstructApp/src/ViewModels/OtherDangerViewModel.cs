/*
 * Backs the editing page for a general hidden-danger record, with the same load, map and save flow
 * as DeviceDangerViewModel but a shorter validation. Loading reads the record by id, fills the
 * DateTime picker fields from its text times, and sorts its attachments into governance and entry
 * photos. For users with edit rights, saving validates, replaces the record and its photos,
 * refreshes the route's danger counts and leaves the page. Validation does not require the device
 * repair quantities. It checks the description and governance detail lengths before checking for
 * empty fields.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.DAL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class OtherDangerViewModel : BaseViewModels
    {
        public HiddenDangerDetail detail { get; set; }
        public HiddenDangerPageModel pageModel { get; set; }

        private readonly IHiddenDangerRecordBLL hiddenDangerRecordBLL = HiddenDangerRecordBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        /// <summary>
        /// Assigned before InitView and used only to load the record.
        /// </summary>
        private string hiddenDangerId;
        public OtherDangerViewModel(string Id)
        {
            hiddenDangerId = Id;
            InitView();
        }

        public SafeCommand PositionCommand
        {
            get
            {
                return new SafeCommand(PositionHandle);
            }
        }
        /// <summary>
        /// Opens the map on the record's coordinates. A null Lat or Lng becomes 0, and non-numeric
        /// text throws. Editing on the map follows the user's edit rights.
        /// </summary>
        private void PositionHandle(object para)
        {
            var page = BeanFactory.Instance().GetBean<BaiduMapAuxiliaryPage>(typeof(BaiduMapAuxiliaryPage));
            page.IsPosition = false;
            page.TitleName = "隐患记录";
            page.content = this.detail.HiddenDangerRanger;
            page.latitude = Convert.ToDouble(this.detail.Lat);
            page.longitude = Convert.ToDouble(this.detail.Lng);
            if (UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.隐患记录).ToString()))
            {
                page.isEdit = true;
            }
            else
            {
                page.isEdit = false;
            }
            this.Push(page);
        }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }
        

        private void InitView()
        {
            this.pageModel = new HiddenDangerPageModel();
            if (UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.隐患记录).ToString()))
            {
                this.pageModel.IsEnable = true;
            }
            else
            {
                this.pageModel.IsEnable = false;
            }
            this.detail = hiddenDangerRecordBLL.GetHiddenDangerRecordListForId(hiddenDangerId);
            // Restored after the picker fields are set, so validation tests the loaded plan-time
            // text.
            string result = this.detail.PlanFinishTime;
            this.pageModel.IsGovernment = this.detail.IsGovernment;
            // Empty times show the current time in the picker, while the text stays empty for
            // validation to catch.
            if (!string.IsNullOrEmpty(this.detail.GovernmentTime))
            {
                this.detail.GovernmentTimeStr = Convert.ToDateTime(this.detail.GovernmentTime);
            }
            else
            {
                this.detail.GovernmentTimeStr = DateTime.Now;
            }
            if (!string.IsNullOrEmpty(this.detail.HiddenDangerFindTime))
            {
                this.detail.HiddenDangerFindTimeStr = Convert.ToDateTime(this.detail.HiddenDangerFindTime);
            }
            else
            {
                this.detail.HiddenDangerFindTimeStr = DateTime.Now;
            }
            if (!string.IsNullOrEmpty(this.detail.PlanFinishTime))
            {
                this.detail.PlanFinishTimeStr = Convert.ToDateTime(this.detail.PlanFinishTime);
            }
            else
            {
                this.detail.PlanFinishTimeStr = DateTime.Now;
            }
            this.detail.PlanFinishTime = result;
            // Only "否" disables IsStarEnable. ChangeGovernment later enables it only for "是".
            if (this.detail.IsGovernment == "否")
            {
                this.pageModel.IsStarEnable = false;
            }
            else
            {
                this.pageModel.IsStarEnable = true;
            }
            // Attachments are split by ImageType. Any other type is left out of both photo lists.
            var attachList = AttachmentBLL.GetInstance().GetAttachmentsByIdAndPointType(this.detail.Id, "防患管理");
            this.pageModel.PhotoList = attachmentBLL.GetAttachPath(attachList.FindAll(x => x.ImageType == "隐患治理"));
            this.pageModel.InputPhotoList = attachmentBLL.GetAttachPath(attachList.FindAll(x => x.ImageType == "隐患录入"));
        }

        public SafeCommand SaveCommand
        {
            get
            {
                return new SafeCommand(SaveHandle);
            }
        }
        private void SaveHandle(object param)
        {
            // Copied before validation so the plan-time requirement follows the current selection.
            this.detail.IsGovernment = this.pageModel.IsGovernment;
            int menuType = (int)MenuPrivilege.隐患记录;

            if (UserRightsUtils.IsEditByMenuPrivilege(menuType.ToString()))
            {
                // This single check also covers the empty fields, so a failed save leaves the page
                // open.
                if (ValidationHiddenGovernmentLength())
                {
                    this.hiddenDangerRecordBLL.FirstDeleteByIdAndInsert(this.detail.Id, this.detail);
                    Dictionary<string, List<string>> photoMap = new Dictionary<string, List<string>>();
                    photoMap.Add("隐患治理", this.pageModel.PhotoList);
                    photoMap.Add("隐患录入", this.pageModel.InputPhotoList);
                    AttachmentBLL.GetInstance().SaveAttachments(photoMap, this.detail.Id, "防患管理", this.detail.RouteId);

                    // 查询这个机器身上总共有多少隐患 隐患已治理的有多少 隐患待治理的有多少 
                    int finishCount = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "已治理");
                    // Recounted after the save. The total is governed plus pending, for example 4
                    // + 1 gives "5".
                    int waitFinishCount = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "待治理");
                    int totalCount = finishCount + waitFinishCount;
                    DeviceInformationInfoBLL.GetInstance().UpdateDangerDataById(detail.RouteId, totalCount.ToString(), finishCount.ToString(), waitFinishCount.ToString());
                    this.Pop();
                }
            }

            else
            {
                // Without edit rights nothing is saved and the page closes.
                this.Pop();
            }
        }

        //判断条件是否满足条件
        private bool ValidationHiddenGovernmentLength()
        {
            // Uses > here, so exactly 200 characters pass. The first failing check shows its alert
            // and returns false.
            if (this.detail.GovernmentDetail?.Length > 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情要少于200字", "确定");
                return false;
            }
            else if ((this.detail.HiddenDangerDesc?.Length > 200))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述字段不能超过200字", "确定");
                return false;
            }
            else if (!string.IsNullOrEmpty(detail.GovernmentDetail) && UtilsForViewModelsBase.ContainsEmoji(detail.GovernmentDetail))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情不能包含表情符号", "确定");
                return false;
            }

            else if (string.IsNullOrEmpty(detail.HiddenDangerDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述不能为空", "确定");
                return false;
            }
            else if (string.IsNullOrEmpty(detail.HiddenDangerRanger))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.Lat) || string.IsNullOrEmpty(detail.Lng))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患经纬度不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.HiddenDangerFindTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间不能为空", "确定");
                return false;
            }
            if(string.IsNullOrEmpty(detail.GovernmentTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "完成治理时间不能为空", "确定");
                return false;
            }
            // A null IsGovernment compares as not "是", so the plan time is not required.
            if (detail.IsGovernment == "是" && string.IsNullOrEmpty(detail.PlanFinishTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "计划完成治理时间不能为空", "确定");
                return false;
            }
            // Find time is non-empty by the earlier check. Equal times pass, and a later find time
            // fails.
            if (!string.IsNullOrEmpty(detail.PlanFinishTime) && Convert.ToDateTime(detail.HiddenDangerFindTime) > Convert.ToDateTime(detail.PlanFinishTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间必须小于计划完成治理时间", "确定");
                return false;
            }
            // The message includes the current length, for example 21 for a 21-character section.
            if ((this.detail.HiddenDangerRanger?.Length > 20))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段字段过长，请控制在20个字之内，目前字数为" + this.detail.HiddenDangerRanger.Length, "确定");
                return false;
            }
            return true;
        }
        
        
        /// <summary>
        /// An exact "是" enables the field, and anything else disables it. A null item throws
        /// NullReferenceException.
        /// </summary>
        public void ChangeGovernment(string selectedItem)
        {
            if (selectedItem.Equals("是"))
            {
                this.pageModel.IsStarEnable = true;
            }
            else
            {
                this.pageModel.IsStarEnable = false;
            }
        }
    }
}
