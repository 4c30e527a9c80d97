using System;
using Com.Caltadex.App.CommonUtils;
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
    public class NCSupervisionWorkViewModel : ListPageViewModel<ViolationHandlingDetailsPageModel>
    {
        public NCSupervisionWorkViewModel()
        {
            Load();
        }

        protected override void Ask(Action<JObject, Exception> reply)
        {
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            NCSupervisionWorkHttp.GetInstance().NCFindAntiViolationPage(request, reply.Invoke);
        }

        public void PushDetail(ViolationHandlingDetailsPageModel detail)
        {
            NCViolationHandlingDetailsPage page = BeanFactory.Instance().GetBean<NCViolationHandlingDetailsPage>(typeof(NCViolationHandlingDetailsPage));
            page.detailsPageModel = detail;
            Push(page);
        }
    }
}
