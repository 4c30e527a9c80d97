/*
 * Lists the material entries of one requirement plan and opens a check detail page for a tapped
 * entry. Each appearance builds a new view model from requireId, which the caller sets before
 * pushing, and binds its descList to the list. The after-push event fills the tab menu, and the
 * after-pop event calls RecoveryState on the current view model. A tap copies plan, material,
 * supply and pending-count values into the detail page's fields, chooses read-only or editable
 * mode from the entry's status and the edit right, and pushes that page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalCheckProjectListPage : BaseContentPage
    {        
        //ViewModel
        public ArrivalCheckProjectListViewModel viewModel;
        //整体ListView
        public ListView projectListView;     
        //点击传递值
        public String requireId;        
        public ArrivalCheckProjectListPage()
        {
            InitializeComponent();           
            this.projectListView = dataList;                       
            this.Appearing += LoadData;
            this.OnAfterPushEventHander += new MyEventHandler(OnPush);//重写父类中事件
            this.OnAfterPopEventHander += new MyEventHandler(OnPop);//重写父类中事件
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ArrivalCheckProjectListViewModel(this.requireId);
            dataList.ItemsSource = viewModel.pageModel.descList;
            // Removing before adding keeps exactly one tap handler even though Appearing, and so
            // LoadData, runs on every return to the page.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;
            this.Content.BindingContext = viewModel;
        }
        /// <summary>
        /// 列表点击查看详情事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            var materialProjectDetail = BeanFactory.Instance().GetBean<ArrivalCheckDetailPage>(typeof(ArrivalCheckDetailPage));
            var selectListDetailModel = (MaterialDescDetail)e.Item;
            materialProjectDetail.requireId= selectListDetailModel.RequirePlanId;
            // Counts every entry in the whole list whose Status is the pending string, not just
            // the tapped one; with five entries of which three are pending, the detail page gets
            // 3.
            materialProjectDetail.arrivalCheckNum = viewModel.pageModel.descList.Where(x => x.Status.Equals("待验收")).Count();
            // Double.Parse throws on text that is not a number, so such a tap stops here before
            // any push.
            materialProjectDetail.supplyNum= Double.Parse(selectListDetailModel.SupplyNum);
            materialProjectDetail.materialId= selectListDetailModel.MaterialDescribeId;
            // Accepted entries open read-only without the accept button; other entries open
            // editable only when the view model reports IsEdit, and otherwise an alert is shown
            // and nothing is pushed.
            if (selectListDetailModel.Status.Equals("已验收"))
            {
                materialProjectDetail.detailsEnable = false;
                materialProjectDetail.isShowBtn = false;
            }
            else
            {               
                if (viewModel.pageModel.IsEdit)
                {
                    materialProjectDetail.detailsEnable = true;
                    materialProjectDetail.isShowBtn = true;
                }
               else
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有增删改权限！", false));
                    return;
                }
            }
            this.Push(materialProjectDetail, true);
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void OnPush(object sender, MyEventArgs e)
        {

            menuItem.ItemSource = InitView();
        }
        private void OnPop(object sender, MyEventArgs e)
        {
            viewModel.RecoveryState();
        }
        private List<TabViewMenuModel> InitView()
        {
            // Both tabs use the enum member's name as both Value and Name.
            List<TabViewMenuModel> source = new List<TabViewMenuModel>
            {
                new TabViewMenuModel()
                {
                    Value = GetCheckEnum.待验收.ToString(),
                    Name = GetCheckEnum.待验收.ToString()
                },
                new TabViewMenuModel()
                {
                    Value = GetCheckEnum.已验收.ToString(),
                    Name = GetCheckEnum.已验收.ToString()
                }
            };
            return source;
        }
    }
}
