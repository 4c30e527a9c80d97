/*
 * Shows a searchable, paged material list whose rows come from the view model. Each appearance
 * builds a new view model, binds its materialDetailList and wires handlers, including a
 * FilterTextChanged callback that makes the view model fetch from the web in search mode.
 * Scrolling to the last row asks for more rows unless a search is active. The isDisappearing flag,
 * set when the page leaves and cleared when it appears, stops that callback from fetching while
 * the page goes away.
 */
using System;
using System.Linq;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetMaterialProjectListPage : BaseContentPage
    {
        //ViewModel
        public GetMaterialProjectListViewModel viewModel;

        private bool isDisappearing = false;
        //整体ListView
        public ListView projectListView;

        public GetMaterialProjectListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new GetMaterialProjectListViewModel();

            this.Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.materialDetailList;

            InitEventHandler();
        }


        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEventHandler()
        {
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            // Plain assignment replaces the callback on the new view model rather than
            // subscribing, so nothing accumulates across appearances.
            viewModel.FilterTextChanged = OnFilterChanged;

            dataList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }


        #region 重写页面事件

        /// <summary>
        /// 页面退出前发生
        /// </summary>
        protected override void OnDisappearing()
        {
            isDisappearing = true;
            // The handler is detached before the text is cleared, so clearing it does not reset
            // FilterText on the old view model.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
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
            // Only an emptied box is handled here, and it resets FilterText to empty.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }
        #endregion

        #region ListView

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (this.viewModel.IsSearch)
            {
                return;
            }

            MaterialProjectDetail materialModel = e.Item as MaterialProjectDetail;
            if (materialModel == null)
            {
                return;
            }

            // Loads more only when the appearing row is the last one and the row count is a
            // multiple of 10: with 20 rows the last index is 19, 19 + 1 = 20 and 20 % 10 == 0, so
            // it loads, while with 15 rows it does not.
            if (viewModel.pageModel.materialDetailList.Last() == materialModel &&
                ((viewModel.pageModel.materialDetailList.IndexOf(materialModel) + 1) % 10 == 0))
            {
                viewModel.DownRefreshItems();
            }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// ListView 行选中
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {            
        }

        /// <summary>
        /// 页面上删除按钮点击事件
        /// </summary>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Delete mode detaches the tap handler, and HeadBackHandle attaches it again.
            this.dataList.ItemTapped -= DataItemTapped;            
        }

        /// <summary>
        /// 页面上回退按钮点击事件
        /// </summary>
        private void HeadBackHandle(object sender, EventArgs e)
        {
            this.dataList.ItemTapped += DataItemTapped;
        }

        /// <summary>
        /// 删除显示时的checkedChange操作
        /// 将选中单据的信息添加到当前标记记录里去  
        /// </summary>
        private void Checked(object sender, EventArgs e)
        {
            Image item = sender as Image;            
            // The ClassId of the tapped image identifies the row; a sender that is not an Image
            // passes null.
            viewModel.InitCheckedDatas(item?.ClassId);
        }       

        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }
            this.dataList.BeginRefresh();
            // IsSearch is set before the fetch so that ListViewItemAppearing stops paging while
            // search results are shown.
            this.viewModel.IsSearch = true;
            this.viewModel.GetDatasForWeb();
            this.dataList.EndRefresh();
        }
        #endregion       
    }
}
