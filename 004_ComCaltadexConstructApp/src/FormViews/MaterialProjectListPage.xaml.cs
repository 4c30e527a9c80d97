/*
 * Lists material projects and opens the arrival check list for the tapped project's requirement
 * plan. Each appearance builds a new view model, sizes the minimumHeight element, binds the list,
 * wires handlers and then resets the search box and default UI. A delete mode, entered through
 * HeaddeleteHandle and left through HeadBackHandle, shows checkboxes on every row, stops taps from
 * navigating and lets Checked record selected rows in the view model.
 */
using System;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialProjectListPage : BaseContentPage
    {
        //ViewModel
        public MaterialProjectListViewModel viewModel;
        //整体ListView
        public ListView projectListView;     

        public MaterialProjectListPage()
        {
            InitializeComponent();
            this.projectListView = dataList;
            
            this.Appearing += LoadData;
        }
        public void LoadData(object sender, EventArgs e)
        {

            viewModel = new MaterialProjectListViewModel();

            this.Content.BindingContext = viewModel;
            // The element is made 50 units shorter than the content height from AppNatureProxy, so
            // a height of 700 gives 650.
            minimumHeight.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            dataList.ItemsSource = viewModel.pageModel.materialDetailList;

            InitEventHandler();

            // InitialData runs after the handlers are wired, so clearing a non-empty search box
            // raises TextChanged and resets FilterText on the new view model.
            InitialData();
        }
        #region 初始化事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEventHandler()
        {
            // Removing before adding keeps one handler of each kind even though LoadData runs on
            // every appearance.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            dataList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }

        /// <summary>
        /// 用 ViewModel 对象初始化绑定值       
        /// </summary>
        private void InitialData()
        {
            searchBar.Text = string.Empty;
            viewModel.pageModel.IsDefaultUI = true;
        }
        #endregion

        #region SearchBar

        /// <summary>
        /// 搜索文本框文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(e.NewTextValue == null || e.NewTextValue.Equals(string.Empty)){
                this.viewModel.FilterText = string.Empty;
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// ListView 行选中
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
           var materialProjectDetail = BeanFactory.Instance().GetBean<ArrivalCheckProjectListPage>(typeof(ArrivalCheckProjectListPage));
            var selectProjectListDetailModel = (MaterialProjectDetail)e.Item;
            // requireId is set before the push because the next page reads it when it appears to
            // build its view model.
            materialProjectDetail.requireId = selectProjectListDetailModel.RequirePlanId;
            Push(materialProjectDetail, true);                  
        }

        /// <summary>
        /// 页面上删除按钮点击事件
        /// </summary>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            this.dataList.ItemTapped -= DataItemTapped;
            // Delete mode hides the default header and shows a checkbox on every row;
            // HeadBackHandle reverses this and also unchecks every row so no selection survives.
            viewModel.pageModel.IsDefaultUI = false;
            foreach (var item in viewModel.pageModel.materialDetailList)
            {
                item.IsShowCheckBox = true;
            }
        }

        /// <summary>
        /// 页面上回退按钮点击事件
        /// </summary>
        private void HeadBackHandle(object sender, EventArgs e)
        {
            this.dataList.ItemTapped += DataItemTapped;
            viewModel.pageModel.IsDefaultUI = true;
            foreach (var item in viewModel.pageModel.materialDetailList)
            {
                item.IsShowCheckBox = false;
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// 删除显示时的checkedChange操作
        /// 将选中单据的信息添加到当前标记记录里去  
        /// </summary>
        private void Checked(object sender, EventArgs e)
        {
            Image item = sender as Image;
            // The tapped image's ClassId identifies the row; null is passed if the sender is not
            // an Image.
            viewModel.InitCheckedDatas(item?.ClassId);
        }
        #endregion
    }
}
