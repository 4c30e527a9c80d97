using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The lines (routes) on offer for download (QUERY_ROUTE), ten a page, found by name; 获取 downloads the
    /// ticked lines with their hidden dangers (QUERY_DANGER), which replace what the device held of them.
    /// </summary>
    public class GetDeviceInfoListViewModel : BaseProjectViewModel
    {
        public int pageIndex { get; set; } = 1;

        /// <summary>
        /// While a name is searched for, the list holds its matches and loads no further pages.
        /// </summary>
        public bool IsSearch;

        public DeviceInfoListPageModel pageModel { get; set; }

        public GetDeviceInfoListViewModel()
        {
            pageModel = new DeviceInfoListPageModel();
            FilterTextChanged = () =>
            {
                pageIndex = 1;
                IsSearch = !string.IsNullOrEmpty(FilterText);
                GetDatas();
            };
            GetDatas();
        }

        private void GetDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            var request = new DeviceInfoListRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            int page = pageIndex;
            HiddenDangerHttp.GetInStance().GetDeviceInfoList(request, (responseData, ex) => Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(GetFriendlyTips(ex));
                    return;
                }
                if (page == 1)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    pageModel.details.Add(item.ToObject<DeviceInfoListDetail>());
                }
            }));
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            GetDatas();
        }

        public void InitCheckedDatas(string classId)
        {
            DeviceInfoListDetail detail = pageModel.details.FirstOrDefault(d => d.Id == classId);
            detail.IsChecked = !detail.IsChecked;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand DownloadCommand => new SafeCommand(DownloadHandle, true);

        private void DownloadHandle(object param)
        {
            List<DeviceInfoListDetail> routes = pageModel.details.Where(d => d.IsChecked).ToList();
            if (routes.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要获取的线路");
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            var request = new DeviceInfoDetailsRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                RouteIds = routes.Select(d => d.Id).ToList()
            };
            HiddenDangerHttp.GetInStance().GetDeviceInfoDetails(request, (responseData, ex) => Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(GetFriendlyTips(ex));
                    return;
                }
                DeviceInformationInfoBLL.GetInstance().SaveDatas(routes.Select(d => new DeviceInformationInfo
                {
                    Id = d.Id,
                    RouteName = d.RouteName,
                    UnitName = d.UnitName,
                    TotalNum = d.TotalNum,
                    GovernmentNum = d.GovernmentNum,
                    NoGovernmentNum = d.NoGovernmentNum
                }).ToList());
                HiddenDangerRecordBLL.GetInstance().DelectDatasByRouteIds(request.RouteIds);
                HiddenDangerRecordBLL.GetInstance().SaveHiddenDangerList(responseData["data"].ToObject<List<HiddenDangerRecordInfo>>());
                foreach (var danger in responseData["data"])
                {
                    AttachmentBLL.GetInstance().InsertDownloaded(danger["files"], (string)danger["Id"], "防患管理");
                }
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("获取成功", false));
                Pop();
            }));
        }
    }
}
