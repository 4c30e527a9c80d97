/*
 * Code-behind for a survey detail form whose view model is built on demand from the page's
 * ParentId, DestCoorList and PointDetailTypeEnum. LoadData creates the view model and binds it
 * only when none exists. PageDisappearing discards the view model and ParentId unless the cable
 * detail's IsStartPicChoose flag is set, so in that case the next LoadData reuses the same bound
 * instance.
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
    public partial class CableDetailPage : SurveyBaseContentPage
    {
        //页面对应的视图模型
        CableDetailViewModel viewModel;

        public CableDetailPage()
        {
            //初始化页面组件
            InitializeComponent();

            this.InitEvent();
        }

        public override void PageDisappearing(object sender, EventArgs e)
        {
            //还原清空状态
            this.recorder.IsReset = true;

            // LoadData must have run before this, since viewModel is read here without a null
            // check.
            if (!viewModel.pageModel.cableDetail.IsStartPicChoose)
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
                // The page values are read once, here; later changes to them reach the view model
                // only after it is discarded and rebuilt.
                viewModel = new CableDetailViewModel(this.ParentId, this.DestCoorList, this.PointDetailTypeEnum);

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
