/*
 * Code-behind for a page that narrows a list of overhead-line design modules by four pickers: line
 * voltage, rod type, rod height and rod material. The voltage handler collects matching JkIds in
 * _strsU, and the three rod handlers chain property lookups through the view model to collect
 * JkIds in _strsS. AddStrs or AddStrsU intersects the two sets into _totleStrs, which
 * ChangeChooseDesignModuleNameSource turns into the module pick list. Tapping JKSelectdLabel opens
 * a PickListPage whose choice becomes the current module, and the material view is shown only
 * while a module id is set. OnAppearing resets everything when IsClearView is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class OverheadTypicalDesignPage : BaseContentPage
    {
        /// <summary>
        /// Created on the first resetting appearance and bound to Content; later resets reuse it
        /// and rebuild its pick list instead.
        /// </summary>
        public OverheadTypicalDesignViewModel _viewModel = null;
        /// <summary>
        /// JkIds whose voltage condition matches the selected line voltage; empty means no voltage
        /// filter applies.
        /// </summary>
        List<string> _strsU;
        /// <summary>
        /// JkIds found by the rod type, height and material chain; empty means no rod filter
        /// applies.
        /// </summary>
        List<string> _strsS;
        /// <summary>
        /// Combined result of both id sets, rebuilt by each change handler before the module list
        /// is refreshed.
        /// </summary>
        List<string> _totleStrs;
        /// <summary>
        /// True only while RodMaterialChanged assigns a new TypePicker, so RodTypeChanged, if
        /// raised during that assignment, reads the first TypePicker entry instead of the picker
        /// selection.
        /// </summary>
        bool _isAssignment = false;
        /// <summary>
        /// Keeps the tap recognizer from being added again on each later appearance.
        /// </summary>
        bool _switchModelTapAdded = false;

        /// <summary> 
        /// 视图是否已创建，防止重复创建表单视图 
        /// </summary> 
        public bool IsClearView = false;

        public OverheadTypicalDesignPage()
        {
            InitializeComponent();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The change handlers return early while IsClearView is still true, so clearing the
            // four pickers below does not run their filtering.
            if (IsClearView)
            {

                if (_viewModel == null)
                {
                    _viewModel = new OverheadTypicalDesignViewModel();
                    Content.BindingContext = _viewModel;
                }
                else
                {
                    // On a reused view model the module list is refilled from the full
                    // LibrarySource, undoing any earlier filtering.
                    _viewModel.pickListModels.Clear();
                    foreach (var item in _viewModel.LibrarySource)
                    {
                        _viewModel.pickListModels.Add(new PickListModel { key = item.Id, value = item.TemplateName });
                    }
                }

                // Both id sets start empty, so the next intersection treats voltage and rod
                // filters as unset.
                _strsU = new List<string>();
                _strsS = new List<string>();

                VoltagePK.SelectedItem = null;//线路电压
                RodHeightPK.SelectedItem = null;//杆塔高度
                RodMaterialPK.SelectedItem = null;//目录类型
                RodTypePK.SelectedItem = null;//杆塔类型
                _viewModel.ShowMaterialView = false;
                SetDefaultValue();//接管环节
            }

            IsClearView = false;
            // Runs on every appearance; the guard inside adds the tap handler once.
            InitSwitchModelTapped();
             IsShowMaterialView();
        }

        private void LineVoltageChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            _strsU = new List<string>();
            _totleStrs = new List<string>();
            var lineVoltage = _viewModel.LineVoltagePicker.Where(d => d.Key == VoltagePK.SelectedItem).FirstOrDefault().Value;
            // Keeps the JkId of each use condition for the current design version whose
            // voltage-level setting equals the selected voltage value.
            _strsU.AddRange(_viewModel.UseConditionSource.Where(c => c.Version == _viewModel.designVersion && c.Condition == "电压等级" && c.SettingValue == lineVoltage)?.ToList()?.Select(X => X.JkId)?.ToList());
            AddStrsU(_totleStrs);
            // Unlike the rod handlers, the module list is refreshed only when the combined set is
            // non-empty, so a voltage with no match leaves the previous list in place.
            if (_totleStrs.Count > 0)
            {
                ChangeChooseDesignModuleNameSource();
            }
            IsShowMaterialView();
        }

        private void RodTypeChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            _strsS = new List<string>();
            _totleStrs = new List<string>();

            List<JkProperty> propertyEntities; //杆塔类型attr
            // During a TypePicker replacement the picker selection may not match the new list yet,
            // so the first entry is used instead.
            if (_isAssignment)
            {
                string type = _viewModel.TypePicker.FirstOrDefault().Value;
                propertyEntities = _viewModel.StandardDesignAttrSource.Where(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type).ToList();
            }
            else
            {
                string  type = _viewModel.TypePicker.Where(d => d.Key == RodTypePK?.SelectedItem).FirstOrDefault()?.Value;
                propertyEntities = _viewModel.StandardDesignAttrSource.Where(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type).ToList();
            }
            var rodHeight = _viewModel.RodHeightPicker.Where(d => d.Key == RodHeightPK.SelectedItem).FirstOrDefault()?.Value;
            var rodMaterial = _viewModel.RodMaterialPicker.Where(d => d.Key == RodMaterialPK.SelectedItem).FirstOrDefault()?.Value;

            // For each property matching the rod type, the properties returned for its JkId are
            // searched for the other selected filters; when both are set the lookup chains type,
            // then height, then material, and the JkId kept is that of the last matched property.
            foreach (var entity in propertyEntities)//杆塔类型
            {
                List<JkProperty> entities = _viewModel.GetGroupEntityByJkId(entity.JkId);
                //高度
                if (RodHeightPK.SelectedItem != null && RodMaterialPK.SelectedItem != null)
                {
                    var heightEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "高度" && c.propertyValue == rodHeight);
                    if (heightEntity != null)
                    {
                        entities = _viewModel.GetGroupEntityByJkId(heightEntity.JkId);

                        //材料
                        var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "目录类型" && c.propertyValue == rodMaterial);

                        if (e1 != null)
                        {
                            _strsS.Add(e1.JkId);
                        }
                    }
                }
                else if (RodHeightPK.SelectedItem == null && RodMaterialPK.SelectedItem != null)
                {
                    //材料
                    var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "目录类型" && c.propertyValue == rodMaterial);
                    if (e1 != null)
                    {
                        _strsS.Add(e1.JkId);
                    }
                }
                else if (RodHeightPK.SelectedItem != null && RodMaterialPK.SelectedItem == null)
                {
                    //高度
                    var heightEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "高度" && c.propertyValue == rodHeight);
                    if (heightEntity != null)
                    {
                        _strsS.Add(heightEntity.JkId);
                    }
                }
                else if (RodHeightPK.SelectedItem == null && RodMaterialPK.SelectedItem == null)
                {
                    _strsS.Add(entity.JkId);
                }
            }
            AddStrs(_totleStrs);
            // Always refreshes, so an empty result clears the module list and resets the current
            // module.
            ChangeChooseDesignModuleNameSource();
            IsShowMaterialView();
        }

        private void RodHeightChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            _strsS = new List<string>();
            _totleStrs = new List<string>();
            var rodHeight = _viewModel.RodHeightPicker.Where(d => d.Key == RodHeightPK.SelectedItem).FirstOrDefault()?.Value;
            List<JkProperty> propertyEntities = _viewModel.StandardDesignAttrSource.Where(c => c.Version == _viewModel.designVersion && c.propertyName == "高度" && c.propertyValue == rodHeight).ToList();
            var type = _viewModel.TypePicker.Where(d => d.Key == RodTypePK.SelectedItem).FirstOrDefault()?.Value;
            var rodMaterial = _viewModel.RodMaterialPicker.Where(d => d.Key == RodMaterialPK.SelectedItem).FirstOrDefault()?.Value;
            // Same chaining as RodTypeChanged with height as the starting property: height, then
            // type, then material when both are selected.
            foreach (var entity in propertyEntities)//高度
            {
                List<JkProperty> entities = _viewModel.GetGroupEntityByJkId(entity.JkId);
                //杆塔类型
                if (RodTypePK.SelectedItem != null && RodMaterialPK.SelectedItem != null)
                {
                    var typeEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type);
                    if (typeEntity != null)
                    {
                        entities = _viewModel.GetGroupEntityByJkId(typeEntity.JkId);
                        //材料
                        var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "目录类型" && c.propertyValue == rodMaterial);
                        if (e1 != null)
                        {
                            _strsS.Add(e1.JkId);
                        }
                    }
                }
                else if (RodTypePK.SelectedItem == null && RodMaterialPK.SelectedItem != null)
                {
                    //材料
                    var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "目录类型" && c.propertyValue == rodMaterial);
                    if (e1 != null)
                    {
                        _strsS.Add(e1.JkId);
                    }
                }
                else if (RodTypePK.SelectedItem != null && RodMaterialPK.SelectedItem == null)
                {
                    //杆塔类型
                    var typeEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type);
                    if (typeEntity != null)
                    {
                        _strsS.Add(typeEntity.JkId);
                    }
                }
                else if (RodTypePK.SelectedItem == null && RodMaterialPK.SelectedItem == null)
                {
                    _strsS.Add(entity.JkId);
                }
            }
            AddStrs(_totleStrs);
            ChangeChooseDesignModuleNameSource();
            IsShowMaterialView();
        }

        private void RodMaterialChanged(object sender, EventArgs e)
        {
            if (IsClearView)
            {
                return;
            }
            _strsS = new List<string>();
            _totleStrs = new List<string>();

            List<PullDownListEntity> lists = new List<PullDownListEntity>();
            // Fills lists with rod types for the selected material code; the return value is not
            // used, and an unknown or null code leaves lists empty.
            GetList(RodMaterialPK.SelectedItem, lists);
            // The type list is cleared first and replaced only when the material yields types, so
            // an unmatched material leaves TypePicker empty.
            _viewModel.TypePicker.Clear();
            List<PullDownListEntity> typeList = new List<PullDownListEntity>();
            foreach (var item in lists)
            {
                typeList.Add(new PullDownListEntity { Key = item.Key, Value = item.Value });
            }
            if (typeList.Count > 0)
            {
                _isAssignment = true;
                _viewModel.TypePicker = typeList;
            }
            _isAssignment = false;

            //目录类型
            var rodMaterial = _viewModel.RodMaterialPicker.Where(d => d.Key == RodMaterialPK.SelectedItem).FirstOrDefault()?.Value;
            // Matches on property name and value only, then chains through type and height in that
            // order.
            List<JkProperty> propertyEntities = _viewModel.StandardDesignAttrSource.Where(c => c.propertyName == "目录类型" && c.propertyValue == rodMaterial).ToList();

            //杆塔类型
            var type = _viewModel.TypePicker.Where(d => d.Key == RodTypePK.SelectedItem).FirstOrDefault()?.Value;
            //高度
            var rodHeight = _viewModel.RodHeightPicker.Where(d => d.Key == RodHeightPK.SelectedItem).FirstOrDefault()?.Value;


            foreach (var entity in propertyEntities)//目录类型
            {
                List<JkProperty> entities = _viewModel.GetGroupEntityByJkId(entity.JkId);
                //杆塔类型
                if (RodTypePK.SelectedItem != null && RodHeightPK.SelectedItem != null)
                {
                    var typeEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type);
                    if (typeEntity != null)
                    {
                        entities = _viewModel.GetGroupEntityByJkId(typeEntity.JkId);
                        //高度

                        var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "高度" && c.propertyValue == rodHeight);
                        if (e1 != null)
                        {
                            _strsS.Add(e1.JkId);
                        }
                    }
                }
                else if (RodTypePK.SelectedItem == null && RodHeightPK.SelectedItem != null)
                {
                    var e1 = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "高度" && c.propertyValue == rodHeight);
                    if (e1 != null)
                    {
                        _strsS.Add(e1.JkId);
                    }
                }
                else if (RodTypePK.SelectedItem != null && RodHeightPK.SelectedItem == null)
                {
                    var typeEntity = entities.FirstOrDefault(c => c.Version == _viewModel.designVersion && c.propertyName == "杆塔类型" && c.propertyValue == type);
                    if (typeEntity != null)
                    {
                        _strsS.Add(typeEntity.JkId);
                    }
                }
                else if (RodTypePK.SelectedItem == null && RodHeightPK.SelectedItem == null)
                {
                    _strsS.Add(entity.JkId);
                }
            }


            AddStrs(_totleStrs);

            ChangeChooseDesignModuleNameSource();

            IsShowMaterialView();
        }

        /// <summary>
        /// Intersects the rod set with the voltage set when a voltage filter exists, e.g. _strsS
        /// {a,b,c} and _strsU {b,c,d} give {b,c}; with _strsU empty all of {a,b,c} are added.
        /// Intersect also drops duplicate ids.
        /// </summary>
        private void AddStrs(List<string> strs)
        {
            if (_strsU.Count > 0)
            {
                strs.AddRange(_strsS.Intersect(_strsU));
            }
            else
            {
                strs.AddRange(_strsS);
            }
        }
        /// <summary>
        /// Mirror of AddStrs for the voltage handler: the voltage set is narrowed by the rod set
        /// only when the rod set is non-empty.
        /// </summary>
        private void AddStrsU(List<string> strs)
        {
            if (_strsS.Count > 0)
            {
                strs.AddRange(_strsU.Intersect(_strsS));
            }
            else
            {
                strs.AddRange(_strsU);
            }
        }

        private void ChangeChooseDesignModuleNameSource()
        {
            // Ids are wrapped in single quotes and comma-joined, e.g. x and y become 'x','y', and
            // passed with the design version to fetch the matching modules.
            var models = _viewModel.GetListByIdsAndVersion(string.Join(",", _totleStrs.Select(c => "'" + c + "'").ToList()), _viewModel.designVersion);
            _viewModel.pickListModels.Clear();
            foreach (var item in models)
            {
                _viewModel.pickListModels.Add(new PickListModel { key = item.Id, value = item.TemplateName });
            }

            List<string> strList = _viewModel.pickListModels.Select(X => X.key).ToList();
            // If the current module is no longer in the filtered list, or none is selected, the
            // selection is reset to its default.
            if (!strList.Contains(_viewModel.CurryModelId))
            {
                SetDefaultValue();
            }
        }

        private void IsShowMaterialView()
        {
            // The material view follows the selection: hidden while no module id is set, shown
            // otherwise.
            if (_viewModel.CurryModelId == null)
            {
                _viewModel.ShowMaterialView = false;
            }
            else
            {
                _viewModel.ShowMaterialView = true;
            }
        }

        /// <summary>
        /// Maps material codes 1 to 4 to the view model's type builders, which receive lists; any
        /// other value, null included, returns null.
        /// </summary>
        private List<PullDownListEntity> GetList(string str, List<PullDownListEntity> lists)
        {
            switch (str)
            {
                case "1":
                    return _viewModel.GetShuiNiDanGan(lists);
                case "2":
                    return _viewModel.GetShuiNiShuangGan(lists);
                case "3":
                    return _viewModel.GetGangGuanGan(lists);
                case "4":
                    return _viewModel.GetTieTaGan(lists);
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// 切换设计模块
        /// </summary>
        private void InitSwitchModelTapped()
        {
            if (_switchModelTapAdded)
            {
                return;
            }
            _switchModelTapAdded = true;
            TapGestureRecognizer switchModelTapRecognizer = new TapGestureRecognizer();
            switchModelTapRecognizer.Tapped += (sender, e) =>
            {


                // The pick page gets the current module list and selected id, and reports the
                // user's choice back through UpdatePickModel.
                PickListPage pickListPage = BeanFactory.Instance().GetBean<PickListPage>(typeof(PickListPage));
                pickListPage.pickListModels = _viewModel.pickListModels;
                pickListPage.defaultKey = _viewModel.CurryModelId;
                pickListPage.pickListDelegate = UpdatePickModel;
                Push(pickListPage, true);

            };
            JKSelectdLabel.GestureRecognizers.Add(switchModelTapRecognizer);
        }

        /// <summary>
        /// 改变当前设计模块
        /// </summary>
        /// <param name="key">当前设计模块Id</param>
        /// <param name="value">当前设计模块名称</param>
        private void UpdatePickModel(string key, string value)
        {
            // Sets the id and display name together; ShowMaterialView is not changed here and is
            // next updated when OnAppearing or a picker handler calls IsShowMaterialView.
            _viewModel.CurryModelId = key;
            _viewModel.SwitchModelValue = value;
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultValue()
        {
            // Clearing the id hides the material view and makes the next list refresh reset again,
            // since a null id is never in the pick list.
            _viewModel.CurryModelId = null;
            _viewModel.SwitchModelValue = "请选择";
            _viewModel.ShowMaterialView = false;
        }
    }
}
