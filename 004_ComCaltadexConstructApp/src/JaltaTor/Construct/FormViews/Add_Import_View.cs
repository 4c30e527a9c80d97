/*
 * Three Xamarin.Forms pages (add material, replace material, add module) and a tree node model
 * with two string properties. Each page gets its inputs through public fields set by the caller,
 * builds a view model from them and binds it to the page content. Taps in the XAML are passed to
 * that view model, using the tapped control's BindingContext as the item. AddMaterial and
 * ReplaceMaterial build the view model in their after-push handler and drop it in their after-pop
 * handler. Because of this, null-conditional calls skip taps that happen outside that window.
 * AddModule builds a fresh view model on every OnAppearing instead.
 */
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Reflection;
using Xamarin.Forms;

namespace JaltaTor.Construct.FormViews
{
    /// <summary>
    /// 测试模型
    /// </summary>
    public class TreeTestModel : TreeNode
    {
        public string Name { get; set; }
        public string Specion { get; set; }
    }

    /// <summary>
    /// 添加材料
    /// </summary>
    public partial class AddMaterial : BaseContentPage
    {
        /// <summary>
        /// Stays null until OnPush runs and becomes null again in OnPop.
        /// </summary>
        private AddMaterialViewModel _viewModel;

        /// <summary>
        /// These fields are read only in OnPush, so the caller must set them before that handler
        /// runs; later changes do not reach an existing view model. _partType defaults to Module,
        /// _materialType to Smt and _templateId to empty.
        /// </summary>
        public string _pointId;
        public Com.Caltadex.App.Constant.Part _partType = Com.Caltadex.App.Constant.Part.Module;
        public string _parentdId;
        public string _templateId = "";
        public Com.Caltadex.App.Constant.MaterialType _materialType = Com.Caltadex.App.Constant.MaterialType.Smt;

        public AddMaterial()
        {
            InitializeComponent();

            // Handlers are attached once per instance, so pushing the same instance again rebuilds
            // the view model from the current field values.
            this.OnAfterPushEventHander += OnPush;
            this.OnAfterPopEventHander += OnPop;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            _viewModel = new AddMaterialViewModel(_pointId, _materialType, _parentdId, _partType, _templateId);
            this.Content.BindingContext = _viewModel;
        }

        private void OnPop(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            _viewModel = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance; while no view model exists the call is skipped.
            _viewModel?.InitCustomView();
        }



        #region 界面事件

        void SelectedLevel_OnItemSelected(object sender, EventArgs args)
        {
            // A sender that is not a StackLayout does nothing, while a context of another type
            // reaches SelectedStoreMethod as null.
            var layout = sender as StackLayout;
            if (layout != null)
            {
                var item = layout.BindingContext as Com.Caltadex.App.Models.Common_SelectedButtonModel;
                _viewModel?.SelectedStoreMethod(item);
            }
        }
        void IsChecked_OnTapped(object sender, EventArgs args)
        {
            var control = sender as Xamarin.Forms.Image;
            if (control != null)
            {
                var item = control.BindingContext as Com.Caltadex.App.Models.MaterialModel;
                _viewModel?.UpdateChecked(item);
            }
        }
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {

            // Each tap flips the dropdown list of the ConAutoCompleteView control declared in the
            // XAML.
            ConAutoCompleteView.ShowList = !ConAutoCompleteView.ShowList;
        }
        void SpecificationClicked(object sender, EventArgs e)
        {
            // The button's CommandParameter carries the row's MaterialModel; a null parameter
            // returns without a dialog.
            var model = (Com.Caltadex.App.Models.MaterialModel)(sender as Xamarin.Forms.Button).CommandParameter;
            if (model == null)
            {
                return;
            }

            // The returned task is not awaited, so the handler returns while the dialog is still
            // open.
            var alert = Xamarin.Forms.Application.Current.MainPage.DisplayAlert("规格说明", model.Specification, "确定");
        }

        #endregion
    }

    /// <summary>
    /// 替换材料
    /// </summary>
    public partial class ReplaceMaterial : BaseContentPage
    {
        private Com.Caltadex.ConstructApp.ViewModels.UpdateMaterialViewModel _viewModel;

        public string _pointId;
        public Com.Caltadex.App.Models.RecordModel _recordModel;

        protected override void OnAppearing()
        {
            // Unlike AddMaterial, nothing is refreshed on appearance; the list is loaded only in
            // OnPush.
            base.OnAppearing();
        }

        public ReplaceMaterial()
        {
            InitializeComponent();

            this.OnAfterPushEventHander += OnPush;
            this.OnAfterPopEventHander += OnPop;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            // _pointId and _recordModel must be set before the push; SearchListMethod then runs
            // once, with a null argument, right after binding.
            _viewModel = new UpdateMaterialViewModel(_pointId, _recordModel);
            this.Content.BindingContext = _viewModel;

            _viewModel.SearchListMethod(null);
        }

        private void OnPop(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            _viewModel = null;
        }


        #region 界面事件

        void SelectedLevel_OnItemSelected(object sender, EventArgs args)
        {
            var layout = sender as StackLayout;
            if (layout != null)
            {
                var item = layout.BindingContext as Com.Caltadex.App.Models.Common_SelectedButtonModel;
                _viewModel?.SelectedStoreMethod(item);
            }
        }
        void IsChecked_OnTapped(object sender, EventArgs args)
        {
            var control = sender as Xamarin.Forms.Image;
            if (control != null)
            {
                var item = control.BindingContext as Com.Caltadex.App.Models.MaterialModel;
                _viewModel?.UpdateChecked(item);
            }
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            ConAutoCompleteView.ShowList = !ConAutoCompleteView.ShowList;
        }


        #endregion
    }

    /// <summary>
    /// 添加模块
    /// </summary>
    public partial class AddModule : BaseContentPage
    {
        /// <summary>
        /// These fields are read in OnAppearing, so they must be set before the page appears.
        /// templateId and parentId default to empty and partType to the enum's default value.
        /// </summary>
        public string pointId;
        public string templateId = "";
        public string parentId = "";
        public Com.Caltadex.App.Constant.Part partType;

        Com.Caltadex.ConstructApp.ViewModels.AddModuleViewModel _viewModel;

        public AddModule()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A new view model is created on every appearance, so earlier selections and search
            // results are replaced each time the page comes back into view.
            _viewModel = new AddModuleViewModel(pointId, partType, this.templateId, this.parentId);
            this.Content.BindingContext = _viewModel;
            _viewModel.G_Model.IsInit = false;
        }

        #region 界面事件

        /// <summary>
        /// Ins勾选的处理
        /// </summary>
        void IsChecked_OnTapped(object sender, EventArgs args)
        {
            var control = sender as Xamarin.Forms.Image;
            if (control != null)
            {
                var item = control.BindingContext as Com.Caltadex.App.Models.ModuleModel;
                _viewModel?.UpdateChecked(item);
            }
        }
        void SearchList_OnTapped(object sender, EventArgs args)
        {
            // The tapped entry's Key becomes the selected module type before SearchList runs
            // again.
            _viewModel.G_Model.ModuleType_Selected = ((Com.Caltadex.App.Models.PullDownListEntity)((BindableObject)sender).BindingContext).Key;
            _viewModel?.SearchList();
        }
        private void SearchList_OnVoltageTapped(object sender, EventArgs args)
        {
            // Changing the voltage stores its Key, rebuilds the module type list and only then
            // runs the search.
            _viewModel.G_Model.Voltage_Selected = ((Com.Caltadex.App.Models.PullDownListEntity)((BindableObject)sender).BindingContext).Key;
            _viewModel?.ModuleTypeList();
            _viewModel?.SearchList();
        }
        void SearchChildList_OnTapped(object sender, EventArgs e)
        {
            _viewModel.G_Model.ModuleTypeChildSelected = ((Com.Caltadex.App.Models.PullDownListEntity)((BindableObject)sender).BindingContext).Key;
            // Stores the chosen child type's Key, then SeachChildList runs.
            _viewModel?.SeachChildList();
        }

        /// <summary>
        /// 模块的点击事件
        /// </summary>
        void ModuleListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection right away lets the same row be tapped again, because
            // ItemSelected fires only when the selection changes.
            moduleListView.SelectedItem = null;
        }

        #endregion
    }
}
