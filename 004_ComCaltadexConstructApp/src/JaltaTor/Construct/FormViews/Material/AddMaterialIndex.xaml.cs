/*
 * Code-behind for the full material request page. Each time the page appears it builds a new view
 * model from pointInfo and the OperationView element, binds it to the page content, and shows
 * exactly one of the two scheme-saving controls according to the user's role. Every event handler
 * takes the row or scheme object from the sender's BindingContext and passes it to a view-model
 * method. _isLoadFlag is raised around the binding step so that the three picker handlers ignore
 * index changes that come from binding and not from the user.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using MR.Gestures;
using Button = Xamarin.Forms.Button;
using StackLayout = Xamarin.Forms.StackLayout;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.CommonUtils;

namespace JaltaTor.Construct.FormViews
{
    public partial class AddMaterialIndex : Com.Caltadex.App.ViewModels.BaseContentPage
    {
        /// <summary>
        /// Read only in OnAppearing, so the caller must set it before the page is shown; a later
        /// change takes effect on the next appearance.
        /// </summary>
        public Com.Caltadex.App.Models.PointInformation pointInfo;            //中间界面传来的信息点

        /// <summary>
        /// Replaced with a new instance on every appearance, so view-model state does not carry
        /// over when the page is left and shown again.
        /// </summary>
        private AddMaterialIndexViewModel _viewModel;

        /// <summary>
        /// True only while OnAppearing assigns the binding context; PartSupperIndexChanged,
        /// PartStateIndexChanged and ModuleStateIndexChanged return at once while it is set.
        /// </summary>
        private bool _isLoadFlag = false;

        /// <summary>
        /// 材料申请单主页面
        /// </summary>
        public AddMaterialIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面显示方法，向页面传值
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Raised before BindingContext is assigned, because binding can set picker indexes and
            // fire their changed events during that assignment.
            _isLoadFlag = true;
            this._viewModel = new AddMaterialIndexViewModel(pointInfo, OperationView);
            Content.BindingContext = _viewModel;
            _isLoadFlag = false;
            // NoSaveScheme always takes the opposite value, so only one of the two controls is
            // visible.
            SaveScheme.IsVisible = UserRoleUtils.IsSchemeRole();
            NoSaveScheme.IsVisible = !SaveScheme.IsVisible;
        }

       /// <summary>
       /// 选择模板
       /// </summary>
        void SelectedTemplate(object sender, EventArgs e)
        {
            this._viewModel?.SelectedTemplate();
        }

        /// <summary>
        /// 界面下方弹出操作菜单
        /// </summary>
        private void AddShowSheet_OnClicked(object sender, EventArgs e)
        {
            var item = (sender as Button).BindingContext as MaterialItemModel;//获取材料对象
            // Passing Accessories tells the sheet this is a part, whose materials and modules it adds.
            this._viewModel?.ShowSheetMethod(item, MaterialType.Accessories);
        }



        /// <summary>
        /// 长按显示下方菜单
        /// </summary>
        private void StackLayout_OnLongPressed(object sender, LongPressEventArgs e)
        {
            var listModel = (sender as StackLayout)?.BindingContext as Com.Caltadex.App.Models.RecordModel;
            // Only records with IsShow false react: TakeAdvanced rows open the bottom sheet, and
            // ReplaceSpare or ReplaceMaterial rows go to the replace handler. Other types do
            // nothing, and so does a context that is not a RecordModel.
            if (listModel != null && listModel.Type == MaterialType.TakeAdvanced && listModel.IsShow == false)
            {
                this._viewModel?.ShowSheetMethod(listModel, MaterialType.TakeAdvanced);
            }

            if (listModel != null && (listModel.Type == MaterialType.ReplaceSpare || listModel.Type == MaterialType.ReplaceMaterial))
            {
                if (listModel.IsShow == false)
                {
                    this._viewModel?.ReplaceMaterialHandle(listModel);
                }
            }
        }

        /// <summary>
        /// 点击显示材料名称
        /// </summary>
        private void Label_Name_OnTapped(object sender, TapEventArgs e)
        {
            var listModel = (sender as Label)?.BindingContext as RecordModel;
            // Shows the record's full Name in an alert with a single confirm button.
            Application.Current.MainPage.DisplayAlert("提示", listModel.Name, "确定");
        }


        /// <summary>
        /// 点击显示材料规格
        /// </summary>
        private void Label_Specification_OnTapped(object sender, TapEventArgs e)
        {
            var listModel = (sender as Label)?.BindingContext as RecordModel;
            Application.Current.MainPage.DisplayAlert("提示", listModel.Specification, "确定");
        }



        /// <summary>
        /// 用户新增零件
        /// </summary>
        private void AddToMaterial_OnClicked(object sender, EventArgs e)
        {
            // Passed on without a cast, so the view model receives whatever object the button is
            // bound to.
            var itemListModel = (sender as Button).BindingContext;
            this._viewModel?.AddToMaterialMethod(itemListModel);
        }



        /// <summary>
        /// 点击选择材料
        /// </summary>
        private void IsChecked_OnTapped(object sender, EventArgs e)
        {
            // Taps from senders that are not Images are ignored. If the image is not bound to a
            // RecordModel, null is passed on.
            var item = sender as Image;
            if (item != null)
            {
                var ItemModel = item.BindingContext as RecordModel; //item
                this._viewModel?.UpdateChecked(ItemModel);
            }
        }


        /// <summary>
        /// 选中全部的方法
        /// </summary>
        private void CheckAll_OnTapped(object sender, EventArgs e)
        {
            this._viewModel?.CheckedAllMethod();
        }


        /// <summary>
        /// Item点击事件处理方法
        /// </summary>
        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Closes the dialog, reapplies the chosen template, refreshes the colours, then slides
            // OperationView back to (0,0) over 400 ms. SelectItem_OnTapped runs the same sequence
            // after recording the tapped scheme.
            _viewModel.G_DialogModal = false;
            _viewModel?.SelectedTemplate();
            _viewModel.ChangeColor();
            _viewModel.G_OperationView.TranslateTo(0, 0, 400); //下拉框恢复到隐藏状态
        }



        /// <summary>
        /// 零件供应商选择后的操作
        /// </summary>
        private void PartSupperIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag)  //如果是页面加载则不触发事件
            {
                return;
            }
            var userDefinedPicker = sender as UserDefinedPicker;
            if (userDefinedPicker != null)
            {
                // The picker's row is a MaterialItemModel here, while the module picker below is
                // bound to a RecordModel.
                var ItemModel = userDefinedPicker.BindingContext as MaterialItemModel; //item
                this._viewModel?.PartSupplierChange(ItemModel);
            }
        }




        /// <summary>
        /// 零件状态选择后的操作
        /// </summary>
        private void PartStateIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag)  //如果是页面加载则不触发事件
            {
                return;
            }
            var userDefinedPicker = sender as UserDefinedPicker;
            if (userDefinedPicker != null)
            {
                var ItemModel = userDefinedPicker.BindingContext as MaterialItemModel;
                this._viewModel?.PartStateChange(ItemModel);
            }
        }

        /// <summary>
        /// 模块状态选择后的操作
        /// </summary>
        private void ModuleStateIndexChanged(object sender, EventArgs e)
        {
            if (_isLoadFlag)  //如果是页面加载则不触发事件
            {
                return;
            }
            var userDefinedPicker = sender as UserDefinedPicker;
            if (userDefinedPicker != null)
            {
                var ItemModel = userDefinedPicker.BindingContext as RecordModel; //item
                this._viewModel?.ModuleStateChange(ItemModel);
            }
        }

        /// <summary>
        /// 删除自定义方案
        /// </summary>
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            var listModel = (sender as ContentView)?.BindingContext as Com.Caltadex.App.Models.PullDownListEntity;//获取方案对象

            // Tapping an element with no scheme bound does nothing, so DeleteCustomScheme never
            // receives null from here.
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

            // Records the tapped scheme before the shared close-and-apply sequence below runs.
            this._viewModel?.SetSelectEntity(listModel);

            _viewModel.G_DialogModal = false;
            _viewModel?.SelectedTemplate();
            _viewModel.ChangeColor();
            _viewModel.G_OperationView.TranslateTo(0, 0, 400); //下拉框恢复到隐藏状态
        }
    }
}
