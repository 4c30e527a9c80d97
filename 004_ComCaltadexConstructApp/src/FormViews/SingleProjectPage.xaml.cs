/*
 * Lists the projects inside one pack project. Each appearance builds a new view model from
 * packProjectInfo and projectType and hooks OnFilterChanged, which runs a web search while the
 * page is shown. While IsSearch is set, taps are ignored; otherwise a tapped item pushes a
 * PhotoUploadPage. FilterHandle pushes a PackProjectDetailPage for the current pack.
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
	public partial class SingleProjectPage : BaseContentPage
	{
		private bool isDisappearing = false;
		public Xamarin.Forms.ListView projectListView;
        public PackProejctTypeEnum projectType;
        /// <summary>
        /// This is the pack chosen on PackProjectListPage. It is set before the page appears.
        /// </summary>
        public PackProjectListPageModel packProjectInfo;
        public SingleProjectViewModel viewModel;

		public SingleProjectPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			isDisappearing = false;
			viewModel = new SingleProjectViewModel(packProjectInfo, projectType);
            Content.BindingContext = viewModel;
            this.viewModel.FilterTextChanged = OnFilterChanged;
            this.projectListView = lv_Project;
            this.lv_Project.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
            {
                ((Xamarin.Forms.ListView)sender).SelectedItem = null;
            };
		}

        protected override void OnDisappearing()
        {
            // This only stops OnFilterChanged from searching after the page has left.
            isDisappearing = true;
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
            var detailPage = BeanFactory.Instance().GetBean<PhotoUploadPage>(typeof(PhotoUploadPage));
            detailPage.projectType = this.projectType;
            detailPage.packProjectModel = item;
            this.Push(detailPage, true);
        }

        /// <summary>
        /// 过滤数据后的回调(重新加载显示过滤后的数据)
        /// </summary>
        private void OnFilterChanged()
        {
            // Unlike PackProjectListPage, this does not return early when IsSearch is already set,
            // so each filter change starts a new web search.
            if (isDisappearing)
            {
                return;
            }
            this.lv_Project.BeginRefresh();
            // This is set first so that row taps are ignored from here on.
            this.viewModel.IsSearch = true;
            this.viewModel.SearchWebProjectData();
            this.lv_Project.EndRefresh();
        }

        /// <summary>
        /// 打开工程详情页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterHandle(object sender, EventArgs e)
        {
            // This guards against a tap arriving before OnAppearing has created the view model.
            if (this.viewModel == null)
            {
                return;
            }
            var detailPage = BeanFactory.Instance().GetBean<PackProjectDetailPage>(typeof(PackProjectDetailPage));
            // The pack is read from the view model rather than from the packProjectInfo field.
            detailPage.packProjectModel = this.viewModel.packProjectInfo;
            this.Push(detailPage, true);
        }
    }
}
