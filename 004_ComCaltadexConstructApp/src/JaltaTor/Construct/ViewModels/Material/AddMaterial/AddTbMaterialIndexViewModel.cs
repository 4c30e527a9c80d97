/*
 * Backs the page that lists the materials recorded for one transformer point and lets the user
 * edit, delete and add them, and save, apply or delete material schemes. InitList reads the
 * point's stored detail rows, and LoadList turns them into one group of RecordModel rows laid out
 * as a tree of loose details, top-level modules, their parts and one level of child modules;
 * InitList then sets the template fields of G_Model from the rows' TemplateId or SchemeId. Edits
 * stay in G_Model.List until SaveCurrentData writes them back, which the add handlers call before
 * leaving and ChangeSelect calls after a template switch reloads the list. ShowSheetMethod stores
 * the tapped group or module in selecType, CurrentItem and selectRecordModel, and the add handlers
 * read that state to choose the parent and type of the new row. The scheme handlers share the
 * _isCommnadBusy flag, so a call made while it is set returns without doing anything.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using JaltaTor.Construct.FormViews;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Com.Caltadex.ConstructApp.ViewModels;

namespace JaltaTor.Construct.ViewModels.Material.AddMaterial
{
    /// <summary>
    /// 添加台变数据页面
    /// </summary>
    public sealed class AddTbMaterialIndexViewModel : AddIndexBaseViewModel
    {
        /// <summary>
        /// Static logger used only by SaveSchemeHandle; every other handler in this class logs
        /// through _logger.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(AddMaterialIndexViewModel));

        /// <summary>
        /// Kind of target chosen in ShowSheetMethod: Module when a top-level module row was tapped,
        /// Other when a group header was tapped. AddToMaterialMethod and AddModuleHandle read it to
        /// decide the parent and type of the new row.
        /// </summary>
        private MaterialType selecType;

        /// <summary>
        /// Top-level module chosen in ShowSheetMethod; it is null when a group header was chosen or
        /// when the tapped row failed CheckModule.
        /// </summary>
        private RecordModel selectRecordModel;

        private readonly ICustomMaterialBll _customMaterialBll = CustomMaterialBll.GetInstance();
        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();

        /// <summary>
        /// Backing field for SchemeInfo. SaveSchemeHandle fills it, and SubmitHandle completes and
        /// stores it.
        /// </summary>
        private SchemeInfo _schemeInfo;

        /// <summary>
        /// 初始化 AddTbMaterialIndexViewModel 类的新实例。
        /// </summary>
        /// <param name="pointInformation">点位信息</param>
        /// <param name="operationView"></param>
        public AddTbMaterialIndexViewModel(PointInformation pointInformation, RelativeLayout operationView = null)
        {
            // InitList and LoadList read PointId and Information from G_Model, so it is created
            // and filled before the calls below.
            G_Model = new AddIndexModel();
            G_OperationView = operationView;
            G_DialogModal = false;
            G_SchemeModal = false;

            G_Model.Information = pointInformation;
            G_Model.PointId = pointInformation.PointId;
            G_Model.PointType = PointType.CBtype;
            // Placeholder meaning that no template is chosen. SaveSchemeHandle and InitList
            // compare against this same text.
            G_Model.Template_Selected = "请选择";
            InitPickerSource();
            InitPicker();
            // Loads the point's stored rows and template selection. A failure there is rethrown by
            // InitList, so it leaves the constructor.
            InitList();
            HideSheetMethod(null);
            // Clearing IsInit lets later picker changes reach SelectedTemplate, which returns at
            // once while IsInit is true.
            G_Model.IsInit = false;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Repeats the last steps of the constructor for the same point: it reloads the stored
            // rows and template fields and closes the bottom sheet, without rebuilding the
            // pickers.
            InitList();
            HideSheetMethod(null);
            G_Model.IsInit = false;
        }

        /// <summary>
        /// 填充集合
        /// </summary>
        /// <param name="sourceList"></param>
        /// <param name="isDelete"></param>
        public override void LoadList(IList<MaterialDetailModel> sourceList, bool isDelete = false)
        {
            // With isDelete, every stored row of the point is removed first.
            // SwitchCustomTemplateData uses this before the scheme's rows are loaded, and
            // ChangeSelect saves the new list right after.
            if (isDelete)
            {
                _detail.DeleteDetailModelByPointId(G_Model.PointId);
            }

            // Module rows are looked up in the component library, and every other type in the
            // material templates plus custom materials. Each lookup is skipped when no id of its
            // kind exists, which leaves an empty list.
            var moduleIds = sourceList.Where(m => m.MaterialType == MaterialType.Module).Select(m => m.MaterialId).ToList();
            var moduleList = new List<ZJlib>();
            if (moduleIds.Any())
            {
                moduleList = _zjLib.GetZJlibsByIdList(moduleIds);
            }

            var materialIds = sourceList.Where(m => m.MaterialType != MaterialType.Module).Select(m => m.MaterialId).ToList();
            var materialList = new List<MaterialTemplate>();
            if (materialIds.Any())
            {
                materialList = _material.GetMaterialTemplateByIdList(materialIds);
                // Custom materials are appended to the same list, so the name lookup below finds
                // either kind by id.
                var customMaterialList = _customMaterialBll.GetDataListBy_Ids(materialIds);
                foreach (var customMaterial in customMaterialList)
                {
                    materialList.Add(customMaterial);
                }
            }


            var changeCollection = new ObservableCollection<MaterialItemModel>();
            // The page shows a single group. Every row is placed under this transformer header,
            // whatever its Part.
            var transformerModel = new MaterialItemModel
            {
                SupplierPickerSource =  SupplierPickerSource,
                StatePickerSource = StatePickerSource,
                PartType = Part.D_TbChange,
                PartName = "变压器",
                IsOpen = false,
                Order = 1,
                IsEdit = G_Model.Information.EditFlag
            };

            // Select is deferred, so each Where loop below runs this projection again over
            // sourceList and gets fresh RecordModel objects. The objects that end up in the group
            // and in ChildRecordModels are the ones produced inside those loops. An unknown
            // MaterialType throws from the switch when a loop enumerates it.
            var lstRecordModels = sourceList.Select(c =>
                {
                    var b = new RecordModel
                    {
                        SupplierPickerSource = SupplierPickerSource,
                        StatePickerSource = StatePickerSource,
                        Id = c.Id,
                        Part = c.Part,
                        Supplier = string.IsNullOrEmpty(c.Supplier) ? "甲供" : c.Supplier
                    };

                    UpdateStateValue(b, c);

                    b.MaterialId = c.MaterialId;
                    var attribute = EnumHelper.GetAttributeModel(c.MaterialType);
                    b.LogoSource = attribute.ImagePath;
                    b.BackColor = "#FFFFFF";

                    //单位加粗居上
                    if (c.MaterialType == MaterialType.Module && string.IsNullOrEmpty(c.ParentId))
                    {
                        // Only top-level modules take the type's background color; nested modules
                        // and all other rows stay white.
                        b.BackColor = attribute.BackColor;
                    }

                    // The row's extra button is shown for modules only.
                    b.VisibleBtn = c.MaterialType == MaterialType.Module;
                    b.IsEnabledEntry = true;
                    b.TemplateId = c.TemplateId;
                    b.ParentId = c.ParentId;
                    b.Type = c.MaterialType;
                    b.Quantity = c.Quantity.ToString();
                    b.FontSize = 12;
                    b.TextColor = attribute.TextColor;
                    b.IsShow = false;
                    b.IsSelected = false;
                    // Parts sort with order 2, and every other type sorts by its enum value.
                    if (c.MaterialType == MaterialType.Part)
                    {
                        b.Order = 2;
                    }
                    else
                    {
                        b.Order = (int)c.MaterialType;
                    }
                    // SecondOrder holds the parent id; for a module it is replaced below by the
                    // module's own MaterialId.
                    b.SecondOrder = c.ParentId;
                    switch (c.MaterialType)
                    {
                        case MaterialType.Other:
                        case MaterialType.Detail:
                        case MaterialType.Part:
                            // A row whose material id is in neither list keeps the RecordModel
                            // defaults for name, specification and unit.
                            var material = materialList.FirstOrDefault(m => m.Id == c.MaterialId);
                            if (material != null)
                            {
                                b.Name = material.Name;
                                b.Specification = material.Specs;
                                b.Unit = material.Unit;
                            }
                            break;
                        case MaterialType.Module:
                            b.SecondOrder = b.MaterialId;
                            b.FontSize = 14;
                            var module = moduleList.FirstOrDefault(m => m.Id == c.MaterialId);
                            if (module != null)
                            {
                                // Modules show no specification, and their name is the library
                                // entry's TemplateName.
                                b.Specification = null;
                                b.Name = module.TemplateName;
                                b.Unit = module.Unit;
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    b.IsEdit = this.G_Model.Information.EditFlag;
                    b.SchemeId = c.SchemeId;
                    return b;
                });

            // The materials added to the transformer itself ("+", 添加物料) come first.
            foreach (var recordModel in lstRecordModels.Where(t => t.Type == MaterialType.Detail && string.IsNullOrEmpty(t.ParentId)))
            {
                transformerModel.Add(recordModel);
            }

            // Each top-level module is followed by its parts and then by its child modules, and
            // each child module is followed by its own parts; only these two module levels are
            // walked. Other rows, Detail rows with a parent and rows under a third module level
            // are placed by none of these loops. Example: module M with part P1 and child module C
            // with part P2 gives M, P1, C, P2 after the loose details.
            foreach (var module in lstRecordModels.Where(t => t.Type == MaterialType.Module && string.IsNullOrEmpty(t.ParentId)))
            {
                transformerModel.Add(module);

                foreach (var recordModel in lstRecordModels.Where(t => t.Type == MaterialType.Part && t.ParentId == module.Id))
                {
                    transformerModel.Add(recordModel);
                    // ChildRecordModels links each module to the rows listed after it, both its
                    // parts and its child modules.
                    module.ChildRecordModels.Add(recordModel);
                }
                foreach (var moduleCon in lstRecordModels.Where(t => t.Type == MaterialType.Module && t.ParentId == module.Id))
                {
                    transformerModel.Add(moduleCon);
                    module.ChildRecordModels.Add(moduleCon);
                    foreach (var recordModel in lstRecordModels.Where(t => t.Type == MaterialType.Part && t.ParentId == moduleCon.Id))
                    {
                        transformerModel.Add(recordModel);
                        moduleCon.ChildRecordModels.Add(recordModel);
                    }
                }
            }

            changeCollection.Add(transformerModel);

            // Replacing G_Model.List drops the previous rows, including any edits that
            // SaveCurrentData has not yet written.
            G_Model.List = changeCollection;
        }

        /// <summary>
        /// A stored state is kept unless it is empty or the point's rod state was modified.
        /// Otherwise the row takes the point's RodState, with 换装 mapped to 新建. Example: an empty
        /// stored state and RodState 换装 give 新建, while a non-empty stored state with
        /// IsRoedStateModify false is kept as it is.
        /// </summary>
        private void UpdateStateValue(RecordModel child, MaterialDetailModel materialDetailModel)
        {
            if (!string.IsNullOrEmpty(materialDetailModel.StateValue) && !G_Model.Information.IsRoedStateModify)
            {
                child.StateValue = materialDetailModel.StateValue;
            }
            else
            {
                if (G_Model.Information.RodState.Equals("换装"))
                {
                    child.StateValue = "新建";
                }
                else
                {
                    child.StateValue = G_Model.Information.RodState;
                }
            }
        }

        /// <summary>
        /// 切换模板
        /// </summary>
        /// <returns></returns>
        public override async Task<bool> SwitchTemplate()
        {
            // No confirmation is needed when every group is empty. Otherwise the user must accept
            // losing the current rows, and a false result tells SelectedTemplate to restore the
            // previous template.
            if (!G_Model.List.Any(m =>  m.Any()))
            {
                return true;
            }

            if (await Comfirm("切换模板后,已添加的组件/材料数据将会丢失,确认要切换吗？"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 预设方案
        /// </summary>
        public SafeCommand DesignSelectCommand => new SafeCommand(DesignSelectHandle);

        /// <summary>
        /// Opens the dialog in design mode and slides the operation view up by its own height over
        /// 400 ms. It needs the operationView passed to the constructor, because that parameter
        /// defaults to null.
        /// </summary>
        private void DesignSelectHandle(object obj)
        {
            G_DialogModal = true;
            G_IsDesignModal = true;
            ChangeColor();
            G_OperationView.TranslateTo(0, -(G_OperationView.Height), 400);
        }

        public override void ShowDeleteDialogMethod(object param)
        {
            // Toggles delete mode. Each row's checkbox visibility follows the mode, and every
            // selection, check-all included, is cleared.
            G_Model.IsShowDelete = !G_Model.IsShowDelete;
            G_Model.IsCheckAll = false;
            foreach (var itemModel in G_Model.List)
            {
                foreach (var recordModel in itemModel)
                {
                    recordModel.IsShow = G_Model.IsShowDelete;
                    recordModel.IsSelected = G_Model.IsCheckAll;
                }
            }
        }

        public override async void SureDeleteMethod(object param)
        {
            try
            {
                // When nothing is selected in any group, a prompt is shown and nothing is deleted.
                if (G_Model.List.All(m => m.All(d => !d.IsSelected)))
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请选择至少一条数据！", "确定");
                    return;
                }

                var isSure =
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "删除后,记录将会丢失,确定删除吗？", "确定", "取消");
                if (isSure)
                {
                    var lstModels = new List<RecordModel>();
                    foreach (var itemModel in G_Model.List)
                    {
                        if (itemModel.Count > 0)
                        {
                            // The selected rows are copied with ToList before removal, because
                            // removing items from the same ObservableCollection while enumerating
                            // it would throw.
                            var lstRecordModels = itemModel.Where(r => r.IsSelected).ToList();

                            var cnt = lstRecordModels.Count();
                            for (var index = 0; index < cnt; index++)
                            {
                                var recordModel = lstRecordModels[index];
                                lstModels.Add(recordModel);
                                 itemModel.Remove(recordModel);
                            }
                        }
                    }

                    // Rows leave the screen first and are then removed from storage in one call. A
                    // module's children leave the screen only if they were selected too, which
                    // UpdateChecked arranges when a module is ticked.
                    _detail.Delete(lstModels);

                    foreach (var itemModel in G_Model.List)
                    {
                        foreach (var recordModel in itemModel)
                        {
                            recordModel.IsShow = false;
                        }
                    }
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "删除成功！", "确定");
                    // Flips IsShowDelete back; ShowDeleteDialogMethod uses the same toggle to
                    // enter delete mode.
                    G_Model.IsShowDelete = !G_Model.IsShowDelete;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; because the method is async void, no caller observes
                // them.
                var message = "method:SureDeleteMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(message, ex));
            }
        }

        public override void UpdateChecked(RecordModel model)
        {
            // Toggles the row. Ticking or unticking a module gives all its descendants in the
            // first group the same value. Check-all then becomes true only when every non-empty
            // group is fully selected, so an empty list also counts as all selected.
            model.IsSelected = !model.IsSelected;
            var rootModel = G_Model.List.FirstOrDefault();
            if (rootModel != null && model.Type == MaterialType.Module)
            {
                DealCheck(model, rootModel, model.IsSelected);
            }
            var flag = true;
            foreach (var itemModel in G_Model.List)
            {
                flag = !itemModel.Any() || itemModel.All(m => m.IsSelected);
                if (!flag)
                {
                    break;
                }
            }

            G_Model.IsCheckAll = flag;
        }

        /// <summary>
        /// Sets the flag on the row and recurses into every row whose ParentId equals its Id.
        /// Example: for module M with part P1 and child module C with part P2, unticking M unticks
        /// M, P1, C and P2.
        /// </summary>
        private void DealCheck(RecordModel selectModel, ObservableCollection<RecordModel> lstRecordModels, bool flag)
        {
            selectModel.IsSelected = flag;
            var childRecordModels = lstRecordModels.Where(t => t.ParentId == selectModel.Id).ToList();

            if (childRecordModels.Any())
            {
                foreach (var childRecordModel in childRecordModels)
                {
                    DealCheck(childRecordModel, lstRecordModels, flag);
                }
            }
        }

        public override void CheckedAllMethod()
        {
            // Flips check-all and applies the new value to every row in every group.
            G_Model.IsCheckAll = !G_Model.IsCheckAll;
            foreach (var itemModel in G_Model.List)
            {
                foreach (var recordModel in itemModel)
                {
                    recordModel.IsSelected = G_Model.IsCheckAll;
                }
            }
        }

        public override void AddToMaterialMethod(object obj)
        {
            try
            {
                // Saving first writes the quantities typed so far, so they are stored while the
                // add page is open.
                SaveCurrentData();
                string parentId = null;
                var partType = Part.Other;
                var materialType = MaterialType.Detail;
                // Adding under a selected module creates a Part row parented to it, with the
                // module's Part. Otherwise the new row is a loose Detail row with the chosen
                // group's PartType.
                if (selecType == MaterialType.Module)
                {
                    parentId = selectRecordModel.Id;
                    partType = selectRecordModel.Part;
                    materialType = MaterialType.Part;
                }
                else
                {
                    partType = CurrentItem.PartType;
                }

                // The add page receives the point, parent, part type, template and row type
                // through its fields before it is pushed.
                var page = BeanFactory.Instance().GetBean<JaltaTor.Construct.FormViews.AddMaterial>(typeof(JaltaTor.Construct.FormViews.AddMaterial));
                page._pointId = G_Model.PointId;
                page._parentdId = parentId;
                page._partType = partType;
                page._templateId = G_Model.Template_Selected;
                page._materialType = materialType;
                Push(page);
            }
            catch (Exception ex)
            {
                var message = "method:AddToMaterialMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 添加模块
        /// </summary>
        public SafeCommand AddModuleCommand => new SafeCommand(AddModuleHandle);

        private void AddModuleHandle(object obj)
        {
            try
            {
                SaveCurrentData();
                // Without a selected module, the parent id passed to AddModule is an empty string,
                // whereas AddToMaterialMethod passes null.
                var parentId = string.Empty;
                var partType = Part.Other;
                if (selecType == MaterialType.Module)
                {
                    parentId = selectRecordModel.Id;
                    partType = selectRecordModel.Part;
                }
                else
                {
                    partType = CurrentItem.PartType;
                }

                var page = BeanFactory.Instance().GetBean<AddModule>(typeof(AddModule));
                page.pointId = G_Model.PointId;
                page.partType = partType;
                page.templateId = G_Model.Template_Selected;
                page.parentId = parentId;
                Push(page);
            }
            catch (Exception ex)
            {
                var message = "method:AddModuleHandle, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="isSubmit"></param>
        /// <returns></returns>
        public override bool Validate(bool isSubmit = false)
        {
            // Here result true means failure, and it is inverted on return. The quantity check
            // runs on every call; a submit also needs at least one group that holds rows.
            var result = false;

            var contCnt = 0;
            foreach (var itemModel in G_Model.List)
            {
                // contCnt counts the groups that hold rows, and only when submitting.
                if (isSubmit && itemModel.Count > 0)
                {
                    contCnt++;
                }
                foreach (var recordModel in itemModel)
                {
                    // A blank or non-numeric quantity fails like 0 and shows the alert. For
                    // example, "0.5" passes, while "", "0" and "1.2.3" fail.
                    if (!decimal.TryParse(recordModel.Quantity, out decimal quantity) || quantity <= 0)
                    {
                        Alert("请为添加组件/材料填写数量，并且数量必须大于0！");
                        return false;
                    }
                }
            }

            // Example: a submit with only an empty transformer group alerts and returns false,
            // while the same call without isSubmit returns true.
            if (isSubmit && contCnt <= 0)
            {
                Alert("请添加组件/材料并填写数量后再提交！");
                result = true;
            }
            else
            {
                result = false;
            }

            return !result;
        }

        /// <summary>
        /// 保存当前数据
        /// </summary>
        public override void SaveCurrentData()
        {
            var lstModels = new List<RecordModel>();
            foreach (var itemModel in G_Model.List)
            {
                foreach (var recordModel in itemModel)
                {
                    // Blank quantities are written as 0 on the row itself, so the page then shows
                    // 0. Validate still rejects such rows.
                    if (string.IsNullOrEmpty(recordModel.Quantity))
                    {
                        recordModel.Quantity = "0";
                    }
                    lstModels.Add(recordModel);
                }
            }
            // All rows of every group go to storage in one call for this point.
            _detail.Insert(lstModels, G_Model.PointId);
        }

        /// <summary>
        /// 设备供应商改变
        /// </summary>
        /// <param name="model"></param>
        public void PartSupplierChange(MaterialItemModel model)
        {
            // Copies the group's supplier to its Part and Detail rows, while Module rows keep
            // their own supplier. A null model does nothing.
            if (model != null)
            {
                var recordModels = model.Where(t => t.Type == MaterialType.Part
                                                    || t.Type == MaterialType.Detail).ToList();

                foreach (var recordModel in recordModels)
                {
                    recordModel.Supplier = model.Supplier;
                }
            }
        }

        /// <summary>
        /// Unlike the supplier change, the group's state goes to every row, modules included.
        /// </summary>
        public void PartStateChange(MaterialItemModel model)
        {
            if (model != null)
            {
                foreach (var recordModel in model)
                {
                    recordModel.StateValue = model.StateValue;
                }
            }
        }
        /// <summary>
        /// 显示底部弹出窗口
        /// </summary>
        /// <param name="objData"></param>
        /// <param name="materialType"></param>
        public void ShowSheetMethod(object objData, MaterialType materialType)
        {
            try
            {
                // A null tap target is ignored, and the sheet stays closed.
                if (objData == null)
                {
                    return;
                }
                selecType = materialType; //添加到材料--选择的是台帐/添加到组件：选择的是台帐 2：模块 1：材料

                // A group header clears any module choice, so the add handlers use the group's
                // PartType.
                if (materialType == MaterialType.Other)
                {
                    CurrentItem = objData as MaterialItemModel;
                    selectRecordModel = null;
                }

                // Only a top-level module opens the sheet. Any other tapped row clears
                // selectRecordModel and returns without opening it.
                if (materialType == MaterialType.Module)
                {
                    CurrentItem = null;
                    selectRecordModel = objData as RecordModel;
                    if (!CheckModule(selectRecordModel))
                    {
                        selectRecordModel = null;
                        return;
                    }
                }

                // Opens the sheet in non-design mode and slides the operation view to a vertical
                // translation of -80 over 400 ms.
                G_DialogModal = true;
                G_IsDesignModal = false;
                G_OperationView.TranslateTo(0, -80, 400);
            }
            catch (Exception ex)
            {
                var message = "method:ShowSheetMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// True only for a Module row without a parent, the same rows that LoadList colors as
        /// top-level modules.
        /// </summary>
        private bool CheckModule(RecordModel recordModel)
        {
            if (recordModel.Type == MaterialType.Module &&
                string.IsNullOrEmpty(recordModel.ParentId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies a module's state to its direct children and to the children of any child module,
        /// searching only the first group; this covers the two module levels that LoadList builds.
        /// Non-module rows and null are ignored.
        /// </summary>
        public void ModuleStateChange(RecordModel model)
        {
            if (model != null && model.Type == MaterialType.Module)
            {
                var transformerModel = G_Model.List.FirstOrDefault();
                var childList = transformerModel.Where(t => t.ParentId == model.Id);
                var moduleList = new List<RecordModel>();
                foreach (var recordModel in childList)
                {
                    if (recordModel.Type == MaterialType.Module)
                    {
                        moduleList.Add(recordModel);
                    }
                    recordModel.StateValue = model.StateValue;
                }

                foreach (var recordModel in moduleList)
                {
                    var childModuleList = transformerModel.Where(t => t.ParentId == recordModel.Id).ToList();

                    foreach (var childModel in childModuleList)
                    {
                        childModel.StateValue = model.StateValue;
                    }
                }
            }
        }

        public void SetSelectEntity(PullDownListEntity entity)
        {
            G_Model.Template_SelectedEntity = entity;
        }

        /// <summary>
        /// Raises PropertyChanged, so bindings to SchemeInfo see each new object that is assigned.
        /// </summary>
        public SchemeInfo SchemeInfo
        {
            get { return _schemeInfo; }
            set
            {
                _schemeInfo = value;
                OnPropertyChanged(nameof(SchemeInfo));
            }
        }

        /// <summary>
        /// 另存方案
        /// </summary>
        public SafeCommand SaveSchemeCommand => new SafeCommand(SaveSchemeHandle);

        private  void SaveSchemeHandle(object obj)
        {
            try
            {
                if (_isCommnadBusy) { return; }
                _isCommnadBusy = true;    //节流：数据加载中，拒绝新任务

                // A scheme needs a chosen template, and the placeholder text counts as none. The
                // alert is not awaited, so the method ends while it is still on screen.
                if (string.IsNullOrEmpty(G_Model.Template_Selected) || G_Model.Template_Selected.Equals("请选择"))
                {
                    Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请先选择一个设计模块，再另存方案。", "确定");
                    return;
                }
                // The new scheme takes the point's transformer capacity and the template's id and
                // name. SubmitHandle later adds the id, creator, time, city group and delete flag
                // before storing it.
                SchemeInfo = new SchemeInfo()
                {
                    TransformerCapacity = G_Model.Information.TransCapacity,
                    SchemeName = G_Model.Template_SelectedName,
                    TemplateId = G_Model.Template_Selected,
                    PointType = "transformer"
                };
                // Showing the scheme dialog is the last step; nothing is stored until SubmitHandle
                // runs.
                G_SchemeModal = true;
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
            }
            finally
            {
                _isCommnadBusy = false;   //解除忙碌
            }
        }

        /// <summary>
        /// 取消另存方案
        /// </summary>
        public SafeCommand CancleSchemeCommand => new SafeCommand(CancleSchemeHandle);

        private void CancleSchemeHandle(object obj)
        {
            try
            {
                if (_isCommnadBusy) { return; }
                _isCommnadBusy = true;    //节流：数据加载中，拒绝新任务
                // Closes the scheme dialog without storing anything; SchemeInfo keeps its current
                // object.
                G_SchemeModal = false;

            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
            finally
            {
                _isCommnadBusy = false;   //解除忙碌
            }
        }

        /// <summary>
        /// 提交方案
        /// </summary>
        public SafeCommand SubmitSchemeCommand => new SafeCommand(SubmitHandle);

         private async void SubmitHandle(object obj)
        {
            try
            {
                // The finally block runs only after the awaited alerts close, so the flag stays
                // set while a prompt is open and repeated taps are ignored.
                if (_isCommnadBusy) { return; }
                _isCommnadBusy = true;    //节流：数据加载中，拒绝新任务

                if (string.IsNullOrEmpty(SchemeInfo.SchemeName))
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请填写方案名称", "确定");
                    return;
                }
                // Duplicates are checked against the entries of CreateCustomSelect(false) by an
                // exact Value match, so a name that differs only in case or spacing passes.
                var itemsSource = new ObservableCollection<PullDownListEntity>(CreateCustomSelect(false));
                var v = new List<PullDownListEntity>(itemsSource).FindIndex(m => m.Value == SchemeInfo.SchemeName);
                if (v != -1)
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "另存方案名称重复，请重新命名后上传！", "确定");
                    return;
                }

                // When offline, nothing is stored, locally or remotely, and the dialog closes.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络，不进行方案回存操作", false));
                    G_SchemeModal = false;
                    return;
                }

                // The creation time is stored as text in yyyy-MM-dd HH:mm:ss local time. The id is
                // a new GUID in N form: 32 hex digits without hyphens.
                SchemeInfo.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SchemeInfo.Creator = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                SchemeInfo.Id = Guid.NewGuid().ToString("N");
                SchemeInfo.CityGroupId = G_Model.Information.CityGroupId;
                SchemeInfo.DeleteFlag = "0";
                // The scheme header is stored locally before its rows, which are tied to the id
                // just assigned.
                _schemeInfoBll.SaveOrUpdateSchemeInfo(SchemeInfo);


                // DealRecordModels flattens every group and turns blank quantities into 0 on the
                // rows themselves.
                var recordModels = DealRecordModels();
                var materialModles = _schemeInfoBll.TurnRecrdModel(recordModels, SchemeInfo.Id);
                _schemeInfoBll.SaveOrUpdateSchemeMaterialInfo(materialModles);

                // The progress modal pushed here is popped in the finally block.
                CrossModalViewFactory.Current.PushCustomModal("提交方案中...", 160, 100);
                var lstSchemeInfo = new List<SchemeInfo>() { SchemeInfo };
                // The city group sent to the service comes from the BaiduMapPage bean, while the
                // scheme's own CityGroupId comes from the point information.
                var baiduMapFormView = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                SchemeService.GetInstance().SubmitSchemeInfo(lstSchemeInfo, baiduMapFormView.CityGroupId);
                G_SchemeModal = false;
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
            finally
            {
                _isCommnadBusy = false;   //解除忙碌
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// Performs the same flattening as SaveCurrentData but does not write to storage.
        /// </summary>
        private List<RecordModel> DealRecordModels()
        {
            var lstModels = new List<RecordModel>();
            foreach (var itemModel in G_Model.List)
            {
                foreach (var recordModel in itemModel)
                {
                    if (string.IsNullOrEmpty(recordModel.Quantity))
                    {
                        recordModel.Quantity = "0";
                    }
                    lstModels.Add(recordModel);
                }
            }
            return lstModels;
        }

        /// <summary>
        /// 选择方案模板
        /// </summary>
        public override async void SelectedTemplate()
        {
            try
            {
                // Nothing happens during initialization, or when both the template id and its code
                // match the previous choice.
                if (G_Model.IsInit || (G_Model.Template_Selected == G_Model.OldTemplate && G_Model.OldTemplateCode == G_Model.CurTemplateCode))
                {
                    return;
                }

                // A declined switch restores the previous template id and entity, so the picker
                // shows the old choice.
                var temp = await SwitchTemplate();
                if (!temp)
                {
                    G_Model.Template_Selected = G_Model.OldTemplate;
                    G_Model.Template_SelectedEntity = G_Model.OldTemplate_SelectedEntity;
                    return;
                }

                G_Model.LastSchemeEnum = G_Model.WebSchemeEnum;

                // ChangeSelect only posts work to the main thread and is async void, so the
                // awaited task finishes once the posts are queued, not when loading ends.
                await Task.Run(() => ChangeSelect());
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
        }

        protected override async void ChangeSelect()
        {
            // Three posts are queued one after another: show the loading modal, swap and save the
            // data, then hide the modal. Errors in the middle post are logged there, so the last
            // post still removes the modal.
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            }); ;
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // The two scheme kinds are checked independently. When both match, the system
                    // template loads first and the custom scheme's LoadList then replaces the
                    // list; SaveCurrentData writes whatever list results.
                    if (G_Model.WebSchemeEnum == SchemeEnum.SystemWebScheme)
                    {
                        SwitchTemplateData();
                    }
                    if (G_Model.CustomSchemeEnum == SchemeEnum.CustomiseSchemeValue)
                    {
                        SwitchCustomTemplateData();
                    }
                    SaveCurrentData();
                }
                catch (Exception ex)
                {
                    _logger.Logger_Error(ex);
                }
            });

            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
            });
        }

        private void SwitchCustomTemplateData()
        {
            // The current id, code and entity become the old values, which SelectedTemplate
            // compares against and restores after a declined switch.
            if (G_Model.Template_Selected == null) { return; }
            G_Model.OldTemplate = G_Model.Template_Selected;
            G_Model.OldTemplateCode = G_Model.Template_SelectedEntity?.Code;
            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity;
            List<MaterialDetailModel> lstModels = new List<MaterialDetailModel>();
            // Template_SelectedEntity.Code is the scheme id. Each scheme row keeps its original id
            // in ItemId, so parent links can be remapped after new ids are given.
            lstModels = _schemeInfoBll.GetMaterialInfosBySchemeId(G_Model.Template_SelectedEntity.Code).Select(m => new MaterialDetailModel()
            {
                Id = m.Id,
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
            foreach (var detailModel in lstModels)
            {
                // Fresh ids mean the rows written for the point do not reuse the ids of the
                // scheme's stored rows.
                detailModel.Id = Guid.NewGuid().ToString("N");
            }
            foreach (var detailModel in lstModels)
            {
                if (!string.IsNullOrEmpty(detailModel.ParentId))
                {
                    // A parent is looked up by its original id, kept in ItemId, and every new Id
                    // is assigned before any parent is resolved, so the order does not matter. If
                    // no record in the scheme has that ItemId, ParentId is left as it is.
                    detailModel.ParentId = lstModels.FirstOrDefault(t => t.ItemId == detailModel.ParentId)?.Id ?? detailModel.ParentId;
                }
            }

            // isDelete removes the point's stored rows before the list is rebuilt, and
            // ChangeSelect then saves the new rows.
            LoadList(lstModels, true);
        }
        /// <summary>
        /// 删除方案
        /// </summary>
        /// <param name="pullDownListEntity"></param>
        public async void DeleteCustomScheme(PullDownListEntity pullDownListEntity)
        {
            try
            {
                if (_isCommnadBusy) { return; }
                _isCommnadBusy = true;  //节流：数据加载中，拒绝新任务

                var isSure = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否确定删除该方案？", "确定", "取消");
                if (!isSure)
                {
                    return;
                }

                // The scheme header and its materials are removed locally and from the picker
                // before the server call. A failure on the server is only logged, and the local
                // deletion stays.
                _schemeInfoBll.DeleteSchemeInfo(pullDownListEntity.Code);
                _schemeInfoBll.DeleteSchemeMaterial(pullDownListEntity.Code);
                G_Model.TemplateList.Remove(pullDownListEntity);
                var schemeIdList = new List<string>();
                schemeIdList.Add(pullDownListEntity.Code);
                await SchemeService.GetInstance().DeleteSchemeInfo(schemeIdList);
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
            finally
            {
                _isCommnadBusy = false;   //解除忙碌
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitList()
        {
            try
            {
                // A point without an id loads nothing and leaves the template fields as they were.
                if (!string.IsNullOrEmpty(G_Model.PointId))
                {
                    var sourceList = _detail.GetMaterialDetailModelsByPointId(G_Model.PointId);
                    LoadList(sourceList);
                    var schemeId = string.Empty;
                    // The first row carrying a SchemeId decides which of the two branches below
                    // sets the template fields.
                    foreach (var m in sourceList)
                    {
                        if (!string.IsNullOrEmpty(m.SchemeId))
                        {
                            schemeId = m.SchemeId;
                            break;
                        }
                    }
                    if (string.IsNullOrEmpty(schemeId))
                    {
                        //兼容旧版本 当前方案如果是自动识别系统，则给当前选择的模版赋值
                        G_Model.OldTemplateCode = string.Empty;
                        // The template is the first non-empty TemplateId among the rows, or the
                        // placeholder. Example: rows with TemplateId empty and T1 give T1 for both
                        // Template_Selected and OldTemplate, and the name then comes from the
                        // TemplateList entry whose Key is T1.
                        G_Model.OldTemplate = G_Model.Template_Selected = sourceList.Any(m => !string.IsNullOrEmpty(m.TemplateId)) ? sourceList.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId : "请选择";
                        G_Model.CurTemplateCode = string.Empty;
                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected) && !G_Model.Template_Selected.Equals("请选择"))
                        {
                            // A template id missing from the template list shows the placeholder,
                            // while Template_Selected and OldTemplate keep the id.
                            G_Model.Template_SelectedName = G_Model.TemplateList.ToList().Find(m => m.Key == G_Model.Template_Selected)?.Value;
                            if (string.IsNullOrWhiteSpace(G_Model.Template_SelectedName))
                            {
                                G_Model.Template_SelectedName = "请选择";
                            }
                            ChangeColor();
                        }
                        else
                        {
                            G_Model.OldTemplate = G_Model.Template_SelectedName = "请选择";
                        }

                        InitPickValueById();
                    }
                    if (!string.IsNullOrEmpty(schemeId))
                    {

                        G_Model.OldTemplateCode = string.Empty;
                        G_Model.OldTemplate = G_Model.Template_Selected = sourceList.Any(m => !string.IsNullOrEmpty(m.TemplateId)) ? sourceList.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId : "请选择";

                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected))
                        {
                            // The entity is found in CreateCustomSelect(true) by a Code equal to
                            // the scheme id. If none matches, the name and OldTemplate show the
                            // placeholder and OldTemplateCode is cleared, while Template_Selected
                            // keeps the row's TemplateId.
                            var customSelect = CreateCustomSelect(true);
                            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity = customSelect.Find(m => m.Code == schemeId);
                            G_Model.OldTemplateCode = G_Model.Template_SelectedEntity?.Code;
                            G_Model.Template_SelectedName = G_Model.Template_SelectedEntity?.Value;
                            G_Model.CurTemplateCode = G_Model.Template_SelectedEntity?.Code;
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
                // The loading modal is popped in case one is showing. The error is then logged and
                // rethrown to the caller, which includes the constructor.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });

                _logger.Logger_Error(ex);
                throw ex;
            }
        }
    }
}
