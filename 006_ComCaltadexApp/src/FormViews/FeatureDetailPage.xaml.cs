/*
 * Code-behind for a survey detail form whose view model takes only PointDetailTypeEnum, so no
 * parent ID is involved. The view model is created and bound in LoadData when absent, and it is
 * discarded on disappearance unless the feature's IsStartPicChoose flag is set. Choosing an object
 * type turns the picker selection into a key that the view model uses to decide what to show.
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
    public partial class FeatureDetailPage : SurveyBaseContentPage
    {
        //页面对应的视图模型
        FeatureDetailViewModel viewModel;

        public FeatureDetailPage()
        {
            //初始化页面组件
            InitializeComponent();

            this.InitEvent();
        }

        public override void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new FeatureDetailViewModel(this.PointDetailTypeEnum);
                viewModel.IsSyncSurvey = this.IsSyncSurvey;
                this.Content.BindingContext = viewModel;
            }
        }

        public override void PageDisappearing(object sender, System.EventArgs e)
        {
            //还原清空状态
            this.recorder.IsReset = true;

            // Unlike the parent-based forms, nothing other than the view model is cleared here.
            if (!viewModel.pageModel.Feature.IsStartPicChoose)
            {
                viewModel = null;
            }
        }

        /// <summary>
        /// 对象类型发生改变事件
        /// </summary>
        private void IndexChanged_ObjectType(object sender, EventArgs e)
        {
            // This is a direct cast, so a sender that is not a UserDefinedPicker throws
            // InvalidCastException.
            UserDefinedPicker Form = (UserDefinedPicker)sender;
            string key;
            int index = Form.SelectedIndex;
            // A SelectedIndex of -1 means nothing is selected and is sent as an empty key; index
            // 2, for example, sends ItemsSource[2].Key.
            if (index == -1)
            {
                key = "";
            }
            else
            {
                key = Form.ItemsSource[index].Key;
            }

            viewModel.DetermineWhetherToShow(key);
        }
    }
}
