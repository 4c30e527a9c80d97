using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The delivered materials downloaded for acceptance (MaterialAcceptanceProjectBLL): a tap opens
    /// the material's acceptance cards and form (ArrivalAcceptanceListPage), 拒签 refuses it
    /// (RefuseReasonPage), 提交 submits its acceptance, 获取 opens the materials on offer.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialAcceptanceProjectListPage : BaseContentPage
    {
        public MaterialAcceptanceProjectListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            dataList.ItemsSource = MaterialAcceptanceProjectBLL.GetInstance().GetMaterialAcceptanceProjectExs();
        }

        private void BackClicked(object sender, EventArgs e)
        {
            Pop();
        }

        private void GetClicked(object sender, EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<GetMaterialAcceptanceProjectListPage>(typeof(GetMaterialAcceptanceProjectListPage)));
        }

        private void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            var page = BeanFactory.Instance().GetBean<ArrivalAcceptanceListPage>(typeof(ArrivalAcceptanceListPage));
            page.Detail = (MaterialAcceptanceProject)e.Item;
            Push(page);
        }

        private void RefuseClicked(object sender, EventArgs e)
        {
            var page = BeanFactory.Instance().GetBean<RefuseReasonPage>(typeof(RefuseReasonPage));
            page.Detail = (MaterialAcceptanceProject)((Button)sender).BindingContext;
            Push(page);
        }

        /// <summary>
        /// Submits the material's acceptance (ADD_MATERI_TABLE): its stored cards with their standards; once the server
        /// keeps it, the material is marked 已提交 and the photos of its items are uploaded.
        /// </summary>
        private void SubmitClicked(object sender, EventArgs e)
        {
            var detail = (MaterialAcceptanceProjectEx)((Button)sender).BindingContext;
            var cards = AcceptanceCardInfoBLL.GetInstance().GetAcceptanceCardListById(detail.MaterialId);
            var request = new SubmitAcceptanceRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                MaterialId = detail.MaterialId,
                AcceptType = MaterialCategoryConsts.DeviceTypes.Contains(detail.MaterialType) ? "设备" : "材料",
                Cards = cards,
                Standards = AcceptanceCardInfoBLL.GetInstance().GetLoadData(cards.Select(x => x.Id).ToList())
            };
            MaterialAcceptanceHttp.GetInStance().SubmitMaterialTables(request, (responseData, ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                    return;
                }
                MaterialAcceptanceProjectBLL.GetInstance().UpdateSubmissionState(new List<MaterialAcceptanceProjectEx>() { detail });
                var photos = request.Standards.SelectMany(s => s.InspectionStandardExs).SelectMany(i => i.Attachments)
                    .Select(a => new AttachmentInfoForConstruct { Id = a.Id, AttachId = a.AttachId, AttachType = "0", PointId = a.PointId, ImageType = "验收" }).ToList();
                Device.BeginInvokeOnMainThread(() => SubmitHiddenDangerListViewModel.SubmitAttachs(photos, () =>
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功", false));
                    LoadData(this, EventArgs.Empty);
                }));
            });
        }
    }
}
