/*
 * Lists pack projects of one type, with search, paging and drill-down. Each appearance builds a
 * new view model for projectType, hooks OnFilterChanged and the search bar, and exposes lv_Project
 * through projectListView. Clearing the search text empties the list and resets the filter. While
 * IsSearch is set, paging and taps are ignored; otherwise a tap pushes a SingleProjectPage for the
 * item.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using MR.Gestures;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class PackProjectListPage : BaseContentPage
	{
		/// <summary>
		/// This is set in OnDisappearing so that a filter callback arriving after the page has left
		/// does nothing.
		/// </summary>
		private bool isDisappearing = false;
		public Xamarin.Forms.ListView projectListView;
        /// <summary>
        /// The caller sets this before the page appears; it is passed to the view model and to each
        /// SingleProjectPage that is opened.
        /// </summary>
        public PackProejctTypeEnum projectType;
		public PackProjectListViewModel viewModel;

		public PackProjectListPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			isDisappearing = false;
			viewModel = new PackProjectListViewModel(projectType);
            Content.BindingContext = viewModel;
            this.viewModel.FilterTextChanged = OnFilterChanged;
            this.projectListView = lv_Project;
            // Clearing the selection at once lets the same row be selected again.
            this.lv_Project.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
            {
                ((Xamarin.Forms.ListView)sender).SelectedItem = null;
            };
            this.searchBar.TextChanged += SearchBar_TextChanged;
		}

        protected override void OnDisappearing()
        {
            isDisappearing = true;
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            // The handler is unhooked first, so resetting the text here does not run
            // SearchBar_TextChanged and clear the list.
            this.searchBar.Text = string.Empty;
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            //搜索为空时
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                if (this.viewModel.projectInfoList.Any())
                {
                    this.viewModel.projectInfoList.Clear();
                }
                this.viewModel.FilterText = "";
            }
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            //退出登录状态
            UtilsForViewModelsBase.Logout();
            //清理搜索结果
            this.viewModel.IsShowNullView = false;
            //跳转
            Pop(true);
        }

        private void Lv_Project_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Paging stops once OnFilterChanged has set IsSearch.
            if (this.viewModel.IsSearch)
            {
                return;
            }
            //每次有新的 item 出现在视图里都会调用的回调
            if (!(e.Item is PackProjectListPageModel item))
            {
                return;
            }
            // The next page loads only when the last row appears and the row count is a multiple
            // of six. For example, 12 rows triggers a load, but 10 rows does not.
            if (ReferenceEquals(this.viewModel.projectInfoList.Last(), item) && (this.viewModel.projectInfoList.IndexOf(item) + 1) % 6 == 0)
            {
                this.viewModel.DownRefreshItems();
            }
        }

        private void Lv_Project_Item(object sender, ItemTappedEventArgs e)
        {
            if (this.viewModel.IsSearch)
            {
                return;
            }
            //创建ListView时Item_Tap事件
            if (!(e.Item is PackProjectListPageModel item))
            {
                return;
            }
            var detailPage = BeanFactory.Instance().GetBean<SingleProjectPage>(typeof(SingleProjectPage));
            detailPage.projectType = this.projectType;
            detailPage.packProjectInfo = item;
            this.Push(detailPage, true);
        }

        /// <summary>
        /// 过滤数据后的回调(重新加载显示过滤后的数据)
        /// </summary>
        private void OnFilterChanged()
        {
            if (isDisappearing || this.viewModel.IsSearch)
            {
                return;
            }
            this.lv_Project.BeginRefresh();
            this.viewModel.IsSearch = true;
            //清空数据
            this.viewModel.InitData();
            this.lv_Project.EndRefresh();
        }
    }
}
