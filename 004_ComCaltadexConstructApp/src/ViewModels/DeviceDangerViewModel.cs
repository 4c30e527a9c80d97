/*
 * Backs a page for viewing and editing one hidden-danger record tied to a device route. The
 * constructor loads the record by id, copies its text times into DateTime fields for the pickers,
 * and splits its attachments into governance photos and entry photos. Saving copies the page's
 * governance choice onto the record, then runs the not-empty checks and then the length and format
 * checks. If they pass, it replaces the stored record and its photos, recounts the route's
 * governed and pending dangers into the device information, and leaves the page. A separate
 * command downloads a picture by an attachment id taken from a local file name and reports success
 * through the caller's delegate.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using Xamarin.Forms;
using Com.Caltadex.App.DAL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class DeviceDangerViewModel : BaseViewModels
    {
        /// <summary>
        /// Record being edited. The page binds to it, and validation and save read the values typed
        /// into it.
        /// </summary>
        public HiddenDangerDetail detail { get; set; }
        /// <summary>
        /// Page-only state: edit and field enable flags, the governance choice, and the two photo
        /// path lists.
        /// </summary>
        public HiddenDangerPageModel pageModel { get; set; }

        /// <summary>
        /// Set by the network-picture handler before the download starts and read again in the
        /// download callback. The callback always uses the most recently stored path and parameter.
        /// </summary>
        private string imagefilePath;
        private GetPicFromNetworkPara getPicFromNewworkPara;

        private readonly IHiddenDangerRecordBLL hiddenDangerRecordBLL = HiddenDangerRecordBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        /// <summary>
        /// Assigned before InitView runs and used only for the record lookup there.
        /// </summary>
        private string hiddenDangerId;

        public DeviceDangerViewModel(string Id)
        {
            hiddenDangerId = Id;
            // Must follow the id assignment because InitView looks the record up by that id.
            InitView();
        }

        private void InitView()
        {
            this.pageModel = new HiddenDangerPageModel();
            // Edit rights are checked against the menu enum's integer value passed as text. The
            // same check gates saving and map editing.
            if (UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.隐患记录).ToString()))
            {
                this.pageModel.IsEnable = true;
            }
            else
            {
                this.pageModel.IsEnable = false;
            }
            this.detail = hiddenDangerRecordBLL.GetHiddenDangerRecordListForId(hiddenDangerId);
            // Keeps the loaded plan-time text and puts it back after the DateTime fields are
            // filled. Validation later tests this text for emptiness.
            string result = this.detail.PlanFinishTime;
            this.pageModel.IsGovernment = this.detail.IsGovernment;


            // An empty time makes the picker show the current time, but the text field stays
            // empty, so validation still reports it. Text that does not parse makes
            // Convert.ToDateTime throw a FormatException.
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

            // Only an exact "否" turns IsStarEnable off. Null, empty or any other value leaves it
            // on.
            if (this.detail.IsGovernment == "否")
            {
                this.pageModel.IsStarEnable = false;
            }
            else
            {
                this.pageModel.IsStarEnable = true;
            }
            // Loads all attachments of the record under point type "防患管理" and splits them by
            // ImageType. An attachment with any other ImageType is in neither list.
            var attachList = AttachmentBLL.GetInstance().GetAttachmentsByIdAndPointType(this.detail.Id, "防患管理");
            this.pageModel.PhotoList = attachmentBLL.GetAttachPath(attachList.FindAll(x => x.ImageType == "隐患治理"));
            this.pageModel.InputPhotoList = attachmentBLL.GetAttachPath(attachList.FindAll(x => x.ImageType == "隐患录入"));
        }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand PositionCommand
        {
            get
            {
                return new SafeCommand(PositionHandle);
            }
        }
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

        public SafeCommand SaveCommand
        {
            get
            {
                return new SafeCommand(SaveHandle);
            }
        }
        private void SaveHandle(object param)
        {
            // Copied first, so the "是" plan-time check in validation sees the current selection.
            this.detail.IsGovernment = this.pageModel.IsGovernment;
            int menuType = (int)MenuPrivilege.隐患记录;

            if (UserRightsUtils.IsEditByMenuPrivilege(menuType.ToString()))
            {
                // The not-empty checks run first and short-circuit. The length checks then call
                // Length and Regex.IsMatch on fields already proven non-empty, which would
                // otherwise throw on null.
                if (ValidationHiddenGovernmentNotNull() && ValidationHiddenGovernmentLength())
                {
                    // Deletes by Id and then inserts, so the record is replaced as a whole.
                    this.hiddenDangerRecordBLL.FirstDeleteByIdAndInsert(this.detail.Id, this.detail);
                    Dictionary<string, List<string>> photoMap = new Dictionary<string, List<string>>();
                    photoMap.Add("隐患治理", this.pageModel.PhotoList);
                    photoMap.Add("隐患录入", this.pageModel.InputPhotoList);
                    // Photo lists are keyed by the same image types that InitView used to split
                    // them.
                    AttachmentBLL.GetInstance().SaveAttachments(photoMap, this.detail.Id, "防患管理", this.detail.RouteId);


                    // 查询这个机器身上总共有多少隐患 隐患已治理的有多少 隐患待治理的有多少 
                    int finishCount = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "已治理");
                    // Counted after the record is saved, so the new status is included. Only these
                    // two statuses are counted. For example, 3 governed and 2 pending give a total
                    // of "5", with "3" and "2".
                    int waitFinishCount = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "待治理");
                    int totalCount = finishCount + waitFinishCount;
                    DeviceInformationInfoBLL.GetInstance().UpdateDangerDataById(detail.RouteId, totalCount.ToString(), finishCount.ToString(), waitFinishCount.ToString());

                    // Leaves the page only after a successful save. On a failed check the page
                    // stays open with the alert showing.
                    this.Pop();
                }
            }

            else
            {
                // Without edit rights, saving just closes the page and writes nothing.
                this.Pop();
            }


        }

        /// <summary>
        /// 不能为空
        /// </summary>
        /// <returns></returns>
        private bool ValidationHiddenGovernmentNotNull()
        {
            // Fields are checked in a fixed order, and the first empty one shows its message and
            // stops the check, so the user sees one message at a time. DisplayAlert is not
            // awaited, so false is returned at once.
            if (string.IsNullOrEmpty(detail.Insulation))
            {
                Application.Current.MainPage.DisplayAlert("提示", "绝缘改造长度不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.PolelineMigration))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线迁移不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.PolelineDown))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线下地不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.TowerAdd))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线增高基不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.SwitchNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "加装接地自跳开关台数不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.GroundNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "接地装置改造数量不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.HiddenDangerDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.HiddenDangerRanger))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段不能为空", "确定");
                return false;
            }
            // Either coordinate being empty fails the check.
            if (string.IsNullOrEmpty(detail.Lat) || string.IsNullOrEmpty(detail.Lng))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患经纬度不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.GovernmentTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "完成治理时间不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.HiddenDangerFindTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间不能为空", "确定");
                return false;
            }
            // A null IsGovernment is treated as not "是".
            if (detail.IsGovernment == "是" && string.IsNullOrEmpty(detail.PlanFinishTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "计划完成治理时间不能为空", "确定");
                return false;
            }
            return true;
        }

        //判断条件是否满足条件
        private bool ValidationHiddenGovernmentLength()
        {
            // A null OtherDesc gives a null length, which does not compare greater than 50, so it
            // passes. 51 characters are rejected.
            if (detail.OtherDesc?.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "其他描述具体改造不能超过50字", "确定");
                return false;
            }
            else if (!string.IsNullOrEmpty(detail.OtherDesc) && UtilsForViewModelsBase.ContainsEmoji(detail.OtherDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "其他描述不能包含表情符号", "确定");
                return false;
            }
            // Uses >= here, so governance detail may have at most 199 characters, while the
            // description allows 200.
            if (detail.GovernmentDetail?.Length >= 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情最多只能200字", "确定");
                return false;
            }
            if ((this.detail.HiddenDangerDesc?.Length > 200))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述字段不能超过200字", "确定");
                return false;
            }
            else if (!string.IsNullOrEmpty(detail.GovernmentDetail) && UtilsForViewModelsBase.ContainsEmoji(detail.GovernmentDetail))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情不能包含表情符号", "确定");
                return false;
            }
            // The range check only converts text that matches the format, so text that is not a
            // number falls through to the two-decimal message. Example: "9999.99" passes and
            // "10000" is rejected.
            if (Regex.IsMatch(detail.Insulation, @"^[\-\+]?\d+(\.\d{1,2})?$") && Convert.ToDouble(detail.Insulation) >= 10000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "绝缘改造长度不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.Insulation, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "绝缘改造长度最多两位小数", "确定");
                return false;
            }
            // The pattern allows an optional sign, digits and one or two decimals. "-5" and "12.3"
            // match. "12.345" and "1e3" do not.
            if (Regex.IsMatch(detail.PolelineMigration, @"^[\-\+]?\d+(\.\d{1,2})?$") && Convert.ToDouble(detail.PolelineMigration) >= 10000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线迁移不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.PolelineMigration, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线迁移长度最多两位小数", "确定");
                return false;
            }
            if (Regex.IsMatch(detail.PolelineDown, @"^[\-\+]?\d+(\.\d{1,2})?$") && Convert.ToDouble(detail.PolelineDown) >= 10000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线下地不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.PolelineDown, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线下地最多两位小数", "确定");
                return false;
            }
            // Length is checked before the positive-integer pattern, so "12345" gets the
            // four-digit message, while "0", "-1" or "1.5" get the positive-integer message. The
            // largest accepted value is 9999.
            if (detail.TowerAdd.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线增高基不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.TowerAdd, @"^\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "杆线增高基请输入正整数", "确定");
                return false;
            }
            if (detail.SwitchNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "加装接地自跳开关台数不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.SwitchNum, @"^\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "加装接地自跳开关台数请输入正整数", "确定");
                return false;
            }
            if (detail.GroundNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "接地装置改造数量不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.GroundNum, @"^\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "接地装置改造数量请输入正整数", "确定");
                return false;
            }
            // The find time is known to be non-empty here. Equal find and plan times pass, and
            // only a later find time fails.
            if (!string.IsNullOrEmpty(detail.PlanFinishTime) && Convert.ToDateTime(detail.HiddenDangerFindTime) > Convert.ToDateTime(detail.PlanFinishTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间必须小于计划完成治理时间", "确定");
                return false;
            }

            // The message appends the current length. For example, 25 characters end the message
            // with "目前字数为25".
            if ((this.detail.HiddenDangerRanger?.Length > 20))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段字段过长，请控制在20个字之内，目前字数为" + this.detail.HiddenDangerRanger.Length, "确定");
                return false;
            }
            return true;
        }

        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetPicFromNetworkCommandHandler);
            }
        }
        /// <summary>
        /// Stores the parameter and path for the callback, then derives the attachment id from the
        /// file name without its extension. For example, "…/abc.jpg" gives "abc".
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel attachrequstModel = new AttachRequstModel()
            {
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath)
            };
            List<string> attachmentinfolist = new List<string>();
            List<AttachmentInfoForConstruct> listAttachment = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(attachrequstModel.AttachId);
            foreach (AttachmentInfoForConstruct listAttach in listAttachment)
            {
                attachmentinfolist.Add(listAttach.Id);
            }

            // Only the first matching record is downloaded. If no record matches, First() throws
            // InvalidOperationException.
            DownloadAttach(attachmentinfolist.First());

        }
        private void DownloadAttach(string id)
        {
            // The progress modal shown here is closed by DownloadAttachBack.
            CrossModalViewFactory.Current.PushCustomModal("下载中...");

            DownloadAttachRequst downloadAttachRequst = new DownloadAttachRequst();
            downloadAttachRequst.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            downloadAttachRequst.Id = id;
            // The request carries the device info and the token stored in preferences.
            downloadAttachRequst.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(downloadAttachRequst, DownloadAttachBack);
        }

        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // Success means only that no exception came back. The response body is ignored, and
            // the local file path is passed on.
            getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
        }

        /// <summary>
        /// Only an exact "是" enables the field. Unlike InitView, any other value, including empty,
        /// disables it, and a null item throws NullReferenceException.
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
