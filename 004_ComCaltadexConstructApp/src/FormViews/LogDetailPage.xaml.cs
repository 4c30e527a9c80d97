/*
 * Shows one log entry. The caller sets projectId, logInfo, isAdd, isSee and jlName before pushing
 * the page. Each time the page appears, LoadData passes those values to a new LogDetailViewModel
 * and binds the page content to it.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogDetailPage : BaseContentPage
    {
        public LogDetailViewModel viewModel;
        public string projectId;
        public LogDetail logInfo;

        public bool isAdd;
        public bool isSee;
        public string jlName;
        public LogDetailPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        /// <summary>
        /// 加载数据列表
        /// </summary>
        public void LoadData(object sender,EventArgs e)
        {
            // The view model is built on Appearing instead of in the constructor because the
            // public fields are only assigned after the page is constructed, so the constructor
            // would see none of them.
            viewModel = new LogDetailViewModel(projectId, isAdd, logInfo, isSee, jlName);
            ScenePhoto.MaxPictureNum = 6;
            this.Content.BindingContext = viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
