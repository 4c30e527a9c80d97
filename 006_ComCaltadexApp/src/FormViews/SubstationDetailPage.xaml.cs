/*
 * Binds a substation detail view model to the page and keeps it across a picture choice. LoadData
 * builds the view model only when none exists, and PageDisappearing clears it unless picture
 * choosing has started.
 */
using System;

using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.FormViews
{
    public partial class SubstationDetailPage : SurveyBaseContentPage
    {
        private SubstationDetailViewModel viewModel = null;

        public SubstationDetailPage()
        {
            InitializeComponent();

            InitEvent();
        }

        /// <summary>
        /// 页面关闭时的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PageDisappearing(object sender, EventArgs e)
        {
            recorder.IsReset = true;

            // While picture choosing is under way, the parent id and view model stay so that
            // returning to the page keeps the entered data.
            if (!viewModel.pageModel.substation.IsStartPicChoose)
            {
                //清除当前页面存储的  父类编号   
                this.ParentId = null;
                viewModel = null;
            }
        }

        public override void LoadData(object sender, EventArgs e)
        {
            // A view model kept from a picture choice is reused, so its bindings are not rebuilt.
            if (viewModel == null)
            {
                viewModel = new SubstationDetailViewModel(this.ParentId, this.DestCoorList, this.PointDetailTypeEnum);
                viewModel.IsSyncSurvey = this.IsSyncSurvey;
                this.Content.BindingContext = viewModel;
            }
        }

        private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            // The picker's selected item is passed as it is to the view model.
            viewModel.ParentIdChanged(picker.SelectedItem);
        }
    }
}
