/*
 * Code-behind for a survey detail form whose view model is built on demand from the page's
 * ParentId and PointDetailTypeEnum and bound to the page's Content. The view model is kept across
 * a disappearance only when the house's IsStartPicChoose flag is set. Otherwise it and ParentId
 * are cleared so that the next LoadData builds a fresh one.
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
    public partial class HouseDetailPage : SurveyBaseContentPage
    {
        //页面对应的视图模型
        HouseDetailViewModel viewModel;

        public HouseDetailPage()
        {
            //初始化页面组件
            InitializeComponent();

            this.InitEvent();
        }

        public override void PageDisappearing(object sender, System.EventArgs e)
        {
            //还原清空状态
            this.recorder.IsReset = true;

            // viewModel must exist here, so LoadData has to run before the first disappearance.
            if (!viewModel.pageModel.House.IsStartPicChoose)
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
                // The view model is built only when none is held, so a view model kept across a
                // disappearance is rebound to nothing new here.
                viewModel = new HouseDetailViewModel(this.ParentId, this.PointDetailTypeEnum);
                viewModel.IsSyncSurvey = this.IsSyncSurvey;
                this.Content.BindingContext = viewModel;
            }
        }

        /// <summary>
        /// 父级发生改变事件
        /// </summary>
        private void Parent_Changed(object sender, EventArgs e)
        {
            // No selected item is passed, unlike the picker-based handlers; the sender and event
            // data are ignored.
            viewModel.ParentIdChanged();
        }
    }
}
