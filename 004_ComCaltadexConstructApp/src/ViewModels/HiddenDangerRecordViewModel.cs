using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using MR.Gestures;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class HiddenDangerRecordViewModel : BaseViewModels
    {
        private readonly IHiddenDangerRecordBLL hiddenDangerRecordBLL = HiddenDangerRecordBLL.GetInstance();
        public HiddenDangerRecordDetail detail { get; set; }
        public HiddenDangerRecordPageModel pageModel { get; set; }
        public static readonly List<PullDownListEntity> HIDDEN_DANGER_TYPE = new List<PullDownListEntity>() {
            new PullDownListEntity(){ Key= "通道易燃物类", Value= "通道易燃物类"},
            new PullDownListEntity{ Key= "设备本体类", Value= "设备本体类"},
            new PullDownListEntity() { Key="其他隐患", Value= "其他隐患"}
        };

        public static readonly List<PullDownListEntity> IS_GOVERNMENT = new List<PullDownListEntity>() {
            new PullDownListEntity(){ Key= "是", Value= "是"},
            new PullDownListEntity{ Key= "否", Value= "否"}
        };

        public HiddenDangerRecordViewModel(string id)
        {
            detail = new HiddenDangerRecordDetail();
            pageModel = new HiddenDangerRecordPageModel();
            detail.RouteId = id;
        }

        /// <summary>
        /// 根据是否治理选项修改治理完成时间
        /// </summary>
        /// <param name="selectedItem"></param>
        public void ChangeGovernment(string selectedItem)
        {
            // Choosing "是" enables the plan date and defaults it to today. Any other choice, or
            // none (the picker cleared as the page is bound to a new danger), clears it, which
            // skips the date-order check.
            if (selectedItem == "是")
            {
                pageModel.IsStarEnable = true;
                detail.PlanFinishTime = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                pageModel.IsStarEnable = false;
                detail.PlanFinishTime = null;
            }
        }

        /// <summary>
        /// 接收回调，填充经度纬度
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        public void setLatLog(double lat, double lng)
        {
            detail.Latitude = lat.ToString();
            detail.Longitude = lng.ToString();
            pageModel.IsLocationEnable = true;
        }

        /// <summary>
        /// Each read of these properties creates a new SafeCommand instance.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SaveCommand => new SafeCommand(SaveHandle, true);
        private void SaveHandle(object para)
        {
            detail.HiddenDangerType = pageModel.HiddenDangerType;
            detail.IsGovernment = pageModel.IsGovernment;
            // A new Id is generated on every save attempt, including attempts that fail
            // validation. The attachments saved below are keyed by this Id.
            detail.Id = Guid.NewGuid().ToString("N");
            if (ValidationHiddenData())
            {
                hiddenDangerRecordBLL.SaveHiddenDangerRecordData(detail);
                var attachments = new Dictionary<string, List<string>> { { "隐患录入", pageModel.PhotoList } };
                AttachmentBLL.GetInstance().SaveAttachments(attachments, detail.Id, "防患管理", detail.RouteId);

                // The route's totals are recounted from storage after the insert rather than
                // incremented, so the total is always governed plus pending.
                int numRecords = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "已治理");
                int numDanger = hiddenDangerRecordBLL.QueryHiddenDangerInfoSize(detail.RouteId, "待治理");
                int numDangerAll = numRecords + numDanger;
                DeviceInformationInfoBLL.GetInstance().UpdateDangerDataById(detail.RouteId, numDangerAll.ToString(),
                    numRecords.ToString(), numDanger.ToString());
                Pop(true);
            }
        }

        public SafeCommand PositionCommand => new SafeCommand(PositionHandle, true);
        private void PositionHandle(object para)
        {
            var page = BeanFactory.Instance().GetBean<Com.Caltadex.ConstructApp.FormViews.BaiduMapAuxiliaryPage>(typeof(Com.Caltadex.ConstructApp.FormViews.BaiduMapAuxiliaryPage));
            page.IsPosition = true;
            page.TitleName = "隐患记录";
            page.content = detail.HiddenDangerRanger;
            // Editing on the map page is allowed only with privilege 13.
            if (UserRightsUtils.IsEditByMenuPrivilege(13.ToString()))
            {
                page.isEdit = true;
            }
            else
            {
                page.isEdit = false;
            }
            Push(page, true);
        }

        /********************************************************数据校验*************************************************/
        private bool ValidationHiddenData()
        {
            // The checks run in order and stop at the first failure, so only one alert is shown.
            return ValidationHiddenDangerNotNull() && ValidationHiddenDangerDesc() && ValidationHiddenDangerRanger();
        }

        private bool ValidationHiddenDangerRanger()
        {
            // A null value is skipped here because of the null-conditional. Emptiness is rejected
            // earlier in ValidationHiddenDangerNotNull.
            if (detail.HiddenDangerRanger?.Length > 20)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段字段过长，请控制在20个字之内，目前字数为" + detail.HiddenDangerRanger.Length, "确定");
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(detail.HiddenDangerRanger))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患区段不能包含表情符号", "确定");
                return false;
            }
            return true;
        }

        private bool ValidationHiddenDangerDesc()
        {
            if (detail.HiddenDangerDesc?.Length > 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述字段过长，请控制在200个字之内，目前字数为" + detail.HiddenDangerDesc.Length, "确定");
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(detail.HiddenDangerDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患描述不能包含表情符号", "确定");
                return false;
            }
            // Compares the discovery date with the plan date only when a plan date is set. Equal
            // dates pass.
            if (!string.IsNullOrEmpty(detail.PlanFinishTime))
            {
                var planFinishTime = Convert.ToDateTime(detail.HiddenDangerFindTime);
                var planCompletionTime = Convert.ToDateTime(detail.PlanFinishTime);
                if (planFinishTime > planCompletionTime)
                {

                    Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间必须小于计划完成治理时间", "确定");
                    return false;
                }
            }
            return true;
        }

        private bool ValidationHiddenDangerNotNull()
        {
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
            if (string.IsNullOrEmpty(detail.Latitude) || string.IsNullOrEmpty(detail.Longitude))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患经纬度不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.HiddenDangerFindTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "隐患发现具体时间不能为空", "确定");
                return false;
            }
            // A null IsGovernment, when no option was picked in pageModel, counts as not "是".
            if (detail.IsGovernment == "是" && string.IsNullOrEmpty(detail.PlanFinishTime))
            {
                Application.Current.MainPage.DisplayAlert("提示", "计划完成治理时间不能为空", "确定");
                return false;
            }
            return true;
        }



        /// <summary>
        /// Both fields hold the request in flight for DownloadAttachBack, so a second request
        /// overwrites the first one's callback.
        /// </summary>
        private GetPicFromNetworkPara getPicFromNewworkPara;
        private string imagefilePath;

        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler, true);

        private void GetPicFromNetworkCommandHandler(object para)
        {
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            var attach = new AttachRequstModel
            {
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath)
            };
            var imageidlist = new List<string>();

            var idlist = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(attach.AttachId);
            foreach (var ai in idlist)
            {
                imageidlist.Add(ai.Id);
            }
            // First() throws if no local attachment row matches the file name's id.
            DownloadAttach(imageidlist.First());
        }

        private void DownloadAttach(string id)
        {
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);
            var requst = new DownloadAttachRequst
            {
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Id = id,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            AttachmentHttp.GetInStance().DownloadAttach(requst, DownloadAttachBack);
        }

        private void DownloadAttachBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {
            // The modal pushed in DownloadAttach is popped before the callback, whether or not the
            // download succeeded.
            CrossModalViewFactory.Current.PopCustomModal();
            getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
        }
    }
}
