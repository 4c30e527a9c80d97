/*
 * Shows the details of one pack project. The caller sets packProjectModel, each appearance binds a
 * new view model built from it, and going back logs out and then pops the page.
 */
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class PackProjectDetailPage : BaseContentPage
    {
        /// <summary>
        /// This must be set before the page appears; SingleProjectPage.FilterHandle sets it.
        /// </summary>
        public PackProjectListPageModel packProjectModel;
        public PackProjectDetailViewModel viewModel;

        public PackProjectDetailPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            viewModel = new PackProjectDetailViewModel(packProjectModel);
            this.BindingContext = viewModel;
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            //退出登录状态
            UtilsForViewModelsBase.Logout();
            //跳转
            Pop(true);
        }
    }
}
