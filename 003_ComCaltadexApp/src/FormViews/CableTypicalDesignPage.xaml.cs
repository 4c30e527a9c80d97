/*
 * Lets the user narrow cable typical designs by laying mode and cable-well type, then pick one
 * design whose material view is shown. Each picker change rebuilds _strsS, the design IDs that
 * pass both filters. ChangeChooseDesignModuleNameSource then turns those IDs into the view model's
 * pickListModels and drops the current choice if it is no longer listed. Tapping DLSelectdLabel
 * opens PickListPage over that list, and its callback stores the chosen key and name.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class CableTypicalDesignPage : BaseContentPage
    {
        private CableTypicalDesignViewModel _viewModel;
        /// <summary>
        /// Design IDs that match the current picker filters; each filter change replaces the list
        /// rather than appending to it.
        /// </summary>
        private List<string> _strsS;
        /// <summary>
        /// Guards InitSwitchModelTapped so the tap recognizer is attached only once across repeated
        /// appearances.
        /// </summary>
        private bool _switchModelTapAdded;
        /// <summary>
        /// Set by the caller to make the next appearance reset the filters and options; while it is
        /// true, the picker change handlers return early.
        /// </summary>
        public bool IsClearView;
        public CableTypicalDesignPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            // The view model is created only in this branch, so the first appearance needs
            // IsClearView set; later resets reuse it and restore the unfiltered library as
            // options.
            if (IsClearView)
            {
                if (_viewModel == null)
                {
                    _viewModel = new CableTypicalDesignViewModel();
                    this.Content.BindingContext = _viewModel;
                }
                else
                {
                    _viewModel.pickListModels.Clear();

                    foreach(var item in _viewModel.LibrarySource)
                    {
                        _viewModel.pickListModels.Add(new PickListModel()
                        {
                            key=item.Id,
                            value=item.TemplateName
                        });
                    }                 
                }
                _strsS = new List<string>();
                // Clearing the pickers raises their change events, which return early because
                // IsClearView is still true here.
                LayingModePK.SelectedItem = null;
                CableTypePK.SelectedItem = null;
                SetDefaultValue();
            }
            // Cleared only after the resets above, so those resets don't rerun the filters.
            IsClearView = false;
            InitSwitchModelTapped();
            IsShowMaterialView();
        }
        private void LayingModeChanged(object sender, EventArgs e)
        {

            if (IsClearView)
            {
                return;
            }
            _strsS = new List<string>();
            // For example, if the laying picker's value is X, property rows are matched against
            // the value "X敷设" for the current designVersion.
            var LayingType = _viewModel.LayingModePicker.Where(d => d.Key == LayingModePK.SelectedItem)?.FirstOrDefault()?.Value;
            List<DlProperty> strs = _viewModel.StandardDesignAttrSource.Where(c => c.Version == _viewModel.designVersion&&c.propertyName == "敷设方式" && c.propertyValue == $"{LayingType}敷设")?.ToList();

            var plantationType = _viewModel.CableTypePicker.Where(d => d.Key == CableTypePK.SelectedItem)?.FirstOrDefault()?.Value;
            foreach (DlProperty item in strs)
            {

                var judgeList = _viewModel.GetGroupEntityByDLId(item.DlId);
                // With a cable type chosen, a design is kept only when its own property group also
                // holds the matching cable-well type; otherwise every laying-mode match is kept.
                if (CableTypePK.SelectedItem != null)
                {
                    var result = judgeList.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "电缆井类型" && c.propertyValue == plantationType);
                    if (result != null)
                    {
                        _strsS.Add(result.DlId);
                    }
                }
                else
                {
                    _strsS.Add(item.DlId);
                }
            }
            ChangeChooseDesignModuleNameSource();
            IsShowMaterialView();
        }
        private void CableTypeChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            _strsS = new List<string>();
            var plantationType = _viewModel.CableTypePicker.Where(d => d.Key == CableTypePK.SelectedItem)?.FirstOrDefault()?.Value;
            // Mirrors LayingModeChanged with the roles swapped: the cable type selects the
            // candidates, and the laying mode, if chosen, filters them.
            List<DlProperty> strs = _viewModel.StandardDesignAttrSource.Where(c => c.Version == _viewModel.designVersion &&c.propertyName == "电缆井类型" && c.propertyValue == plantationType)?.ToList();

            var laingType = _viewModel.LayingModePicker.Where(d => d.Key == LayingModePK.SelectedItem)?.FirstOrDefault()?.Value;
            foreach (DlProperty item in strs)
            {

                var judgeList = _viewModel.GetGroupEntityByDLId(item.DlId);
                if (LayingModePK.SelectedItem != null)
                {
                    var result = judgeList.FirstOrDefault(c => c.Version == _viewModel.designVersion &&  c.propertyName == "敷设方式" && c.propertyValue == $"{laingType}敷设");
                    if (result != null)
                    {
                        _strsS.Add(result.DlId);
                    }
                }
                else
                {
                    _strsS.Add(item.DlId);
                }
            }

            ChangeChooseDesignModuleNameSource();
            IsShowMaterialView();
        }
        private void ChangeChooseDesignModuleNameSource()
        {
            // IDs are quoted and comma-joined before the lookup, so [a, b] becomes 'a','b'.
            List<DLlib> StandardDesignList = _viewModel.GetListByIdsAndVersion(string.Join(",", _strsS.Select(c => $"'{c}'").ToList()), _viewModel.designVersion);
            _viewModel.pickListModels.Clear();
            foreach (var item in StandardDesignList)
            {
                _viewModel.pickListModels.Add(new PickListModel()
                {
                    key = item.Id,
                    value = item.TemplateName
                });
            }
            IsShowMaterialView();
            // A previous choice that is not among the rebuilt options is cleared, which also hides
            // the material view.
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
            if (_switchModelTapAdded)
            {
                return;
            }
            _switchModelTapAdded = true;
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped +=
              (sender, e) =>
              {
                  // The picker page receives the current options, the selected key as its default,
                  // and UpdatePickModel as its callback.
                  PickListPage page = BeanFactory.Instance().GetBean<PickListPage>(typeof(PickListPage));
                  page.pickListModels = _viewModel.pickListModels;
                  page.defaultKey = _viewModel.CurryModelId;
                  page.pickListDelegate = UpdatePickModel;
                  Push(page, true);
              };
            DLSelectdLabel.GestureRecognizers.Add(tapGestureRecognizer);
        }
        private void UpdatePickModel(string key, string value)
        {
            // ShowMaterialView isn't updated here; OnAppearing calls IsShowMaterialView when this
            // page shows again after the picker closes.
            _viewModel.CurryModelId = key;
            _viewModel.SwitchModelValue = value;
        }
        private void SetDefaultValue()
        {
            _viewModel.CurryModelId = null;
            // Resets the selection to the placeholder text "请选择" with no design chosen.
            _viewModel.SwitchModelValue = "请选择";
            _viewModel.ShowMaterialView = false;
        }
    }
}
