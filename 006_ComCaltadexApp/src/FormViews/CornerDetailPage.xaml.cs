/*
 * Code-behind for a survey detail form whose view model is built on demand from the page's
 * ParentId and PointDetailTypeEnum. LoadData creates the view model and binds it only while none
 * exists. PageDisappearing discards it and clears ParentId unless the corner's IsStartPicChoose
 * flag is set, which lets the next LoadData reuse the same instance.
 */
using System;

using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CornerDetailPage : SurveyBaseContentPage
    {
        //页面对应的视图模型
        CornerDetailViewModel viewModel;

        public CornerDetailPage()
        {
            //初始化页面组件
            InitializeComponent();

            this.InitEvent();
        }

        public override void PageDisappearing(object sender, EventArgs e)
        {
            //还原清空状态
            this.recorder.IsReset = true;

            if (!viewModel.pageModel.Corner.IsStartPicChoose)
            {
                //每次都重新给parentId赋值
                this.ParentId = null;

                viewModel = null;
            }
        }

        public override void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new CornerDetailViewModel(this.ParentId, this.PointDetailTypeEnum);

                viewModel.IsSyncSurvey = this.IsSyncSurvey;

                // The binding context is set on the page's Content, so bindings inside that
                // Content resolve against this view model.
                this.Content.BindingContext = viewModel;
            }
        }

        /// <summary>
        /// 父级ID改变事件
        /// </summary>
        private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker Parent = sender as UserDefinedPicker;
            // The handler expects its sender to be a UserDefinedPicker, and passes the selected
            // item on unchanged for the view model to handle.
            viewModel.ParentIdChanged(Parent.SelectedItem);
        }
    }
}
