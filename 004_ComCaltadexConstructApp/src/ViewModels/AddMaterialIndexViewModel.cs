/*
 * Builds and edits the per-part list of modules and materials for one design point, and lets the
 * user switch it to a web template or a custom scheme, batch-delete records, save the list and
 * save it as a new custom scheme. The constructor fills G_Model, and then InitList reads the
 * point's stored detail rows. LoadList groups those rows into one MaterialItemModel per Part, and
 * InitList then restores which template or scheme was last used. Picking a template runs
 * SelectedTemplate, then SwitchTemplate for confirmation, then ChangeSelect on the main thread,
 * which reloads the list through LoadList with deletion and saves it. ShowSheetMethod must run
 * before AddModuleHandle or AddToMaterialMethod, because it sets selecType, CurrentItem and
 * selectRecordModel, which those handlers read.
 */
using JaltaTor.Construct.FormViews;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Fields used here but not declared in this class, such as G_Model, _detail, _zjLib, _material
    /// and _logger, come from AddIndexBaseViewModel.
    /// </summary>
    public sealed class AddMaterialIndexViewModel : AddIndexBaseViewModel
    {
        /// <summary>
        /// 选择模板记录
        /// </summary>
        private MaterialType selecType;

        /// <summary>
        /// 选择添加模块记录
        /// </summary>
        private RecordModel selectRecordModel;

        /// <summary>
        /// Draft scheme that SaveSchemeHandle builds. SubmitHandle fills in the rest of it and
        /// saves it, so it stays null until SaveSchemeHandle has run.
        /// </summary>
        private SchemeInfo _schemeInfo;

        /// <summary>
        /// Used by LoadList to look up custom materials alongside the template materials.
        /// </summary>
        private readonly ICustomMaterialBll _customMaterialBll = CustomMaterialBll.GetInstance();

        /// <summary>
        /// 模板对象
        /// </summary>
        public SchemeInfo SchemeInfo
        {
            get { return _schemeInfo; }
            // Raises a change notification so that fields bound to the scheme form refresh when a
            // new draft is assigned.
            set { _schemeInfo = value; OnPropertyChanged("SchemeInfo"); }
        }

        /// <summary>
        /// Scheme store, used to save drafts, load a scheme's materials and delete schemes.
        /// </summary>
        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();

        /// <summary>
        /// 页面加载初始化
        /// </summary>
        /// <param name="information"></param>
        public AddMaterialIndexViewModel(PointInformation information, RelativeLayout operationView = null)
        {
            // The model must exist first, because every later call in the constructor reads or
            // writes G_Model.
            G_Model = new AddIndexModel();
            G_OperationView = operationView;

            // Both the design/add dialog and the scheme dialog start closed.
            G_DialogModal = false;
            G_SchemeModal = false;

            G_Model.Information = information;
            G_Model.PointId = information.PointId;
            // This view model always marks the point as a design point.
            G_Model.PointType = PointType.Design;
            // The placeholder stays selected unless InitList finds a stored template id.
            G_Model.Template_Selected = "请选择";

            // The picker setup runs before InitList, and LoadList copies SupplierPickerSource and
            // StatePickerSource into every part and record it builds.
            InitPickerSource();
            InitPicker();
            InitList();
            HideSheetMethod(null);

            // SelectedTemplate returns at once while IsInit is true. Clearing the flag only after
            // setup stops the selection values written during construction from starting a
            // template switch.
            G_Model.IsInit = false;
        }

        /// <summary>
        /// 上一次查看的组件和材料绑定
        /// </summary>
        public override void InitList()
        {
            // Exceptions are logged and not rethrown, so a failure leaves the list and the
            // selection as far as they had been set.
            try
            {
                if (!string.IsNullOrEmpty(G_Model.PointId))
                {

                    var materialDetails = _detail.GetMaterialDetailModelsByPointId(G_Model.PointId);
                    // The flag is false, so the stored rows are only displayed and are not deleted
                    // first.
                    LoadList(materialDetails, false);

                    // The first non-empty SchemeId decides which branch restores the selection.
                    // For example, rows with SchemeIds "", "s1" and "s2" give "s1" and the custom
                    // branch runs; if every SchemeId is empty, the web branch runs.
                    var schemeId = string.Empty;
                    foreach (var item in materialDetails)
                    {
                        if (!string.IsNullOrEmpty(item.SchemeId))
                        {
                            schemeId = item.SchemeId;
                            break;
                        }
                    }

                    //Web方案初始化
                    if (string.IsNullOrEmpty(schemeId))
                    {
                        G_Model.OldTemplateCode = string.Empty;
                        // The template id comes from the first row that has one, or the
                        // placeholder if none does. OldTemplate gets the same value, so
                        // SelectedTemplate sees no change until the user picks something else.
                        G_Model.OldTemplate = G_Model.Template_Selected = materialDetails.Any(m => !string.IsNullOrEmpty(m.TemplateId)) ? materialDetails.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId : "请选择";
                        // Old and current codes are both empty, so the code comparison in
                        // SelectedTemplate matches for web templates.
                        G_Model.CurTemplateCode = string.Empty;
                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected) && !G_Model.Template_Selected.Equals("请选择"))
                        {
                            // If the stored template id is not in TemplateList, the name falls
                            // back to the placeholder, while Template_Selected and OldTemplate
                            // keep the unmatched id.
                            G_Model.Template_SelectedName = G_Model.TemplateList.ToList().Find(new Predicate<PullDownListEntity>(m => m.Key == G_Model.Template_Selected))?.Value;
                            if (string.IsNullOrWhiteSpace(G_Model.Template_SelectedName))
                                G_Model.Template_SelectedName = "请选择";
                            ChangeColor();
                        }
                        else
                            G_Model.OldTemplate = G_Model.Template_SelectedName = "请选择";
                        // Runs for the web branch whether or not a template was matched.
                        InitPickValueById();
                    }


                    //自定义方案初始化
                    if (!string.IsNullOrEmpty(schemeId))
                    {
                        G_Model.OldTemplateCode = string.Empty;
                        // The template id is derived exactly as in the web branch.
                        G_Model.OldTemplate = G_Model.Template_Selected = materialDetails.Any(m => !string.IsNullOrEmpty(m.TemplateId)) ? materialDetails.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId : "请选择";
                        // Unlike the web branch, this check lets the placeholder through, so the
                        // scheme lookup runs even when no row has a TemplateId.
                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected))
                        {
                            var lstCustom = CreateCustomSelect(true);
                            // The scheme entry is matched by its Code against the scheme id found
                            // above. The matched entry is stored as both the current and the old
                            // entity, so a cancelled switch can restore it.
                            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity = lstCustom.Find(new Predicate<PullDownListEntity>(m => m.Code == schemeId));
                            // OldTemplateCode and CurTemplateCode get the same code, so the
                            // SelectedTemplate guard sees nothing pending.
                            G_Model.OldTemplateCode = G_Model.Template_SelectedEntity?.Code;
                            G_Model.Template_SelectedName = G_Model.Template_SelectedEntity?.Value;
                            G_Model.CurTemplateCode = G_Model.Template_SelectedEntity?.Code;
                            // A blank name means no scheme entry matched. OldTemplate and the
                            // display name fall back to the placeholder, while Template_Selected
                            // keeps the template id.
                            if (string.IsNullOrWhiteSpace(G_Model.Template_SelectedName))
                            {
                                G_Model.OldTemplate = G_Model.Template_SelectedName = "请选择";
                                G_Model.OldTemplateCode = string.Empty;
                            }
                            ChangeColor();
                        }
                        else
                        {
                            G_Model.OldTemplateCode = string.Empty;
                            G_Model.OldTemplate = G_Model.Template_SelectedName = "请选择";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds G_Model.List from detail rows, with one part entry for every Part value except
        /// Other. When isDelete is true, the point's stored details are deleted first. Callers that
        /// switch scheme rely on this and then save the rebuilt list.
        /// </summary>
        public override void LoadList(IList<MaterialDetailModel> sourceList, bool isDelete)
        {
            if (isDelete)
            {
                _detail.DeleteDetailModelByPointId(G_Model.PointId);
            }

            // Module rows are resolved through the component library. All other rows are resolved
            // through the material templates plus the custom materials.
            var moduleIds = sourceList.Where(m => m.MaterialType == MaterialType.Module).Select(m => m.MaterialId).ToList();
            IEnumerable<ZJlib> moduleList = new List<ZJlib>();
            // The lookup is skipped when there are no ids, and the empty list stays in place.
            if (moduleIds.Any())
            {
                moduleList = _zjLib.GetZJlibsByIdList(moduleIds);
            }

            var materialIds = sourceList.Where(m => m.MaterialType != MaterialType.Module).Select(m => m.MaterialId).ToList();
            IList<MaterialTemplate> materialList = new List<MaterialTemplate>();
            if (materialIds.Any())
            {
                materialList = _material.GetMaterialTemplateByIdList(materialIds);
                // Custom materials are appended to the same list, so the single lookup by Id
                // further down finds both kinds.
                foreach (var item in _customMaterialBll.GetDataListBy_Ids(materialIds))
                {
                    materialList.Add(item);
                }
            }


            var list = new ObservableCollection<MaterialItemModel>();
            // Parts are visited in enum order, and each part's Order is its numeric enum value.
            foreach (Part item in Enum.GetValues(typeof(Part)))
            {
                if (item != Part.Other)
                {

                    var model = new MaterialItemModel()
                    {
                        IsEdit = G_Model.Information.EditFlag,
                        SupplierPickerSource = this.SupplierPickerSource,
                        StatePickerSource = this.StatePickerSource,
                        PartType = item,
                        PartName = item.GetStringValue(),
                        IsOpen = false,
                        Order = (int)item
                    };


                    // children is not materialized, so each loop below runs this projection again
                    // and builds new RecordModel objects. Records are matched between loops by Id
                    // and ParentId, not by object reference.
                    var children = sourceList.Where(m => m.Part == item).Select(c =>
                    {
                        // An empty supplier defaults to "甲供".
                        var child = new RecordModel
                        {
                            SupplierPickerSource = SupplierPickerSource,
                            StatePickerSource = StatePickerSource,
                            Id = c.Id,
                            Part = item,
                            Supplier = string.IsNullOrEmpty(c.Supplier) ? "甲供" : c.Supplier,
                        };
                        // This call must come after Part is set in the initializer, because
                        // UpdateStateValue reads child.Part to choose the state.
                        UpdateStateValue(child, c);
                        child.MaterialId = c.MaterialId;

                        var attr = c.MaterialType.GetAttributeModel();
                        child.LogoSource = attr.ImagePath;
                        child.BackColor = "#FFFFFF";

                        // Only top-level modules take the type's background colour; every other
                        // record stays white.
                        if (c.MaterialType == MaterialType.Module && string.IsNullOrEmpty(c.ParentId))
                        {
                            child.BackColor = attr.BackColor;
                        }

                        // The add button is shown only on module records.
                        child.VisibleBtn = c.MaterialType == MaterialType.Module;

                        child.IsEnabledEntry = true;
                        child.TemplateId = c.TemplateId;
                        child.ParentId = c.ParentId;
                        child.Type = c.MaterialType;
                        child.Quantity = c.Quantity.ToString();
                        child.FontSize = 12;
                        child.TextColor = attr.TextColor;
                        child.IsShow = false;
                        child.IsSelected = false;

                        // Fittings get a fixed Order of 2, and every other type uses its enum
                        // value.
                        if (c.MaterialType == MaterialType.FittingToPart)
                        {
                            child.Order = 2;
                        }
                        else
                        {
                            child.Order = (int)c.MaterialType;
                        }
                        // Non-module records sort by their ParentId. Modules replace this with
                        // their own MaterialId.
                        child.SecondOrder = c.ParentId;

                        switch (c.MaterialType)
                        {
                            case MaterialType.Material:
                            case MaterialType.Accessories:
                            case MaterialType.FittingToPart:
                                // If the material id is not found, Name, Specification and Unit
                                // stay unset.
                                var material = materialList.FirstOrDefault(m => m.Id == c.MaterialId);
                                if (material != null)
                                {
                                    child.Name = material.Name;
                                    child.Specification = material.Specs;
                                    child.Unit = material.Unit;
                                }
                                break;
                            case MaterialType.Module:
                                child.SecondOrder = child.MaterialId;
                                child.FontSize = 14;
                                var module = moduleList.FirstOrDefault(m => m.Id == c.MaterialId);
                                if (module != null)
                                {
                                    // Modules show no specification and take their name from the
                                    // library's TemplateName.
                                    child.Specification = null;
                                    child.Name = module.TemplateName;
                                    child.Unit = module.Unit;
                                }
                                break;
                        }

                        child.IsEdit = G_Model.Information.EditFlag;

                        child.SchemeId = c.SchemeId;

                        return child;
                    });

                    // Records are added in this order: plain materials first, then each top-level
                    // module followed by its fittings, then each of its child modules, each
                    // followed by its own fittings. Rows that fit none of these slots, such as
                    // other types or deeper nesting, are not shown.
                    foreach (var child in children.Where(m => m.Type == MaterialType.Material))
                    {
                        model.Add(child);
                    }
                    foreach (var module in children.Where(t => t.Type == MaterialType.Module && string.IsNullOrEmpty(t.ParentId)))
                    {
                        model.Add(module);

                        foreach (var hardWare in children.Where(t => t.Type == MaterialType.FittingToPart && t.ParentId == module.Id))
                        {
                            model.Add(hardWare);
                            // The parent's ChildRecordModels holds the same instance that was
                            // added to the part, because both adds happen in one pass of the inner
                            // loop.
                            module.ChildRecordModels.Add(hardWare);
                        }

                        foreach (var child in children.Where(t => t.Type == MaterialType.Module && t.ParentId == module.Id))
                        {
                            module.ChildRecordModels.Add(child);
                            // Child modules get their own icon in place of the type's icon.
                            child.LogoSource = "JaltaTor.Common.Images.zujianchild.png";
                            model.Add(child);
                            foreach (var hardWare in children.Where(t => t.Type == MaterialType.FittingToPart && t.ParentId == child.Id))
                            {
                                model.Add(hardWare);
                                child.ChildRecordModels.Add(hardWare);
                            }
                        }
                    }

                    // Part-level state and supplier are derived only after every record has been
                    // added.
                    UpdatePartState(model);
                    UpdatePartSupplier(model);
                    list.Add(model);
                }
            }

            // The whole collection is replaced rather than updated in place.
            G_Model.List = list;
        }

        /// <summary>
        /// 更新分部供应商
        /// </summary>
        /// <param name="model"></param>
        private void UpdatePartSupplier(MaterialItemModel model)
        {
            // An empty part keeps its current Supplier.
            if (model.Count <= 0)
                return;
            // Compares the suppliers of non-module records. If all are equal, the part takes that
            // supplier; for example "A","A" gives "A". Any difference, such as "A","B", leaves the
            // part's supplier unchanged.
            RecordModel firstModel = null;
            var diffrent = false;
            foreach (var child in model)
            {
                if (child.Type != MaterialType.Module)
                {
                    if (firstModel == null)
                    {
                        firstModel = child;
                    }
                    else if (!firstModel.Supplier.Equals(child.Supplier))
                    {
                        diffrent = true;
                        break;
                    }
                }
            }
            if (!diffrent && firstModel != null)
            {
                if (!string.IsNullOrEmpty(firstModel?.Supplier))
                {
                    model.Supplier = firstModel?.Supplier;
                }
            }
        }

        /// <summary>
        /// 更新分部状态是否一致
        /// </summary>
        /// <param name="model"></param>
        private void UpdatePartState(MaterialItemModel model)
        {
            // An empty state is not used as a baseline. If the first record's state is empty, the
            // next record's state becomes the baseline instead; for example "", "X", "X" gives
            // "X". Once a baseline is set, any later mismatch, including an empty state, clears it
            // and stops the loop.
            var stateStr = string.Empty;
            foreach (var child in model)
            {
                if (child.Type != MaterialType.Module)
                {
                    if (string.IsNullOrEmpty(stateStr))
                    {
                        stateStr = child.StateValue;
                    }
                    else
                    {
                        if (!stateStr.Equals(child.StateValue))
                        {
                            stateStr = string.Empty;
                            break;
                        }
                    }
                }
            }

            // When states are mixed, the part's StateValue is left unchanged.
            if (!string.IsNullOrEmpty(stateStr))
            {
                model.StateValue = stateStr;
            }
        }

        /// <summary>
        /// 更新状态值
        /// </summary>
        /// <param name="child">子项</param>
        /// <param name="materialDetailModel">详情</param>
        private void UpdateStateValue(RecordModel child, MaterialDetailModel materialDetailModel)
        {
            // A stored state wins unless IsRoedStateModify is set. Otherwise the state comes from
            // the rod state: "换装" gives "新建"; "部分原有" gives "原有" for Tower and "新建" for other
            // parts; any other value, null too, is copied.
            if (!string.IsNullOrEmpty(materialDetailModel.StateValue) && !G_Model.Information.IsRoedStateModify)
            {
                child.StateValue = materialDetailModel.StateValue;
            }
            else
            {
                if (G_Model.Information.RodState == "换装")
                {
                    child.StateValue = "新建";
                }
                else if (G_Model.Information.RodState == "部分原有")
                {
                    if (child.Part == Part.Tower)
                    {
                        child.StateValue = "原有";
                    }
                    else
                    {
                        child.StateValue = "新建";
                    }
                }
                else
                {
                    child.StateValue = G_Model.Information.RodState;
                }
            }
        }


        #region 选择模板
        /// <summary>
        /// 绑定选择模板
        /// </summary>
        public SafeCommand DesignSelectCommand => new SafeCommand(new Action<object>(DesignSelectMethod), true);

        /// <summary>
        /// Opens the dialog in design mode, prepares the custom tab when a custom scheme is active,
        /// and slides the operation view up by its own height.
        /// </summary>
        public void DesignSelectMethod(object param)
        {
            G_DialogModal = true;
            G_IsDesignModal = true;

            if (G_Model.CustomSchemeEnum == SchemeEnum.Custom)
                CustomTabHandle(this);

            ChangeColor();
            G_OperationView.TranslateTo(0, -G_OperationView.Height);
        }

        /// <summary>
        /// 绑定保存方案
        /// </summary>
        public SafeCommand SaveSchemeCommand => new SafeCommand(new Action<object>(SaveSchemeHandle), true);
        /// <summary>
        /// Nothing is stored here. This only builds a draft that copies the rod attributes from the
        /// point information, with the current template name as the proposed scheme name, and opens
        /// the scheme dialog. SubmitHandle does the saving.
        /// </summary>
        private void SaveSchemeHandle(object obj)
        {
            try
            {
                // A real template must be selected. A blank value or the placeholder shows a
                // prompt and stops.
                if (string.IsNullOrEmpty(G_Model.Template_Selected) || G_Model.Template_Selected.Equals("请选择"))
                {
                    Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请先选择一个设计模块，再另存方案。", "确定");
                    return;
                }
                SchemeInfo = new SchemeInfo()
                {
                    LineVoltage = G_Model.Information.Voltage,
                    RodHeight = G_Model.Information.Height,
                    RodMaterial = G_Model.Information.Material,
                    RodState = G_Model.Information.RodState,
                    RodTipDiameter = G_Model.Information.Radius,
                    RodType = G_Model.Information.Type,
                    SchemeName = G_Model.Template_SelectedName,
                    SegmentMode = G_Model.Information.Subsection,
                    TemplateId = G_Model.Template_Selected
                };
                G_SchemeModal = true;

            }
            catch (Exception ex)
            {
                // The log message includes the selected template id.
                var msg = "method:SaveSchemeHandle, details:" + "G_Model.Template_Selected:" + G_Model.Template_Selected + ",ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 取消保存方案
        /// </summary>
        public SafeCommand CancleSchemeCommand => new SafeCommand(new Action<object>(CancleSchemeHandle), true);
        /// <summary>
        /// Closes the dialog but keeps the draft in SchemeInfo.
        /// </summary>
        private void CancleSchemeHandle(object obj)
        {
            G_SchemeModal = false;
        }

        /// <summary>
        /// 上传方案
        /// </summary>
        public SafeCommand SubmitSchemeCommand => new SafeCommand(new Action<object>(SubmitHandle), true);
        /// <summary>
        /// Needs the draft from SaveSchemeHandle. The name must be non-empty and must not exactly
        /// equal the Value of any existing custom scheme. The scheme and its materials are then
        /// saved locally before the upload.
        /// </summary>
        private async void SubmitHandle(object obj)
        {
            try
            {
                if (string.IsNullOrEmpty(SchemeInfo.SchemeName))
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请填写方案名称", "确定");
                }
                else
                {
                    // Gets the existing custom scheme entries so the duplicate-name check below
                    // can run against them.
                    var lstSchemeTmp = new ObservableCollection<PullDownListEntity>(CreateCustomSelect(false)).ToList();
                    if (lstSchemeTmp.FindIndex(m => m.Value == SchemeInfo.SchemeName) != -1)
                    {
                        await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "另存方案名称重复，请重新命名后上传！", "确定");
                        return;
                    }
                    // The creation time is stored as text in "yyyy-MM-dd HH:mm:ss" format.
                    SchemeInfo.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    SchemeInfo.Creator = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                    // The "N" format gives a 32-character hex id with no hyphens.
                    SchemeInfo.Id = Guid.NewGuid().ToString("N");
                    SchemeInfo.CityGroupId = G_Model.Information.CityGroupId;
                    SchemeInfo.DeleteFlag = "0";
                    _schemeInfoBll.SaveOrUpdateSchemeInfo(SchemeInfo);

                    // DealRecordModels also writes "0" into any blank quantity in the live list.
                    var recordModels = DealRecordModels();
                    // Converts the current records into scheme material rows tied to the new
                    // scheme id.
                    var materialModels = _schemeInfoBll.TurnRecrdModel(recordModels, SchemeInfo.Id);

                    _schemeInfoBll.SaveOrUpdateSchemeMaterialInfo(materialModels);

                    // The loading modal is pushed only after the local saves; the finally block
                    // pops the modal.
                    CrossModalViewFactory.Current.PushCustomModal("提交方案中...", 160, 100);
                    List<SchemeInfo> submitSchemes = new List<SchemeInfo> { SchemeInfo };
                    SchemeService.GetInstance().SubmitSchemeInfo(submitSchemes, BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).CityGroupId);
                    G_SchemeModal = false;
                }
            }
            catch (Exception ex)
            {
                var msg = "method:SubmitHandle, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// Asks for confirmation only when at least one part has records. With an empty list it
        /// returns true straight away.
        /// </summary>
        public async override Task<bool> SwitchTemplate()
        {
            var switchFlag = true;
            if (G_Model.List.Any(m => m.Any()))
            {
                switchFlag = await Comfirm("切换模板后,已添加的组件/材料数据将会丢失,确认要切换吗？");
            }
            return switchFlag;
        }

        /// <summary>
        /// 显示批量删除弹出框
        /// </summary>
        /// <param name="param"></param>
        public override void ShowDeleteDialogMethod(object param)
        {
            try
            {
                // Toggles delete mode and clears every selection, so each record shows or hides
                // its checkbox according to the new mode.
                G_Model.IsShowDelete = !G_Model.IsShowDelete;
                G_Model.IsCheckAll = false;

                foreach (var model in G_Model.List)
                {
                    foreach (var detail in model)
                    {
                        detail.IsShow = G_Model.IsShowDelete;
                        detail.IsSelected = G_Model.IsCheckAll;
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = "method:ShowDeleteDialogMethod, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 更改删除选中项
        /// </summary>
        /// <param name="model"></param>
        public override void UpdateChecked(RecordModel model)
        {
            // Toggles one record. For a module, DealCheck then gives all of its descendants in the
            // same part the module's new value. Afterwards IsCheckAll is true only when every part
            // is empty or fully selected; for example, parts [selected] and [] give true.
            model.IsSelected = !model.IsSelected;

            var parts = G_Model.List.FirstOrDefault(m => m.PartType == model.Part);
            if (parts != null && model.Type == MaterialType.Module)
            {
                DealCheck(model, parts, model.IsSelected);
            }

            var flag = true;
            foreach (var childs in G_Model.List)
            {
                // The loop stops at the first part that is not fully selected.
                flag = childs.Count <= 0 || childs.All(m => m.IsSelected);
                if (!flag)
                    break;
            }
            G_Model.IsCheckAll = flag;
        }

        /// <summary>
        /// Walks the part's flat record list by ParentId, recursing down as many levels as the data
        /// has and applying the same flag at each level.
        /// </summary>
        private void DealCheck(RecordModel selectModel, IEnumerable<RecordModel> lstModels, bool flag)
        {
            selectModel.IsSelected = flag;

            var currLst = lstModels.Where(t => t.ParentId == selectModel.Id);
            if (!currLst.Any())
            {
                return;
            }

            foreach (var item in currLst)
            {
                DealCheck(item, lstModels, flag);
            }
        }

        /// <summary>
        /// 全选或取消全选
        /// </summary>
        public override void CheckedAllMethod()
        {
            // Toggles select-all and applies the new value to every record in every part.
            G_Model.IsCheckAll = !G_Model.IsCheckAll;

            foreach (var model in G_Model.List)
            {
                foreach (var detail in model)
                {
                    detail.IsSelected = G_Model.IsCheckAll;
                }
            }
        }

        public async override void SureDeleteMethod(object param)
        {
            try
            {
                // At least one record must be selected; otherwise a prompt is shown and nothing
                // changes.
                if (G_Model.List.All(m => m.All(d => !d.IsSelected)))
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请选择至少一条数据！", "确定");
                }
                else
                {
                    if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "删除后,记录将会丢失,确定删除吗？", "确定", "取消"))
                    {
                        var source = new List<RecordModel>();
                        foreach (var model in G_Model.List)
                        {
                            if (model.Count > 0)
                            {
                                // targetLst is a separate list, so removing records from the part
                                // inside the loop does not disturb the iteration.
                                var targetLst = model.Where(r => r.IsSelected).ToList();
                                for (int i = 0; i < targetLst.Count(); i++)
                                {
                                    var detail = targetLst[i];
                                    source.Add(detail);
                                    model.Remove(detail);
                                }
                            }
                        }
                        // The store is updated only after all selected records have been removed
                        // from the displayed parts.
                        _detail.Delete(source);
                        foreach (var model in G_Model.List)
                        {
                            foreach (var item in model)
                            {
                                item.IsShow = false;
                            }
                        }
                        await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "删除成功！", "确定");
                        // Delete mode was on to reach this point, so the toggle turns it off.
                        G_Model.IsShowDelete = !G_Model.IsShowDelete;
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = "method:SureDeleteMethod, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }
        #endregion


        #region 添加组件和材料
        /// <summary>
        /// 展示弹出对话框
        /// </summary>
        /// <param name="objData"></param>
        /// <param name="materialType"></param>
        public void ShowSheetMethod(object objData, MaterialType materialType)
        {
            try
            {
                // A null argument is ignored and the sheet is not opened.
                if (objData == null)
                {
                    return;
                }
                selecType = materialType;
                G_IsChildMoudle = false;
                // For Accessories the argument is a whole part; for Module it is a record. Any
                // other type leaves CurrentItem and selectRecordModel as they were.
                if (materialType == MaterialType.Accessories)
                {
                    CurrentItem = objData as MaterialItemModel;
                    selectRecordModel = null;
                }
                else if (materialType == MaterialType.Module)
                {
                    CurrentItem = null;
                    selectRecordModel = objData as RecordModel;
                    // G_IsChildMoudle is set when the record is not a top-level module.
                    if (!CheckModule(selectRecordModel))
                    {
                        G_IsChildMoudle = true;
                    }
                }

                G_DialogModal = true;
                G_IsDesignModal = false;
                // Slides the operation view up by a fixed 80 units to show the add sheet.
                G_OperationView.TranslateTo(0, -80);
            }
            catch (Exception ex)
            {
                var msg = "method:ShowSheetMethod, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 检查是否可以继续添加模块
        /// </summary>
        /// <param name="recordModel"></param>
        /// <returns></returns>
        private bool CheckModule(RecordModel recordModel)
        {
            // A top-level module is a Module record with no ParentId.
            if (recordModel.Type == MaterialType.Module)
            {
                //一级组件
                if (string.IsNullOrEmpty(recordModel.ParentId))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 添加模块
        /// </summary>
        public SafeCommand AddModuleCommand => new SafeCommand(new Action<object>(AddModuleHandle), true);

        private void AddModuleHandle(object obj)
        {
            try
            {
                // The current list is saved first, so edits made on this page are stored before
                // the add page opens.
                SaveCurrentData();

                var parentId = string.Empty;
                var part = Part.Other;
                // A module target nests the new module under the selected record, in that record's
                // part. Otherwise the new module is top-level in CurrentItem's part.
                if (selecType == MaterialType.Module)
                {
                    parentId = selectRecordModel.Id;
                    part = selectRecordModel.Part;
                }
                else
                {
                    part = CurrentItem.PartType;
                }

                // The page comes from the bean factory, and its fields are set before it is
                // pushed.
                var addModule = BeanFactory.Instance().GetBean<AddModule>(typeof(AddModule));
                addModule.pointId = G_Model.PointId;
                addModule.partType = part;
                addModule.templateId = G_Model.Template_Selected;
                addModule.parentId = parentId;

                Push(addModule, true);
            }
            catch (Exception ex)
            {
                var msg = "method:AddModuleHandle, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 添加材料
        /// </summary>
        public override void AddToMaterialMethod(object obj)
        {
            try
            {
                // As in AddModuleHandle, the current list is saved before navigating.
                SaveCurrentData();

                string parentId = null;
                var part = Part.Other;
                var materialType = MaterialType.Material;
                // Adding under a module creates a FittingToPart record with that module as its
                // parent. Otherwise the new record is a plain Material with a null parent.
                if (selecType == MaterialType.Module)
                {
                    parentId = selectRecordModel.Id;
                    part = selectRecordModel.Part;
                    materialType = MaterialType.FittingToPart;
                }
                else
                {
                    part = CurrentItem.PartType;
                }

                var addModule = BeanFactory.Instance().GetBean<AddMaterial>(typeof(AddMaterial));
                addModule._pointId = G_Model.PointId;
                addModule._parentdId = parentId;
                addModule._partType = part;
                addModule._templateId = G_Model.Template_Selected;
                addModule._materialType = materialType;

                Push(addModule, true);
            }
            catch (Exception ex)
            {
                var msg = "method:AddToMaterialMethod, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 供应商同步
        /// </summary>
        /// <param name="model"></param>
        public void PartSupplierChange(MaterialItemModel model)
        {
            if (model != null)
            {
                // Copies the part's supplier to Material and FittingToPart records only; modules
                // keep their own supplier.
                foreach (var child in model.Where(t => t.Type == MaterialType.FittingToPart || t.Type == MaterialType.Material))
                {
                    child.Supplier = model.Supplier;
                }
            }
        }

        /// <summary>
        /// 状态值同步
        /// </summary>
        /// <param name="model"></param>
        public void PartStateChange(MaterialItemModel model)
        {
            if (model != null)
            {
                // Copies the part's state to every record in the part, modules included.
                foreach (var child in model)
                {
                    child.StateValue = model.StateValue;
                }
            }
        }

        /// <summary>
        /// 模块状态值同步
        /// </summary>
        /// <param name="model"></param>
        public void ModuleStateChange(RecordModel model)
        {
            // Pushes a module's state down two levels: to its direct children, and to the children
            // of any child modules.
            if (model != null && model.Type == MaterialType.Module)
            {
                var targetPart = G_Model.List.FirstOrDefault(t => t.PartType == model.Part);
                var lstChildren = targetPart.Where(t => t.ParentId == model.Id);
                var lstTarget = new List<RecordModel>();
                foreach (var child in lstChildren)
                {
                    if (child.Type == MaterialType.Module)
                    {
                        lstTarget.Add(child);
                    }
                    child.StateValue = model.StateValue;
                }

                foreach (var item in lstTarget)
                {
                    foreach (var child in targetPart.Where(t => t.ParentId == item.Id).ToList())
                    {
                        child.StateValue = model.StateValue;
                    }
                }
            }
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public override bool Validate(bool isSubmit = false)
        {
            // Every record needs a quantity above zero. When submitting, at least one part must
            // also have records. For example, a submit with every part empty shows an alert and
            // returns false, while a save with an empty list returns true.
            var flag = false;

            var count = 0;
            foreach (var item in G_Model.List)
            {
                // count is the number of parts that have at least one record.
                if (isSubmit && item.Count > 0)
                {
                    count++;
                }
                foreach (var model in item)
                {
                    // A blank, non-numeric or zero quantity fails the whole check.
                    if (!decimal.TryParse(model.Quantity, out decimal quantity) || quantity <= 0)
                    {
                        Alert("请为添加组件/材料填写数量，并且数量必须大于0！");
                        return false;
                    }
                }
            }

            if (isSubmit && count <= 0)
            {
                Alert("请添加组件/材料并填写数量后再提交！");
                flag = true;
            }

            else
            {
                flag = false;
            }

            return !flag;
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 保存
        /// </summary>
        public override void SaveCurrentData()
        {
            // Blank quantities become "0" and then all records are written for the point. Validate
            // rejects "0", so a list saved here can still fail a later check.
            var detailLst = DealRecordModels();
            _detail.Insert(detailLst, G_Model.PointId);
        }

        /// <summary>
        /// Flattens the parts in list order and changes each blank Quantity in place.
        /// </summary>
        private List<RecordModel> DealRecordModels()
        {
            var detailLst = new List<RecordModel>();
            foreach (var item in G_Model.List)
            {
                foreach (var detailModel in item)
                {
                    if (string.IsNullOrEmpty(detailModel.Quantity))
                    {
                        detailModel.Quantity = "0";
                    }
                    detailLst.Add(detailModel);
                }
            }
            return detailLst;
        }

        /// <summary>
        /// 切换模板
        /// </summary>
        public async override void SelectedTemplate()
        {
            try
            {
                // Nothing happens if both the template id and the scheme code match the stored old
                // values. Two custom schemes with the same TemplateId but different codes
                // therefore still count as a switch.
                if (G_Model.IsInit || (G_Model.Template_Selected == G_Model.OldTemplate && G_Model.OldTemplateCode == G_Model.CurTemplateCode))
                    return;
                // If the user cancels, the picker is set back to the previous id and entity.
                if (!await SwitchTemplate())
                {
                    G_Model.Template_Selected = G_Model.OldTemplate;
                    G_Model.Template_SelectedEntity = G_Model.OldTemplate_SelectedEntity;
                    return;
                }
                G_Model.LastSchemeEnum = G_Model.WebSchemeEnum;
                // ChangeSelect queues the reload on the main thread, so this Task.Run finishes
                // before the reload runs; the reload is not awaited here.
                await Task.Run(() =>
                {
                    ChangeSelect();
                });
            }
            catch (Exception ex)
            {
                var msg = "method:SelectedTemplate, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Queues three actions on the main thread, which run in order: show the loading modal,
        /// switch and save the data, then pop the modal. Errors in the middle action are logged so
        /// the pop still runs.
        /// </summary>
        protected async override void ChangeSelect()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            });
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // The web and custom checks are separate, so both reloads run if both enums
                    // are set.
                    if (G_Model.WebSchemeEnum == SchemeEnum.Web)
                        SwitchTemplateData();
                    if (G_Model.CustomSchemeEnum == SchemeEnum.Custom)
                        SwitchCustomTemplateData();
                    // LoadList with deletion has already removed the stored rows, so this writes
                    // the rebuilt list in their place.
                    SaveCurrentData();
                }
                catch (Exception ex)
                {
                    var msg = "method:ChangeSelect, details:" + "ex:" + ex.Message;
                    _logger.Logger_Error(new Exception(msg, ex));
                }
            });
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
            });
        }

        /// <summary>
        /// Loads the selected scheme's materials by the entity's Code, copies them into detail rows
        /// with fresh ids and remapped parents, and rebuilds the list with the old rows deleted.
        /// The old-value fields are updated first, so later calls to SelectedTemplate treat this
        /// scheme as current.
        /// </summary>
        private void SwitchCustomTemplateData()
        {
            var templateId = G_Model.Template_Selected;
            if (templateId == null) return;
            G_Model.OldTemplate = templateId;
            G_Model.OldTemplateCode = G_Model.Template_SelectedEntity?.Code;
            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity;
            var target = new List<MaterialDetailModel>();
            target = _schemeInfoBll.GetMaterialInfosBySchemeId(G_Model.Template_SelectedEntity.Code).Select(m => new MaterialDetailModel()
            {
                Id = m.Id,
                //此处Id作Detail Id 同时作ItemId
                ItemId = m.Id,
                MaterialId = m.MaterialId,
                TemplateId = m.TemplateId,
                Quantity = m.Quantity,
                ParentId = m.ParentId,
                MaterialType = m.MaterialType,
                Part = m.Part,
                StateValue = m.StateValue,
                Supplier = m.Supplier,
                SchemeId = m.SchemeId
            }).ToList();

            foreach (var detailModel in target)
            {
                // New keys are assigned to every row before any parent is resolved; ItemId keeps
                // the scheme row id that the parent remapping looks up.
                var tmpID = Guid.NewGuid().ToString("N");
                detailModel.Id = tmpID;
                //生成新主键ID保证记录的唯一性
            }
            foreach (var detailModel in target)
            {
                if (!string.IsNullOrEmpty(detailModel.ParentId))
                {
                    // The parent is looked up by its old scheme id (ItemId), and every new Id is
                    // assigned before any parent is resolved, so order within the list does not
                    // matter. If no row in the scheme has that ItemId, ParentId is left as it is.
                    detailModel.ParentId = target.FirstOrDefault(t => t.ItemId == detailModel.ParentId)?.Id ?? detailModel.ParentId;
                }
            }

            // Deletes the point's stored details and shows the scheme's rows in their place.
            LoadList(target, true);
        }

        /// <summary>
        /// 删除自定义方案
        /// </summary>
        /// <param name="pullDownListEntity"></param>
        public async void DeleteCustomScheme(PullDownListEntity pullDownListEntity)
        {
            try
            {
                // Nothing is deleted unless the user confirms.
                if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否确定删除该方案？", "确定", "取消"))
                    return;
                // The scheme and its materials are deleted locally and the entry is removed from
                // the picker before the remote delete. A remote failure after this point is only
                // logged.
                _schemeInfoBll.DeleteSchemeInfo(pullDownListEntity.Code);
                _schemeInfoBll.DeleteSchemeMaterial(pullDownListEntity.Code);
                G_Model.TemplateList.Remove(pullDownListEntity);
                var lstTmp = new List<string>();
                lstTmp.Add(pullDownListEntity.Code);
                await SchemeService.GetInstance().DeleteSchemeInfo(lstTmp);
            }
            catch (Exception ex)
            {
                var msg = "method:DeleteCustomScheme, details:" + "ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 选择当前的模版
        /// </summary>
        /// <param name="entity"></param>
        public void SetSelectEntity(PullDownListEntity entity)
        {
            // Only the entity is changed; Template_Selected and the old-value fields are left as
            // they are.
            G_Model.Template_SelectedEntity = entity;
        }
        #endregion
    }
}
