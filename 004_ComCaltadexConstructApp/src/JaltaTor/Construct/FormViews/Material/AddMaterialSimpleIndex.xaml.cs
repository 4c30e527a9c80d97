/*
 * Code-behind for the simpler material request page. On each appearance it builds a new view model
 * from pointInfo, pointType and two overlay views, then binds it to the page content. Unlike the
 * full page, it has no load flag and no role-based controls. Selecting a template also clears
 * IsShowTypeDesignAndCustomScheme and ends with JudgePointTypeDown, and it does not animate
 * OperationView.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using MR.Gestures;
using StackLayout = Xamarin.Forms.StackLayout;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JaltaTor.Construct.FormViews
{
    public partial class AddMaterialSimpleIndex : Com.Caltadex.App.ViewModels.BaseContentPage
    {
        /// <summary>
        /// Like pointType, this is read only when the page appears, so both must be assigned before
        /// navigation shows the page.
        /// </summary>
        public Com.Caltadex.App.Models.PointInformation pointInfo;       //中间界面传来的信息点

        public Com.Caltadex.App.Constant.PointType pointType;

        /// <summary>
        /// Recreated on every appearance, so no selection state survives leaving the page.
        /// </summary>
        private AddMaterialSimpleIndexViewModel _viewModel;

        /// <summary>
        /// 材料申请单主页面
        /// </summary>
        public AddMaterialSimpleIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面显示方法，向页面传值
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            this._viewModel = new AddMaterialSimpleIndexViewModel(pointInfo, pointType, OperationView, OperationViewForIsShowTypeDesignAndCustomScheme);
            Content.BindingContext = _viewModel;

        }

        /// <summary>
        /// Forwards the tapped image's record to toggle its checked state. Non-Image senders are
        /// ignored.
        /// </summary>
        private void IsChecked_OnTapped(object sender, EventArgs e)
        {
            var item = sender as Image;
            if (item != null)
            {
                var ItemModel = item.BindingContext as RecordModel; //item
                this._viewModel?.UpdateChecked(ItemModel);
            }
        }

        private void CheckAll_OnTapped(object sender, EventArgs e)
        {
            this._viewModel?.CheckedAllMethod();
        }

        /// <summary>
        /// 长按显示下方菜单
        /// </summary>
        private void StackLayout_OnLongPressed(object sender, LongPressEventArgs e)
        {
            // Only the sender type is checked here. The record is passed on as is and may be null
            // when the context is not a RecordModel, and no Type or IsShow filter applies, unlike
            // the full page.
            StackLayout stackLayout = sender as StackLayout;
            var viewModel = (sender as StackLayout)?.BindingContext as RecordModel;
            if (stackLayout != null)
            {
                this._viewModel?.ReplaceMaterialHandle(viewModel);
            }

        }

        /// <summary>
        /// 删除自定义方案
        /// </summary>
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            var listModel = (sender as ContentView)?.BindingContext as Com.Caltadex.App.Models.PullDownListEntity;//获取方案对象

            if (listModel == null)
            {
                return;
            }
            this._viewModel?.DeleteCustomScheme(listModel);
        }

        /// <summary>
        /// Picker选择模板后的事件
        /// </summary>
        private void SelectItem_OnTapped(object sender, EventArgs e)
        {
            var listModel = (sender as StackLayout)?.BindingContext as Com.Caltadex.App.Models.PullDownListEntity;//获取方案对象

            this._viewModel?.SetSelectEntity(listModel);

            // Closes the dialog and the type/scheme overlay, applies the template, recolours, and
            // then runs JudgePointTypeDown last. ListView_OnItemSelected repeats these steps
            // without SetSelectEntity.
            _viewModel.G_DialogModal = false;
            _viewModel.IsShowTypeDesignAndCustomScheme = false;
            _viewModel?.SelectedTemplate();
            _viewModel.ChangeColor();
            _viewModel.JudgePointTypeDown();
        }

        /// <summary>
        /// Item点击事件处理方法
        /// </summary>
        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            _viewModel.G_DialogModal = false;
            _viewModel.IsShowTypeDesignAndCustomScheme = false;
            _viewModel?.SelectedTemplate();
            _viewModel.ChangeColor();
            _viewModel.JudgePointTypeDown();
        }
    }
}
