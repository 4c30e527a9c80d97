using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 乡村自发施工督察值班ViewModel: the reported violations of rural self-built sites
    /// (NC_FIND_ANTI_VIOLATION_PAGE), ten a page; a violation opens its handling page.
    /// </summary>
    public class NCSupervisionWorkViewModel : BaseViewModels
    {
        public ListPageModel<ViolationHandlingDetailsPageModel> pageModel { get; } = new ListPageModel<ViolationHandlingDetailsPageModel>();

        public int pageIndex { get; set; } = 1;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public NCSupervisionWorkViewModel()
        {
            GetDatas();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            GetDatas();
        }

        public void GetDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            NCSupervisionWorkHttp.GetInstance().NCFindAntiViolationPage(request, GetDatasBack);
        }

        private void GetDatasBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                return;
            }
            if (pageIndex == 1)
            {
                pageModel.details.Clear();
            }
            foreach (var item in responseData["data"])
            {
                pageModel.details.Add(item.ToObject<ViolationHandlingDetailsPageModel>());
            }
        }

        public void PushDetail(ViolationHandlingDetailsPageModel detail)
        {
            NCViolationHandlingDetailsPage page = BeanFactory.Instance().GetBean<NCViolationHandlingDetailsPage>(typeof(NCViolationHandlingDetailsPage));
            page.detailsPageModel = detail;
            Push(page);
        }
    }
}
