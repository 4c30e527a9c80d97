/*
 * Backs the edit page for one combustibles hidden-danger record. The constructor loads the record
 * from the local database by id, turns its date strings into DateTime values for the pickers, sets
 * edit flags from the register-menu privilege, and splits the record's attachments into two photo
 * lists. Saving copies the governance choice into the record and runs two ordered validation
 * passes. It then replaces the record and its attachments, recounts governed and pending dangers
 * on the route, writes those totals back and closes the page. The photo command finds an
 * attachment id from a file name and downloads it behind a modal; fields kept between the request
 * and its callback tell the caller the outcome.
 */
using Com.Caltadex.App;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class CombustiblesDangerViewModel : BaseViewModels
    {
        /// <summary>
        /// Singleton business-layer instances, fetched once when the view model is created.
        /// </summary>
        private readonly IHiddenDangerRecordBLL hiddenDangerRecordBLL = HiddenDangerRecordBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();
        /// <summary>
        /// Id given to the constructor; InitView uses it to load the record.
        /// </summary>
        private String hiddenDangerId;
        /// <summary>
        /// Both options use the same string for Key and Value, and these strings are the ones
        /// ChangeGovernment and InitView compare against.
        /// </summary>
        public static readonly List<PullDownListEntity> IS_GOVERNMENT = new List<PullDownListEntity>()
        {
            new PullDownListEntity(){Key="是",Value="是"},
            new PullDownListEntity(){Key="否",Value="否"}
        };

        /// <summary>
        /// Loaded in InitView; the validators read its string fields and SaveHandle writes the
        /// whole object back.
        /// </summary>
        public HiddenDangerDetail detail { get; set; }
        /// <summary>
        /// Holds the page's enable flags and the two photo path lists bound by the view.
        /// </summary>
        public HiddenDangerPageModel pageModel
        {
            get;
            set;
        }

        /// <summary>
        /// 是否治理触发状态变化
        /// </summary>
        /// <param name="selectedItem"></param>
        public void ChangeGovernment(String selectedItem)
        {
            // Only the exact string "是" enables the star flag; any other value, including "否",
            // disables it.
            if (selectedItem.Equals("是"))
            {
                pageModel.IsStarEnable = true;
            }
            else
            {
                pageModel.IsStarEnable = false;
            }
        }

        /// <summary>
        /// InitView runs synchronously, so the record and its attachments are read before the page
        /// can bind to detail or pageModel.
        /// </summary>
        public CombustiblesDangerViewModel(String Id)
        {
            this.hiddenDangerId = Id;
            InitView();
        }

        private void InitView()
        {
            pageModel = new HiddenDangerPageModel();
            // IsEnable follows the edit privilege of the InspectionHiddenDangerRegister menu;
            // PositionCommand and SaveHandle repeat the same check.
            if (UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.InspectionHiddenDangerRegister).ToString()))
            {
                pageModel.IsEnable = true;
            }
            else
            {
                pageModel.IsEnable = false;
            }
            //从数据库中取对应的隐患治理数据
            detail = hiddenDangerRecordBLL.GetHiddenDangerRecordListForId(this.hiddenDangerId);

            // The plan-time text is copied before the date conversions and written back after
            // them, so PlanFinishTime leaves this block as it was loaded.
            String planTime = detail.PlanFinishTime;
            pageModel.IsGovernment = detail.IsGovernment;

            #region 日期转换

            // An empty date string only gives the picker DateTime.Now; the string field stays
            // empty, so validation still rejects a missing GovernmentTime or HiddenDangerFindTime.
            // Convert.ToDateTime throws FormatException on text that is not a date.
            if (!String.IsNullOrEmpty(detail.GovernmentTime))
            {
                detail.GovernmentTimeStr = Convert.ToDateTime(detail.GovernmentTime);
            }
            else
            {
                detail.GovernmentTimeStr = DateTime.Now;
            }

            if (!String.IsNullOrEmpty(detail.HiddenDangerFindTime))
            {
                detail.HiddenDangerFindTimeStr = Convert.ToDateTime(detail.HiddenDangerFindTime);
            }
            else
            {
                detail.HiddenDangerFindTimeStr = DateTime.Now;
            }

            if (!String.IsNullOrEmpty(detail.PlanFinishTime))
            {
                detail.PlanFinishTimeStr = Convert.ToDateTime(detail.PlanFinishTime);
            }
            else
            {
                detail.PlanFinishTimeStr = DateTime.Now;
            }
            detail.PlanFinishTime = planTime;

            #endregion

            // Here only "否" disables the star flag, so a null or empty IsGovernment enables it,
            // unlike ChangeGovernment, which enables only on "是".
            if (detail.IsGovernment == "否")
            {
                pageModel.IsStarEnable = false;
            }
            else
            {
                pageModel.IsStarEnable = true;
            }

            // The record's attachments are read once under the point type "防患管理", then filtered by
            // ImageType into governance photos and entry photos; SaveHandle writes them back under
            // the same two keys.
            List<AttachmentInfoForConstruct> attachmentInfoForConstructs = AttachmentBLL.GetInstance()
                .GetAttachmentsByIdAndPointType(detail.Id, "防患管理");

            pageModel.PhotoList = attachmentBLL.GetAttachPath(attachmentInfoForConstructs.FindAll(x => x.ImageType == "隐患治理"), "0");
            pageModel.InputPhotoList = attachmentBLL.GetAttachPath(attachmentInfoForConstructs.FindAll(x => x.ImageType == "隐患录入"), "0");
        }

        #region 完成工作

        /// <summary>
        /// Each read of the property builds a new SafeCommand bound to FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle, true);
            }
        }

        #endregion 完成工作

        #region 点击地理位置定位事件

        public SafeCommand PositionCommand
        {
            get
            {
                return new SafeCommand((para) =>
                {
                    BaiduMapAuxiliaryPage pageBaidu = BeanFactory.Instance().GetBean<BaiduMapAuxiliaryPage>(typeof(BaiduMapAuxiliaryPage));

                    pageBaidu.IsPosition = false;
                    pageBaidu.TitleName = "隐患记录";
                    pageBaidu.content = detail.HiddenDangerRanger;
                    pageBaidu.latitude = Convert.ToDouble(detail.Lat);
                    pageBaidu.longitude = Convert.ToDouble(detail.Lng);

                    // isEdit uses the same privilege check as IsEnable, so a user who cannot edit
                    // the record cannot edit its position either.
                    if (UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.InspectionHiddenDangerRegister).ToString()))
                    {
                        pageBaidu.isEdit = true;
                    }
                    else
                    {
                        pageBaidu.isEdit = false;
                    }

                    Push(pageBaidu, true);
                }, true);
            }
        }

        #endregion 点击地理位置定位事件

        #region 保存

        public SafeCommand SaveCommand
        {
            get
            {
                return new SafeCommand(SaveHandle, true);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="param"></param>
        private void SaveHandle(object param)
        {
            //设置状态
            detail.IsGovernment = this.pageModel.IsGovernment;
            //保存数据
            int MenuPrivilegeIndex = ((int)MenuPrivilege.InspectionHiddenDangerRegister);      //隐患信息保存之前
            // Without the edit privilege the page closes and nothing is saved. With it, a failed
            // validation shows an alert and leaves the page open.
            if (UserRightsUtils.IsEditByMenuPrivilege(MenuPrivilegeIndex.ToString()))
            {
                if (ValidationHiddenData())
                {
                    // The record is replaced by delete-then-insert keyed on Id. Attachments are
                    // saved afterwards with both photo lists under their image-type keys, along
                    // with the route id.
                    hiddenDangerRecordBLL.FirstDeleteByIdAndInsert(detail.Id, detail);
                    Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();
                    dictionary.Add("隐患治理", pageModel.PhotoList);
                    dictionary.Add("隐患录入", pageModel.InputPhotoList);
                    AttachmentBLL.GetInstance().SaveAttachments(dictionary, detail.Id, "防患管理", detail.RouteId);

                    // Counts are taken over the whole route after the save, so they include this
                    // record. For example, 3 "已治理" and 2 "待治理" give finallyTotal 5, and "5", "3",
                    // "2" are passed as strings; other statuses are not counted.
                    int total = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "已治理");
                    int unTotal = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "待治理");
                    int finallyTotal = total + unTotal;

                    //将隐患治理的数量回填到数据查询相关的表当中
                    DeviceInformationInfoBLL.GetInstance().UpdateDangerDataById(detail.RouteId, finallyTotal.ToString(), total.ToString(), unTotal.ToString());
                    // The page closes only after the record, its attachments and the route totals
                    // are all written.
                    Pop(true);
                }
            }
            else
            {
                Pop(true);
            }
        }

        #endregion 保存

        private bool ValidationHiddenData()
        {
            // The && stops early: the length pass runs only when every required field is
            // non-empty, and its direct .Length calls on the count fields depend on that.
            return ValidationHiddenGovernmentNotNull() && ValidationHiddenGovernmentLength();
        }

        /// <summary>
        /// 验证隐患信息非空
        /// </summary>
        /// <returns></returns>
        private bool ValidationHiddenGovernmentNotNull()
        {
            // Checks run in a fixed order and stop at the first failure, so the user sees one
            // alert at a time. DisplayAlert is not awaited, so false is returned while the alert
            // is still open.
            if (String.IsNullOrEmpty(detail.PassagewayCutTreeNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内实际砍伐树木数量不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.PassagewayCleanTreeNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内实际清理茅草面积不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.PassagewayCleanOtherNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内其他易燃物清理处不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.FireProofCutTreeNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带实际砍伐树木数量不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.FireProofCleanTreeNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带内实际清理茅草面积不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.MonitorNum))
            {
                Application.Current.MainPage.DisplayAlert("提示", "安装通道可视化安装数量不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.HiddenDangerDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.HiddenDangerRanger))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.Lat) || String.IsNullOrEmpty(detail.Lng))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患经纬度不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.GovernmentTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "完成治理时间不能为空", "确定");
                return false;
            }
            if (String.IsNullOrEmpty(detail.HiddenDangerFindTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间不能为空", "确定");
                return false;
            }

            // A planned finish time is required only when the record is marked "是".
            if (detail.IsGovernment != null && detail.IsGovernment.Equals("是"))
            {
                if (String.IsNullOrEmpty(detail.PlanFinishTime))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "计划完成治理时间不能为空", "确定");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 验证字段的非空，控制长度
        /// </summary>
        /// <returns></returns>
        private bool ValidationHiddenGovernmentLength()
        {
            // Each count field is limited to 4 characters and must match ^\+?[1-9][0-9]*$, a
            // positive integer with no leading zero and an optional plus. For example, "0" and
            // "007" fail, "+12" passes, and "12345" fails on length first.
            if (detail.PassagewayCutTreeNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "实际砍伐树木棵树不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.PassagewayCutTreeNum, "^\\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "实际砍伐树木棵树请输入正整数", "确定");
                return false;
            }
            // An area is rejected only if it parses and is at least 10000, so "9999.99" passes and
            // "10000" fails. Text that does not parse skips this check and is left to the pattern
            // below.
            if (double.TryParse(detail.PassagewayCleanTreeNum, out double passagewayCleanArea) && passagewayCleanArea >= 10000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内实际清理茅草面积不能超过4位", "确定");
                return false;
            }

            // The pattern allows an optional sign and at most two decimals: "-5" and "3.5" pass,
            // "1.234" and "1." fail.
            if (!Regex.IsMatch(detail.PassagewayCleanTreeNum, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内实际清理茅草面积最多两位小数", "确定");
                return false;
            }

            // Same 4-character and positive-integer rules as the tree counts.
            if (detail.PassagewayCleanOtherNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内其他易燃物清理处不能超过4位", "确定");
                return false;
            }

            if (!Regex.IsMatch(detail.PassagewayCleanOtherNum, "^\\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "通道内其他易燃物清理请输入正整数", "确定");
                return false;
            }

            // Same rules again for the firebreak tree count; the firebreak area below repeats the
            // 10000 and two-decimal checks.
            if (detail.FireProofCutTreeNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带实际砍伐树木数量不能超过4位", "确定");
                return false;
            }

            if (!Regex.IsMatch(detail.FireProofCutTreeNum, "^\\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带实际砍伐树木数量请输入正整数", "确定");
                return false;
            }
            if (double.TryParse(detail.FireProofCleanTreeNum, out double fireProofCleanArea) && fireProofCleanArea >= 10000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带内实际清理茅草面积不能超过4位", "确定");
                return false;
            }

            if (!Regex.IsMatch(detail.FireProofCleanTreeNum, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "防火隔离带内实际清理茅草面积最多两位小数", "确定");
                return false;
            }
            // The monitor count follows the same 4-character and positive-integer rules.
            if (detail.MonitorNum.Length > 4)
            {
                Application.Current.MainPage.DisplayAlert("提示", "安装通道可视化安装数量不能超过4位", "确定");
                return false;
            }
            if (!Regex.IsMatch(detail.MonitorNum, "^\\+?[1-9][0-9]*$"))
            {
                Application.Current.MainPage.DisplayAlert("提示", "安装通道可视化安装数量请输入正整数", "确定");
                return false;
            }

            // With ?. a null value makes the comparison false, so a null GovernmentDetail or
            // HiddenDangerDesc passes the 200-character limit.
            if (detail.GovernmentDetail?.Length > 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情字段不能超过200字", "确定");
                return false;
            }

            if (detail.HiddenDangerDesc?.Length > 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述字段不能超过200字", "确定");
                return false;
            }

            // Only GovernmentDetail is checked for emoji; HiddenDangerDesc is not.
            if (!String.IsNullOrEmpty(detail.GovernmentDetail) && UtilsForViewModelsBase.ContainsEmoji(detail.GovernmentDetail))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患治理详情不能包含表情符号", "确定");
                return false;
            }

            // Only a find time strictly later than the planned time is rejected, so equal times
            // pass. HiddenDangerFindTime is already known to be non-empty here.
            if (!String.IsNullOrEmpty(detail.PlanFinishTime))
            {
                //如果发现日期大于计划日期，则不能保存
                if (Convert.ToDateTime(detail.HiddenDangerFindTime) > Convert.ToDateTime(detail.PlanFinishTime))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间必须小于计划完成治理时间", "确定");
                    return false;
                }
            }

            // The alert shows the current length, for example "目前字数为25" for a 25-character
            // section.
            if (detail.HiddenDangerRanger?.Length > 20)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段字段过长，请控制在20个字之内，目前字数为" + detail.HiddenDangerRanger.Length, "确定");
                return false;
            }
            return true;
        }

        #region 获取图片信息

        /// <summary>
        /// 获取图片信息
        /// </summary>
        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetPicFromNetworkCommandHandler, true);
            }
        }

        /// <summary>
        /// Set by GetPicFromNetworkCommandHandler and read in DownloadAttachBack, so both must
        /// still hold this request's values when the callback arrives.
        /// </summary>
        private GetPicFromNetworkPara getPicFromNewworkPara;
        private String imagefilePath;

        /// <summary>
        /// 从网络中获取图片信息
        /// </summary>
        /// <param name="para"></param>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The command parameter must be a GetPicFromNetworkPara; any other type throws
            // InvalidCastException.
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;

            imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel attachRequstModel = new AttachRequstModel();
            // The attachment id is the file name without its extension, so ".../abc.jpg" gives
            // "abc".
            attachRequstModel.AttachId = Path.GetFileNameWithoutExtension(imagefilePath);

            List<String> idList = new List<String>();
            var attachInfo = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(attachRequstModel.AttachId);
            foreach (var item in attachInfo)
            {
                idList.Add(item.Id);
            }

            // Only the first matching row is downloaded; First() throws InvalidOperationException
            // if the lookup returns no rows.
            DownloadAttach(idList.First());
        }

        /// <summary>
        /// 下载附件
        /// </summary>
        /// <param name="id"></param>
        private void DownloadAttach(String id)
        {
            // The modal opens before the request is sent and is closed in DownloadAttachBack,
            // whatever the outcome.
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);
            //获取附件信息
            var requestModel = new DownloadAttachRequst();
            requestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            requestModel.Id = id;
            // The request uses the token stored under the "Token" key in shared preferences.
            requestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(requestModel, DownloadAttachBack);
        }

        /// <summary>
        /// 处理下载附件的回调
        /// </summary>
        /// <param name="responseData"></param>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // Success means only that ex is null; responseData is not read. The caller gets back
            // the original local file path.
            CrossModalViewFactory.Current.PopCustomModal();
            getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
        }

        #endregion 获取图片信息
    }
}
