/*
 * Inspection check page that edits one inspection record and lists its violations. Its view model
 * is built once in OnPush, after the page is pushed, rather than on each Appearing. Returning from
 * a child page therefore keeps the same view model, and callers feed it data through GetOrderData
 * and UpdateViolationList. Tapping a violation opens ViolationManagerPage for it. Each row's
 * delete button removes that row through the view model.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 巡视检查
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionManagerPage : BaseContentPage
    {
        public InspectionManagerViewModel viewModel;
        /// <summary>
        /// The caller sets these before the push, because OnPush reads IsAdd and Id to build the
        /// view model.
        /// </summary>
        public bool IsAdd;
        public string Id;
        private bool isDisappearing;

        public InspectionManagerPage()
        {
            InitializeComponent();
            OnAfterPushEventHander += OnPush;
            OnAfterPopEventHander += OnPop;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private async void OnPush(object sender, MyEventArgs e)
        {
            this.viewModel = new InspectionManagerViewModel(this.IsAdd, Id);

            this.BindingContext = this.viewModel;

            this.dataList.ItemsSource = this.viewModel.pageModel.details;
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;
            // The selection is cleared right after it is made, so no row stays highlighted and the
            // same row can be tapped again.
            dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        private void OnPop(object sender, MyEventArgs e)
        {
        }

        /// <summary>
        /// Works only after OnPush has run, because viewModel is null until then.
        /// </summary>
        public void GetOrderData(ChoiceOrderDetail choiceOrderDetail)
        {
            this.viewModel.setOrderData(choiceOrderDetail);
        }

        public void UpdateViolationList()
        {
            // Forwards to the view model OnPush built, so that the violations it lists are
            // refreshed in place.
            this.viewModel.UpdateViolationList();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            this.isDisappearing = true;
        }

        //查询
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue is null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = string.Empty;
            }
        }

        /// <summary>
        /// GridView点击操作
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ViolationListDetail lContactModel = (ViolationListDetail)e.Item;

            ViolationManagerPage lManageUserListPage = BeanFactory.Instance().GetBean<ViolationManagerPage>(typeof(ViolationManagerPage));
            lManageUserListPage.Id = lContactModel.Id;
            lManageUserListPage.IsAdd = false;
            // Passes the current inspection detail so that the violation page is built against the
            // same record. IsAdd false opens the tapped violation by its Id.
            lManageUserListPage.inspectionManagerDetail = this.viewModel.detail;
            this.Push(lManageUserListPage);
        }

        //删除
        private void DeleteItemClicked(object sender, EventArgs e)
        {
            // The row to delete is carried in the delete button's CommandParameter, not in the
            // list selection.
            ViolationListDetail lContactModel = (ViolationListDetail)((Button)sender).CommandParameter;
            this.viewModel.DeleteItem(lContactModel);
        }
    }
}
