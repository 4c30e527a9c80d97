/*
 * Code-behind for a page listing material records and parts, which forwards taps, long presses,
 * button clicks and picker changes to an AddTbMaterialIndexViewModel built when the page appears.
 * Handlers read the record or item from the sender's BindingContext and pass it to a matching
 * view-model method. A load flag drops picker change events raised while the binding context is
 * being set. The visibility of the two save-scheme views follows the user's role.
 */
using JaltaTor.Construct.ViewModels.Material.AddMaterial;
using Com.Caltadex.App.Models;
using LongPressEventArgs = MR.Gestures.LongPressEventArgs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Constant;

namespace JaltaTor.Construct.FormViews.Material.AddMaterial
{
    public partial class AddTBMaterialIndex : BaseContentPage
    {
        /// <summary>
        /// Must be set by whoever opens the page before it appears, since OnAppearing hands it to
        /// the new view model.
        /// </summary>
        public PointInformation pointInfo;
        private AddTbMaterialIndexViewModel _viewModel;
        private bool _isLoadFlag; //设计配件详情状态、供应商初始化标志

        public AddTBMaterialIndex()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each appearance replaces the view model, so state from an earlier visit is
            // discarded. The flag is raised around the binding so that pickers reporting their
            // bound index do not trigger the change handlers.
            _isLoadFlag = true;

            _viewModel = new AddTbMaterialIndexViewModel(pointInfo, OperationView);
            this.Content.BindingContext = _viewModel;

            _isLoadFlag = false;
            // Exactly one of SaveScheme and NoSaveScheme is visible at a time.
            SaveScheme.IsVisible = UserRoleUtils.IsSchemeRole();
            NoSaveScheme.IsVisible = !SaveScheme.IsVisible;
        }

        private void IsChecked_OnTapped(object sender, EventArgs e)
        {
            var imgSender = sender as Image;
            if (imgSender != null)
            {
                var item = imgSender.BindingContext as RecordModel;
                _viewModel?.UpdateChecked(item);
            }
        }
        /// <summary>
        /// A long press on an existing-name record opens the action sheet, and one on a
        /// custom-scheme or module-state record starts replacement. Records whose IsShow is true
        /// get neither.
        /// </summary>
        private void StackLayout_OnLongPressed(object sender, LongPressEventArgs e)
        {
            var recordModel = (sender as StackLayout)?.BindingContext as RecordModel;
            if (recordModel != null && recordModel.Type == MaterialType.ExistsTBName && !recordModel.IsShow)
            {
                _viewModel?.ShowSheetMethod(recordModel, MaterialType.ExistsTBName);
            }
            //长按替换
            if (recordModel != null)
            {
                if (recordModel.Type == MaterialType.AddCustomScheme || recordModel.Type == MaterialType.ModuleState)
                {
                    if (!recordModel.IsShow)
                    {
                        _viewModel?.ReplaceMaterialHandle(recordModel);
                    }
                }
            }
        }
        //模块状态选择事件
        private void ModuleStateIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag) return;
            var pickerSender = sender as UserDefinedPicker;
            if (pickerSender != null)
            {
                var item = pickerSender.BindingContext as RecordModel;
                _viewModel?.ModuleStateChange(item);
            }
        }
        private void CheckAll_OnTapped(object sender, EventArgs e)
        {
            _viewModel?.CheckedAllMethod();
        }
        private void AddToMaterial_OnClicked(object sender, EventArgs e)
        {
            // The button's BindingContext is passed on as an untyped object, and the view model
            // decides what it holds.
            var addItem = (sender as Button).BindingContext;
            _viewModel?.AddToMaterialMethod(addItem);
        }
        /// <summary> 配件供应商选择 </summary>
        private void PartSupperIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag) return;
            var pickerSender = sender as UserDefinedPicker;
            if (pickerSender != null)
            {
                var item = pickerSender.BindingContext as MaterialItemModel;
                _viewModel?.PartSupplierChange(item);
            }
        }
        /// <summary> 配件状态 </summary>
        private void PartStateIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag) return;
            var pickerSender = sender as UserDefinedPicker;
            if (pickerSender != null)
            {
                var item = pickerSender.BindingContext as MaterialItemModel;
                _viewModel?.PartStateChange(item);
            }
        }
        private void AddShowSheet_OnClicked(object sender, EventArgs e)
        {
            var item = (sender as Button).BindingContext as MaterialItemModel;
            _viewModel?.ShowSheetMethod(item, MaterialType.Other);
        }
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // Taps on views without a PullDownListEntity context return early and delete nothing.
            var labmel = (sender as ContentView)?.BindingContext as PullDownListEntity;
            if (labmel == null)
            {
                return;
            }
            _viewModel?.DeleteCustomScheme(labmel);
        }

        /// <summary>
        /// Picking a template closes the dialog, applies the selection, refreshes colours and
        /// slides the operation view back to its origin over 400 milliseconds. Several of these
        /// calls use _viewModel directly, so the page must have appeared before a template is
        /// picked.
        /// </summary>
        private void SelectItem_OnTapped(object sender, EventArgs e)
        {
            var item = (sender as StackLayout)?.BindingContext as PullDownListEntity;
            _viewModel?.SetSelectEntity(item);
            _viewModel.G_DialogModal = false;
            _viewModel?.SelectedTemplate();
            _viewModel.ChangeColor();
            _viewModel.G_OperationView.TranslateTo(0, 0, 400);
        }
    }
}
