using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The fire hidden-danger statistics: one row per subunit of the user's unit; a tapped row shows its own subunits,
    /// and the back button climbs one level before it leaves the page. 隐患记录 opens the lines downloaded for hidden-danger work.
    /// </summary>
    public class HiddenDangerStatisticsViewModel : BaseViewModels
    {
        private readonly Stack<HiddenDangerStatisticsDetail> levels = new Stack<HiddenDangerStatisticsDetail>();

        public HiddenDangerStatisticsPageModel pageModel { get; set; }

        public HiddenDangerStatisticsViewModel()
        {
            pageModel = new HiddenDangerStatisticsPageModel();
            GetDatas(null);
        }

        private void GetDatas(string unitId)
        {
            CrossModalViewFactory.Current.PushCustomModal("数据加载中...", 160, 100);
            HiddenDangerStatisticsRequest request = new HiddenDangerStatisticsRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.UnitId = unitId;
            HiddenDangerHttp.GetInStance().GetHiddenDangerStatistics(request, GetDatasBack);
        }

        private void GetDatasBack(JObject responseData, Exception ex)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                pageModel.details.Clear();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                foreach (var item in responseData["data"])
                {
                    pageModel.details.Add(item.ToObject<HiddenDangerStatisticsDetail>());
                }
            });
        }

        /// <summary>
        /// Shows the tapped unit's subunits.
        /// </summary>
        public void InitNextDatas(HiddenDangerStatisticsDetail item)
        {
            levels.Push(item);
            pageModel.Title = item.UnitName;
            GetDatas(item.Id);
        }

        /// <summary>
        /// Back to the first level, as the page was first shown.
        /// </summary>
        public void RecoveryState()
        {
            levels.Clear();
            pageModel.Title = null;
        }

        public SafeCommand BackCommand => new SafeCommand(BackHandle, true);

        public SafeCommand DeviceInfoListCommand => new SafeCommand(param => Push(BeanFactory.Instance().GetBean<DeviceInfoListPage>(typeof(DeviceInfoListPage))), true);

        private void BackHandle(object param)
        {
            if (levels.Count == 0)
            {
                Pop();
                return;
            }
            levels.Pop();
            pageModel.Title = levels.Count > 0 ? levels.Peek().UnitName : null;
            GetDatas(levels.Count > 0 ? levels.Peek().Id : null);
        }
    }
}
