/*
 * Lists the entries the view model loads for the Id set by the caller, which must be assigned
 * before the page appears because LoadData hands it to a new view model on each appearance. Taps
 * only clear the selection, and check images forward their ClassId to the view model.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System.Timers;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubmitHiddenDangerListPage : BaseContentPage
    {
        SubmitHiddenDangerListViewModel viewModel;
        public string Id;
        public SubmitHiddenDangerListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            this.viewModel = new SubmitHiddenDangerListViewModel(Id);
            this.Content.BindingContext = this.viewModel;
            this.dataList.ItemsSource = this.viewModel.pageModel.details;

            // Removing the handler before adding it keeps a single ItemTapped handler across
            // repeated appearances.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;

            this.dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        /// <summary>
        /// ListView 点击事件 重置选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void Checked(object sender, EventArgs e)
        {
            // A sender that is not an Image passes a null ClassId to InitCheckedDatas.
            var d = sender as Image;
            this.viewModel.InitCheckedDatas(d?.ClassId);
        }
    }
}
