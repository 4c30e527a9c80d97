using System;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Quality sampling (质量抽检): the sampling library (ACCEPPT_CHECK_LIBRARY), searched; the chosen
    /// entry's sample code is shown as a QR code, and its sampling is applied for (LIBRARY_DATA_APPLY).
    /// </summary>
    public class QualitySamplingViewModel : BaseProjectViewModel
    {
        private SampleLibraryDetail selected;

        public ObservableCollection<SampleLibraryDetail> Libraries { get; } = new ObservableCollection<SampleLibraryDetail>();

        public SampleLibraryDetail Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                OnPropertyChanged(nameof(Selected));
            }
        }

        public QualitySamplingViewModel()
        {
            FilterTextChanged = InitDatas;
            InitDatas();
        }

        public void InitDatas()
        {
            var request = new SampleLibraryRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.searchKey = FilterText;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MaterialAcceptanceHttp.GetInStance().GetMaterialAccepptCheckLibrary(request, LibraryCallBack);
        }

        private void LibraryCallBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                return;
            }
            var libraries = responseData["data"].Select(item => item.ToObject<SampleLibraryDetail>()).ToList();
            Device.BeginInvokeOnMainThread(() =>
            {
                Libraries.Clear();
                libraries.ForEach(Libraries.Add);
            });
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand ApplyCommand => new SafeCommand(ApplyHandle, true);

        private void ApplyHandle(object param)
        {
            if (Selected == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择需要申请的数据", false));
                return;
            }
            var request = new ApplyDataRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.id = Selected.Id;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MaterialAcceptanceHttp.GetInStance().ApplyCheckLibrary(request, ApplyCallBack);
        }

        private void ApplyCallBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                return;
            }
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("申请成功", false));
            Selected = null;
            InitDatas();
        }
    }
}
