/*
 * Code-behind for a survey detail form whose view model is built on demand from the page's
 * ParentId, DestCoorList and PointDetailTypeEnum and bound to the page's Content. LoadData builds
 * it only when absent. On disappearance it is kept together with ParentId only when the electric
 * detail entity's IsStartPicChoose flag is set, and otherwise both are cleared so that a fresh one
 * is built next time.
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
    public partial class ElectricDetailPage : SurveyBaseContentPage
    {
        //页面对应的视图模型
        ElectricDetailViewModel viewModel;

        public ElectricDetailPage()
        {
            //初始化页面组件
            InitializeComponent();

            this.InitEvent();
        }

        public override void PageDisappearing(object sender, EventArgs e)
        {
            //还原清空状态
            this.recorder.IsReset = true;

            // recorder.IsReset is set on every exit, but the view model and ParentId survive only
            // while IsStartPicChoose is true.
            if (!viewModel.pageModel.ElectricDetailEntity.IsStartPicChoose)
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
                // The coordinate list and ParentId are captured at construction, so they should be
                // set on the page before LoadData first runs.
                viewModel = new ElectricDetailViewModel(this.ParentId, this.DestCoorList, this.PointDetailTypeEnum);

                viewModel.IsSyncSurvey = this.IsSyncSurvey;
                this.Content.BindingContext = viewModel;
            }
        }

        /// <summary>
        /// 父级ID改变事件
        /// </summary>
        private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker Parent = sender as UserDefinedPicker;
            viewModel.ParentIdChanged(Parent.SelectedItem);
        }
    }
}
