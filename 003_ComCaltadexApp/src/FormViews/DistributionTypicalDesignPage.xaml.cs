/*
 * Lets the user narrow distribution typical designs by electric type and line voltage, then pick
 * one design whose data and material view the view model shows. Each picker change rebuilds the
 * view model's pickListModels from the matching library entries and calls ChangeDataSource. It
 * also drops the current choice if that choice is no longer listed. Tapping PDSelectdLabel opens
 * PickListPage over that list; its callback stores the chosen key and name and calls
 * ChangeDataSource again.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.FormViews
{
    public partial class DistributionTypicalDesignPage : BaseContentPage
    {
        private DistributionTypicalDesignViewModel _viewModel;
        /// <summary>
        /// Keeps the tap recognizer from being attached more than once, since OnAppearing runs on
        /// every appearance.
        /// </summary>
        private bool _switchModelTapInited;
        /// <summary>
        /// Set by the caller to reset the filters and options on the next appearance; the picker
        /// handlers ignore changes while it is true.
        /// </summary>
        public bool IsClearView;
        public DistributionTypicalDesignPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            if (IsClearView)
            {
                // The view model exists only after a clearing appearance; later resets reuse it
                // and restore the full library as options.
                if (_viewModel == null)
                {
                    _viewModel = new DistributionTypicalDesignViewModel();
                    this.Content.BindingContext = _viewModel;
                }
                else
                {
                    _viewModel.pickListModels.Clear();
                    foreach (var item in _viewModel.LibrarySource)
                    {
                        _viewModel.pickListModels.Add(new PickListModel()
                        {
                            key = item.Id,
                            value = item.TemplateName
                        });
                    }
                }
                DistributionTypicalDesignList.ItemSelected += (sender, e) =>
                {
                    ((ListView)sender).SelectedItem = null;
                };
                // These resets raise the picker change events, which return early because
                // IsClearView stays true until after this block.
                ElectricTypePK.SelectedItem = null;
                VoltagePK.SelectedItem = null;
                SetDefaultValue();
            }
            IsClearView = false;
            InitSwitchModelTapped();
            IsShowMaterialView();
        }
        private void LineVoltageChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            var voltageLevel = _viewModel.LineVoltagePicker.Where(d => d.Key == VoltagePK.SelectedItem)?.FirstOrDefault()?.Value;
            // With only a voltage chosen, the candidates come from the whole library, filtered by
            // voltage.
            var returnData = _viewModel.LibrarySource.Where(c => c.Voltage == voltageLevel)?.ToList();
            if (ElectricTypePK.SelectedItem != null)
            {
                var electricType = _viewModel.ElectricTypePicker.Where(d => d.Key == ElectricTypePK.SelectedItem).FirstOrDefault().Value;
                // The electric type maps to a category whose CategoryType is "配电典设目录"; its Id
                // selects the library entries, which are then filtered by the chosen voltage.
                var electricTypeId = _viewModel.CategoryLibrarySource.Where(c => c.CategoryName == electricType && c.CategoryType == "配电典设目录")?.FirstOrDefault()?.Id;
                var voltageLevel1 = _viewModel.LineVoltagePicker.Where(d => d.Key == VoltagePK.SelectedItem).FirstOrDefault().Value;
                returnData = _viewModel.GetPdLibByCatelogId(electricTypeId).Where(c => c.Voltage == voltageLevel1)?.ToList();
            }
           
            _viewModel.pickListModels.Clear();
            foreach (var item in returnData)
            {
                _viewModel.pickListModels.Add(new PickListModel()
                {
                    key = item.Id,
                    value = item.TemplateName + "(" + item.TemplateCode + ")"
                });
            }
            _viewModel.ChangeDataSource();
            IsShowMaterialView();
            // A choice that is not among the rebuilt options is reset to the placeholder, which
            // also hides the material view.
            if (!_viewModel.pickListModels.Select(X => X.key).ToList().Contains(_viewModel.CurryModelId))
            {
                SetDefaultValue();
            }
        }
        private void ElectricTypeChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            var electricType = _viewModel.ElectricTypePicker.Where(d => d.Key == ElectricTypePK.SelectedItem)?.FirstOrDefault()?.Value;
            var electricTypeId = _viewModel.CategoryLibrarySource.Where(c => c.CategoryName == electricType && c.CategoryType == "配电典设目录")?.FirstOrDefault()?.Id;
            var returnData = _viewModel.GetPdLibByCatelogId(electricTypeId);
            var voltageLevel = _viewModel.LineVoltagePicker.Where(d => d.Key == VoltagePK.SelectedItem)?.FirstOrDefault()?.Value;
            // The voltage filter applies only when a voltage is chosen; otherwise every entry of
            // the category is offered.
            if (VoltagePK.SelectedItem != null)
            {
                returnData = returnData.Where(c => c.Voltage == voltageLevel)?.ToList();
            }

            _viewModel.pickListModels.Clear();
            foreach (var item in returnData)
            {
                _viewModel.pickListModels.Add(new PickListModel()
                {
                    key = item.Id,
                    value = item.TemplateName + "(" + item.TemplateCode + ")"
                });
            }
            _viewModel.ChangeDataSource();
            IsShowMaterialView();
            if (!_viewModel.pickListModels.Select(X => X.key).ToList().Contains(_viewModel.CurryModelId))
            {
                SetDefaultValue();
            }
        }
        private void IsShowMaterialView()
        {
            // The material view is shown only while a design is selected.
            if (_viewModel.CurryModelId == null)
            {
                _viewModel.ShowMaterialView = false;
            }
            else
            {
                _viewModel.ShowMaterialView = true;
            }
        }
        private void InitSwitchModelTapped()
        {
            if (_switchModelTapInited)
            {
                return;
            }
            _switchModelTapInited = true;
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped +=
              (sender, e) =>
              {
                  // The picker page gets the current options, the selected key as its default, and
                  // UpdatePickModel as its callback.
                  PickListPage page = BeanFactory.Instance().GetBean<PickListPage>(typeof(PickListPage));
                  page.pickListModels = _viewModel.pickListModels;
                  page.defaultKey = _viewModel.CurryModelId;
                  page.pickListDelegate = UpdatePickModel;
                  Push(page, true);
              };
            PDSelectdLabel.GestureRecognizers.Add(tapGestureRecognizer);
        }
        private void UpdatePickModel(string key, string value)
        {
            // Unlike SetDefaultValue, choosing a design reloads the view model's data through
            // ChangeDataSource; ShowMaterialView is refreshed when OnAppearing runs again.
            _viewModel.CurryModelId = key;
            _viewModel.SwitchModelValue = value;
            _viewModel.ChangeDataSource();
        }
        private void SetDefaultValue()
        {
            _viewModel.CurryModelId = null;
            // "请选择" is the placeholder shown while no design is chosen.
            _viewModel.SwitchModelValue = "请选择";
            _viewModel.ShowMaterialView =  false;
        }

    }
}
