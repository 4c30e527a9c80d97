using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The delivered materials downloaded for acceptance (MaterialAcceptanceProjectBLL): a tap opens
    /// the material's acceptance cards and form (ArrivalAcceptanceListPage), 拒签 refuses it
    /// (RefuseReasonPage), 获取 opens the materials on offer.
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
    }
}
