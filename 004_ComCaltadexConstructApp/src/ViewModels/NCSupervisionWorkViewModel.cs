using System;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// The rectification's photos come as their attachment ids; each is the photo file of that name in the photo attachment folder.
        /// </summary>
        protected override void Show(ViolationHandlingDetailsPageModel row)
        {
            row.PhotoList = row.PhotoList.Select(id => Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), id + ".jpg")).ToList();
        }

        public void PushDetail(ViolationHandlingDetailsPageModel detail)
        {
            NCViolationHandlingDetailsPage page = BeanFactory.Instance().GetBean<NCViolationHandlingDetailsPage>(typeof(NCViolationHandlingDetailsPage));
            page.detailsPageModel = detail;
            Push(page);
        }
    }
}
