/*
 * Backs the material list of one point. Stored detail records become editable rows, joined with
 * standard and custom material templates for their name, spec and unit. The page can toggle a
 * delete mode, select rows, delete them, check quantities, save the rows and open the add-material
 * page. For housing and crossarm points it also saves the current rows as a named scheme, first
 * locally and then to the server when online, and it can load or delete custom schemes. A template
 * change runs SelectedTemplate, then ChangeSelect, then a reload and save. The shared
 * _isCommnadBusy flag drops a command that arrives while another is still running.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Plugin.Connectivity;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Most state lives in G_Model from the base class. G_Model.SimpleList is the row list the page
    /// shows, and it is the list that Validate, SaveCurrentData, the delete commands and the scheme
    /// commands read.
    /// </summary>
    public sealed class AddMaterialSimpleIndexViewModel : AddIndexBaseViewModel
    {
        /// <summary>
        /// Holds the scheme being saved. SaveSchemeHandle creates it for a housing or crossarm
        /// point and SubmitHandle completes it, so it stays null until a scheme form has been
        /// opened.
        /// </summary>
        private SchemeInfo _schemeInfo;

        public SchemeInfo SchemeInfo
        {
            get => _schemeInfo;
            set
            {
                this._schemeInfo = value;
                OnPropertyChanged(nameof(SchemeInfo));
            }
        }

        
        /// <summary>
        /// Only SaveSchemeHandle logs through this static logger; the other handlers use _logger
        /// from the base class.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(AddMaterialIndexViewModel));

        /// <summary>
        /// Shared instance used to save, look up and delete schemes and their material rows in
        /// local storage.
        /// </summary>
        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();

        /// <summary>
        /// The order of these calls matters. Picker sources are filled before InitList, so LoadList
        /// can hand SupplierPickerSource and StatePickerSource to each row. IsInit is cleared only
        /// after InitList has set the first template, because SelectedTemplate returns early while
        /// IsInit is true.
        /// </summary>
        public AddMaterialSimpleIndexViewModel(PointInformation point, PointType pointType, RelativeLayout operationView = null,RelativeLayout operationViewForIsShowTypeDesignAndCustomScheme = null)
        {
            // "请选择" is the placeholder for "no template selected". SaveSchemeHandle and InitList
            // compare template values against this exact string.
            G_Model = new AddIndexModel
            {
                Template_SelectedName = "请选择",
            };
            G_OperationView = operationView;
            G_OperationViewForIsShowTypeDesignAndCustomScheme = operationViewForIsShowTypeDesignAndCustomScheme;
            G_DialogModal = false;
            G_Model.IsShowDelete = false;
            G_SchemeModal = false;
            //对管理类的型号判断展示;
            G_Model.Information = point;
            G_Model.PointId = point.PointId;
            G_Model.PointType = pointType;
            G_Model.Template_Selected = "请选择";
            InitPickerSource();
            InitPicker();
            InitList();
            G_Model.IsInit = false;
            InitView();
        }

        /// <summary>
        /// Builds a new row collection and replaces SimpleList with it, so the delete mode and
        /// check-all state are reset as well. InitList passes isDelete false and keeps the stored
        /// rows. SwitchCustomTemplateData passes true, which first clears the stored details of the
        /// point before scheme rows take their place.
        /// </summary>
        public override void LoadList(IList<MaterialDetailModel> sourceList, bool isDelete)
        {
            if (isDelete)
            {
                _detail.DeleteDetailModelByPointId(G_Model.PointId);
            }
            ObservableCollection<RecordModel> simpleList = new ObservableCollection<RecordModel>();
            if (sourceList.Count > 0)
            {
                // Standard and custom materials are fetched in two batch calls and merged. Each
                // row takes the first match by Id, so a standard template wins over a custom one
                // with the same Id. When no template matches, Name, Specification and Unit stay
                // unset.
                var materialIds = sourceList.Select(m => m.MaterialId).ToList();
                var materialPage = new List<MaterialTemplate>();
                if (materialIds.Any())
                {
                    materialPage = _material.GetMaterialTemplateByIdList(materialIds);

                    List<MaterialTemplate> cusMaterialList = _cusMaterial.GetDataListBy_Ids(materialIds);
                    materialPage.AddRange(cusMaterialList);
                }
                foreach (MaterialDetailModel item in sourceList)
                {
                    RecordModel child = new RecordModel
                    {
                        IsEdit = G_Model.Information.EditFlag,
                        SupplierPickerSource = SupplierPickerSource,
                        StatePickerSource = StatePickerSource,
                        Id = item.Id,
                        MaterialId = item.MaterialId,
                        TemplateId = item.TemplateId,
                    };
                    // The Supplier and StateValue this sets are replaced from the stored item by
                    // the lines below.
                    InitModelAttachProperty(child);
                    child.Type = item.MaterialType;
                    // The quantity is kept as text so it can be edited; Validate parses it back as
                    // a decimal.
                    child.Quantity = item.Quantity.ToString();
                    child.Part = item.Part;
                    // A stored supplier that is null or empty is shown as "甲供".
                    child.Supplier = string.IsNullOrEmpty(item.Supplier) ? "甲供": item.Supplier;
                    // Must run after Part is copied, because the "部分原有" rule reads child.Part. For
                    // example, an empty stored state with rod state "部分原有" and Part 1 gives "新建",
                    // and with Part 0 gives "原有".
                    UpdateStateValue(item,child);
                    // Rows start with the delete checkbox hidden and unselected, which matches the
                    // IsShowDelete and IsCheckAll reset at the end of this method.
                    child.IsShow = false;
                    child.IsSelected = false;
                    child.SchemeId = item.SchemeId;
                    var info = materialPage.FirstOrDefault(m => m.Id == item.MaterialId);
                    if (info != null)
                    {
                        child.Name = info.Name;
                        child.Specification = info.Specs;
                        child.Unit = info.Unit;
                    }

                    simpleList.Add(child);
                }
            }
            G_Model.SimpleList = simpleList;
            G_Model.IsShowDelete = false;
            G_Model.IsCheckAll = false;
        }

        /// <summary>
        /// Chooses between the stored state and one derived from the point's RodState, writing the
        /// result into child.StateValue.
        /// </summary>
        private void UpdateStateValue(MaterialDetailModel materialDetailModel, RecordModel child)
        {
            // The pole's rod state overrides the stored state when the stored state is empty or
            // the rod state was modified. "换装" maps to "新建", "部分原有" follows the Part rule, and any
            // other rod state is copied as it is.
            if (string.IsNullOrEmpty(materialDetailModel.StateValue) || G_Model.Information.IsRoedStateModify)
            {
                if(G_Model.Information.RodState == "换装")
                {
                    child.StateValue = "新建";
                }

                else if (G_Model.Information.RodState == "部分原有")
                {
                    child.StateValue = child.Part == 0 ? "原有" : "新建";
                }
                else
                {
                    child.StateValue = G_Model.Information.RodState;
                }
            }
            else
            {
                   child.StateValue = materialDetailModel.StateValue;
            }
        }

        /// <summary>
        /// 设置记录model的附加属性
        /// </summary>
        private void InitModelAttachProperty(RecordModel recordModel)
        {            
            // A missing supplier gets the same "甲供" default that LoadList uses.
            if (string.IsNullOrEmpty(recordModel.Supplier))
            {
                recordModel.Supplier = "甲供";
            }
            // This mirrors UpdateStateValue, including the "部分原有" rule: Part 0 gives "原有", any other
            // Part gives "新建". When it runs from LoadList, Part and StateValue are not yet copied,
            // so Part is still its default; UpdateStateValue then overwrites StateValue.
            if (string.IsNullOrEmpty(recordModel.StateValue) || G_Model.Information.IsRoedStateModify)
            {
                if (G_Model.Information.RodState == "换装")
                {
                    recordModel.StateValue = "新建";
                }
                else if (G_Model.Information.RodState == "部分原有")
                {
                    if (recordModel.Part == 0)
                    {
                        recordModel.StateValue = "原有";
                    }
                    else
                    {                        
                        recordModel.StateValue = "新建";
                    }
                }
                else
                {
                    recordModel.StateValue = G_Model.Information.RodState;
                }
            }
        }
        /// <summary>
        /// A new command object is made on each get. It opens the template sheet: housing and
        /// crossarm points get the combined design and custom-scheme panel, and other point types
        /// get the plain dialog. The matching panel then slides up.
        /// </summary>
        public SafeCommand DesignSelectCommand
        {
            get
            {
                return new SafeCommand(this.DesignSelectMethod);
            }
        }

        private void DesignSelectMethod(Object param)
        {
            var z = G_Model.PointType;
            if (z == PointType.housing || z == PointType.crossarm )
            {
                G_DialogModal = false;
                IsShowTypeDesignAndCustomScheme = true;
            }
            else
            {
                G_DialogModal = true;
                IsShowTypeDesignAndCustomScheme = false;
            }
            ChangeColor();

            // Runs after the visibility flags are set, so the panel that slides up is the one just
            // made visible.
            JudgePointTypeUp(G_Model.PointType);
        }
        /// <summary>
        /// Asks for confirmation only when rows exist. An empty list switches at once, and
        /// otherwise the answer of the dialog is returned.
        /// </summary>
        public override async Task<bool> SwitchTemplate()
        { 
            if (G_Model.SimpleList.Any())
            {
               return await Comfirm("切换模板后,已添加的组件/材料数据将会丢失,确认要切换吗？");
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// SwitchCustomTemplateData later reads this entity's Code as the scheme id to load.
        /// </summary>
        public void SetSelectEntity(PullDownListEntity entity)
        {
           G_Model.Template_SelectedEntity = entity;
        }

        /// <summary>
        /// Flips delete mode. Every row's checkbox follows the new mode, and all selections and the
        /// check-all flag are cleared in both directions.
        /// </summary>
        public override void ShowDeleteDialogMethod(Object param)
        {
            try
            {
                G_Model.IsShowDelete = !G_Model.IsShowDelete;
                G_Model.IsCheckAll = false;
                foreach (RecordModel m in G_Model.SimpleList)
                {
                    m.IsShow = G_Model.IsShowDelete;
                    m.IsSelected = G_Model.IsCheckAll;
                }
            }
            catch (Exception ex)
            {
                string msg = "method:ShowDeleteDialogMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Flips one row and recomputes check-all, which is true only when every row is selected.
        /// For example, with three rows of which two are selected, selecting the third sets
        /// IsCheckAll to true.
        /// </summary>
        public override void UpdateChecked(RecordModel model)
        {
            model.IsSelected = !model.IsSelected;
            G_Model.IsCheckAll = G_Model.SimpleList.All(m => m.IsSelected);
        }

        /// <summary>
        /// Flips check-all and applies the new value to every row.
        /// </summary>
        public override void CheckedAllMethod()
        {
            G_Model.IsCheckAll = !G_Model.IsCheckAll;
            foreach (RecordModel m in G_Model.SimpleList)
            {
                m.IsSelected = G_Model.IsCheckAll;
            }
        }

        /// <summary>
        /// This handler is async void, so any exception is caught and logged here and never reaches
        /// the caller. An empty list counts as "nothing selected", because All over no rows is
        /// true, so it shows the alert. Stored records are deleted through _detail before the rows
        /// leave SimpleList.
        /// </summary>
        public override async void SureDeleteMethod(Object param)
        {
            try
            {
                if (G_Model.SimpleList.All(m => !m.IsSelected))
                {
                    Alert("请选择至少一条数据！");
                    return;
                }
                if (await Comfirm("删除后,记录将会丢失,确定删除吗？"))
                {
                    // The selected rows are copied into a list first. Removing items from
                    // SimpleList while the Where query is still enumerating it would throw
                    // InvalidOperationException.
                    List<RecordModel> list = G_Model.SimpleList.Where(m => m.IsSelected).ToList();
                    _detail.Delete(list);
                    foreach (RecordModel m in list)
                    {
                        G_Model.SimpleList.Remove(m);
                    }
                    foreach (RecordModel m in G_Model.SimpleList)
                    {
                        m.IsShow = false;
                    }
                    Alert("删除成功！");
                    // Flips IsShowDelete. The checkboxes of the remaining rows were already hidden
                    // by the loop above.
                    G_Model.IsShowDelete = !G_Model.IsShowDelete;
                }
            }
            catch (Exception ex)
            {
                string msg = "method:SureDeleteMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Validates in non-submit mode, so an empty list passes but any bad quantity blocks
        /// navigation. The rows are saved before the add-material page is pushed, so edits survive
        /// the move. The page instance comes from BeanFactory and receives the point id and the
        /// selected template id.
        /// </summary>
        public override void AddToMaterialMethod(Object obj)
        {
            try
            {
                if (Validate(false))
                {
                    SaveCurrentData();
                    JaltaTor.Construct.FormViews.AddMaterial page = BeanFactory.Instance().GetBean<JaltaTor.Construct.FormViews.AddMaterial>(typeof(JaltaTor.Construct.FormViews.AddMaterial));
                    page._pointId = G_Model.PointId;
                    page._templateId = G_Model.Template_Selected;
                    Push(page);
                }
            }
            catch (Exception ex)
            {
                string msg = "method:AddToMaterialMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// The quantity check runs in both modes. Only submit mode also rejects an empty list. For
        /// example, quantities "3" and "0" fail because 0 is not greater than 0.
        /// </summary>
        public override bool Validate(bool isSubmit = false)
        {
            if (isSubmit && G_Model.SimpleList.Count <= 0)
            {
                Alert("请添加材料,并为材料填写数量！");
                return false;
            }
            // A blank, non-numeric (such as "abc") or non-positive quantity fails validation.
            bool exists = G_Model.SimpleList.Any(m => !decimal.TryParse(m.Quantity, out decimal quantity) || quantity <= 0);
            if (exists)
            {
                Alert("请为添加的材料填写数量，且数量必须大于0！");
            }
            return !exists;
        }

        /// <summary>
        /// Passes every current row to _detail.Insert under the point id. ChangeSelect and
        /// AddToMaterialMethod both rely on this to store the list.
        /// </summary>
        public override void SaveCurrentData()
        {
            List<RecordModel> list = new List<RecordModel>();
            foreach(var item in G_Model.SimpleList)
            {
                    list.Add(item);
            }
            _detail.Insert(list, G_Model.PointId);
        }

        /// <summary>
        /// Shows the design and custom-scheme panel for housing and crossarm points.
        /// DesignSelectMethod sets it, and HideSheetMethod clears it.
        /// </summary>
        private bool _isShowTypeDesignAndCustomScheme;

        public bool IsShowTypeDesignAndCustomScheme
        {
            get { return _isShowTypeDesignAndCustomScheme; }
            set
            {
                _isShowTypeDesignAndCustomScheme = value;
                OnPropertyChanged(nameof(IsShowTypeDesignAndCustomScheme));
            }
        }

        /// <summary>
        /// The panel animated for housing and crossarm points; G_OperationView is animated for
        /// every other point type.
        /// </summary>
        public RelativeLayout G_OperationViewForIsShowTypeDesignAndCustomScheme { get; set; }

        /// <summary>
        /// Slides the panel for the current point type back to its rest position over 400 ms. The
        /// animation is not awaited, so this method returns before the panel has moved.
        /// </summary>
        public void JudgePointTypeDown()
        {
            var z = G_Model.PointType;
            if (z == PointType.housing || z == PointType.crossarm)
            {
                G_OperationViewForIsShowTypeDesignAndCustomScheme.TranslateTo(0, 0, 400);
            }
            else
            {
                G_OperationView.TranslateTo(0, 0, 400);
            }
        }
        /// <summary>
        /// Moves the panel up by its own height. For example, a panel 300 units tall ends at y =
        /// -300.
        /// </summary>
        private void JudgePointTypeUp(PointType pointType)
        {
            if (pointType == PointType.housing || pointType == PointType.crossarm)
            {
                G_OperationViewForIsShowTypeDesignAndCustomScheme.TranslateTo(0, -G_OperationViewForIsShowTypeDesignAndCustomScheme.Height, 400);
            }
            else
            {
                G_OperationView.TranslateTo(0, -G_OperationView.Height, 400);
            }
        }

        public SafeCommand SaveSchemeCommand
        {
            get { return new SafeCommand(this.SaveSchemeHandle); }
        }

        /// <summary>
        /// Fills SchemeInfo from the point and opens the scheme form that matches the point type.
        /// For point types other than housing and crossarm neither case matches, so no form opens.
        /// The early return still passes through finally, which clears the busy flag. The alert is
        /// not awaited.
        /// </summary>
        private void SaveSchemeHandle(object obj)
        {
            try
            {
                if (_isCommnadBusy)
                {
                    return;
                }
                _isCommnadBusy = true;
                if (string.IsNullOrEmpty(G_Model.Template_Selected) || G_Model.Template_Selected.Equals("请选择"))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "请先选择一个设计模块，再另存方案。", "确定");
                    return;
                }
                switch (G_Model.PointType)
                {
                    case PointType.housing:
                        // A housing scheme carries the meter style, the epitopes and the house
                        // line voltage. A crossarm scheme carries only the crossarm line voltage.
                        // Each is tagged with the string "house" or "crossarm".
                        SchemeInfo = new SchemeInfo
                        {
                            UserMeterType = G_Model.Information.UserMeterStyle,
                            Epitopes = G_Model.Information.Epitopes,
                            LineVoltage = G_Model.Information.LineVoltageForHouse,
                            SchemeName = G_Model.Template_SelectedName,
                            TemplateId = G_Model.Template_Selected,
                            PointType = "house",
                        };
                        G_SchemeModal = true;
                        G_SchemeModalForCrossArm = false;
                        break;
                    case PointType.crossarm:
                        SchemeInfo = new SchemeInfo
                        {
                            LineVoltage = G_Model.Information.LineVoltageForCrossArm,
                            SchemeName = G_Model.Template_SelectedName,
                            TemplateId = G_Model.Template_Selected,
                            PointType = "crossarm",
                        };
                        G_SchemeModal = false;
                        G_SchemeModalForCrossArm = true;
                        break;
                }
            }
            catch (Exception e)
            {
                Logger.Logger_Error(e);
            }
            finally
            {
                _isCommnadBusy = false;
            }
        }

        /// <summary>
        /// Closes both scheme forms.
        /// </summary>
        public SafeCommand CancleSchemeCommand
        {
            get { return new SafeCommand(this.CancleSchemeHandle); }
        }

        /// <summary>
        /// Shows the crossarm scheme form; the housing form uses G_SchemeModal from the base class.
        /// </summary>
        private bool _g_SchemeModalForCrossArm;

        public bool G_SchemeModalForCrossArm
        {
            get => _g_SchemeModalForCrossArm;
            set
            {
                this._g_SchemeModalForCrossArm = value;
                OnPropertyChanged(nameof(G_SchemeModalForCrossArm));
            }
        }
        private void CancleSchemeHandle(object obj)
        {
            try
            {
                if (_isCommnadBusy)
                {
                    return;
                }
                _isCommnadBusy = true;

                G_SchemeModal = false;
                G_SchemeModalForCrossArm = false;
            }
            catch (Exception e)
            {
                _logger.Logger_Error(e);
            }
            finally
            {
                _isCommnadBusy = false;
            }
        }

        public SafeCommand SubmitSchemeCommand
        {
            get { return new SafeCommand(this.SubmitHandle); }
        }

        /// <summary>
        /// A blank name or a name that already exists stops the submit. The scheme and its material
        /// rows are then saved locally. Without a network connection the method stops after the
        /// local save, with a toast, and closes the forms. Otherwise a loading modal is shown while
        /// the scheme is submitted. The finally block pops a modal on every path, early returns
        /// included.
        /// </summary>
        private async void SubmitHandle(object obj)
        {
            try
            {
                if (_isCommnadBusy)
                {
                    return;
                }
                _isCommnadBusy = true;
                // SchemeInfo was created by SaveSchemeHandle, which opens the form this command
                // submits.
                if (string.IsNullOrEmpty(SchemeInfo.SchemeName))
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "请填写方案名称", "确定");
                    return;
                }

                // A name counts as a duplicate only if it exactly matches, case included, the
                // Value of an existing custom scheme entry.
                var schemes = new ObservableCollection<PullDownListEntity>(CreateCustomSelect(false)).ToList();
                var exists = schemes.FindIndex((m) =>
                {
                    return m.Value == SchemeInfo.SchemeName;
                }) != -1;
                if (exists)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "另存方案名称重复，请重新命名后上传！", "确定");
                    return;
                }

                SchemeInfo.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SchemeInfo.Creator = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                // The "N" format gives a new 32-digit hexadecimal id without hyphens.
                SchemeInfo.Id = Guid.NewGuid().ToString("N");
                SchemeInfo.CityGroupId = G_Model.Information.CityGroupId;
                SchemeInfo.DeleteFlag = "0";
                //保存本地
                _schemeInfoBll.SaveOrUpdateSchemeInfo(SchemeInfo);

                // Blank quantities are set to "0" on the rows before they are turned into scheme
                // material rows.
                List<RecordModel> records = DealRecordModels();
                List<SchemeMaterialInfo> materialInfos = _schemeInfoBll.TurnRecrdModel(records, SchemeInfo.Id);
                //保存本地
                _schemeInfoBll.SaveOrUpdateSchemeMaterialInfo(materialInfos);
                // The local scheme and its materials are kept even when the upload is skipped.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络，不进行方案回存操作", false));
                    G_SchemeModal = false;
                    G_SchemeModalForCrossArm = false;
                    return;
                }
                //提交网络
                Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PushCustomModal("提交方案中...", 160, 100);
                List<SchemeInfo> schemeInfos = new List<SchemeInfo> { SchemeInfo };
                var BaiduMapPage = BeanFactory.Instance().GetBean<FormViews.BaiduMapPage>(typeof(FormViews.BaiduMapPage));
                // The city group id sent with the submission is taken from the map page bean,
                // while SchemeInfo.CityGroupId comes from the point.
                SchemeService.GetInstance().SubmitSchemeInfo(schemeInfos, BaiduMapPage.CityGroupId);  

                G_SchemeModal = false;
                G_SchemeModalForCrossArm = false;
            }
            catch (Exception e)
            {
                _logger.Logger_Error(e);
            }
            finally
            {
                _isCommnadBusy = false;
                Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// Returns the same row objects, not copies, so a blank Quantity also becomes "0" in the
        /// list on screen.
        /// </summary>
        private List<RecordModel> DealRecordModels()
        {
            List<RecordModel> rs = new List<RecordModel>();
            foreach (var item in G_Model.SimpleList)
            {
                if (string.IsNullOrEmpty(item.Quantity))
                {
                    item.Quantity = "0";
                }
                rs.Add(item);
            }
            return rs;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the early return fires when IsInit is true, or
        /// when both the template id and the scheme code are unchanged. A declined confirmation
        /// puts the previous id and entity back. The busy flag stays set until the reload has
        /// finished.
        /// </summary>
        public override async void SelectedTemplate()
        {
            try
            {
                if (_isCommnadBusy)
                {
                    return;
                }

                _isCommnadBusy = true;

                if (G_Model.IsInit || G_Model.Template_Selected == G_Model.OldTemplate && G_Model.OldTemplateCode == G_Model.CurTemplateCode)
                {
                    return;
                }

                if(!await SwitchTemplate())
                {
                    G_Model.Template_Selected = G_Model.OldTemplate;
                    G_Model.Template_SelectedEntity = G_Model.OldTemplate_SelectedEntity;
                    return;
                }
                G_Model.LastSchemeEnum = G_Model.WebSchemeEnum;
                // ChangeSelect is async void, so this Task.Run finishes as soon as ChangeSelect
                // hits its first await. The load is then awaited through _changeSelectDone before
                // the finally below clears _isCommnadBusy.
                await Task.Run(() =>
                {
                    ChangeSelect();
                });
                await _changeSelectDone.Task;
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
            finally 
            {
                _isCommnadBusy = false;
            }
        }

        /// <summary>
        /// Replaced on each ChangeSelect. ChangeSelect assigns it before its first await, so it
        /// already holds the new source by the time the awaited Task.Run returns.
        /// </summary>
        private TaskCompletionSource<bool> _changeSelectDone;

        protected override async void ChangeSelect()
        {
            // The loading modal is pushed and popped through the main thread because ChangeSelect
            // is started from a Task.Run thread. The pop runs in finally, so an exception does
            // not leave the modal on screen.
            var done = new TaskCompletionSource<bool>();
            _changeSelectDone = done;
            try
            {
                Device.BeginInvokeOnMainThread(
                    () =>
                    {
                        Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PushCustomModal(  " 数据加载中...", 160, 100);
                    }
                );
                // The reload and the save run together on the main thread: web template data
                // first, then custom scheme data, which are both loaded if both enum values match.
                // SaveCurrentData then runs in every case and stores the list that was just
                // loaded.
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    //保存当前模块的数据
                
                    if(G_Model.WebSchemeEnum == SchemeEnum.websolution)
                    {
                        SwitchTemplateData();
                    }
                    if (G_Model.CustomSchemeEnum == SchemeEnum.customscheme)
                    {
                        SwitchCustomTemplateData();
                    }
                    SaveCurrentData();
                });
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
            finally
            {
                Device.BeginInvokeOnMainThread(
                    () =>
                    {
                        Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();
                    }
                );
                // Completed in finally, so SelectedTemplate stops waiting and clears the busy flag
                // even when the reload fails.
                done.TrySetResult(true);
            }
        }

        /// <summary>
        /// Records the current selection as the "old" one, so a later SelectedTemplate with the
        /// same id and code returns early and a declined switch rolls back to it. It then loads the
        /// scheme rows by the entity's Code. A null template id leaves everything unchanged.
        /// </summary>
        private void SwitchCustomTemplateData()
        {
            var tid = G_Model.Template_Selected;
            if (tid == null) { return; }
            G_Model.OldTemplate = tid;
            G_Model.OldTemplateCode = G_Model.Template_SelectedEntity?.Code;
            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity;
            var detailInfo = new List<MaterialDetailModel>();
            //获取及修改最新的数据
            detailInfo = _schemeInfoBll.GetMaterialInfosBySchemeId(G_Model.Template_SelectedEntity.Code).Select(
                m => new MaterialDetailModel
                {
                    //切换时重新创建新的id 避免保存时因id重复发生数据覆盖
                    Id = m.Id,
                    ItemId=m.Id,
                    MaterialId = m.MaterialId,
                    TemplateId = m.TemplateId,
                    Quantity = m.Quantity,
                    ParentId = m.ParentId,
                    MaterialType = m.MaterialType,
                    Part = m.Part,
                    StateValue = m.StateValue,
                    Supplier = m.Supplier,
                    SchemeId = m.SchemeId,
                }
            ).ToList();
            //重新赋值parentId
            foreach (var detailModel in detailInfo)
            {
                // Every new Id is assigned before any parent is resolved, so the order of the
                // details in the list does not matter.
                detailModel.Id = Guid.NewGuid().ToString("N");
            }
            foreach (var detailModel in detailInfo)
            {
                if (!string.IsNullOrEmpty(detailModel.ParentId))
                {
                    // Each detail gets a fresh Id so the loaded scheme rows don't overwrite saved
                    // ones. ItemId keeps the scheme's original Id, so a child's ParentId is
                    // rewritten to its parent's new Id. If no ItemId in the same scheme matches,
                    // ParentId is left as it is.
                    detailModel.ParentId = detailInfo.FirstOrDefault(t => t.ItemId == detailModel.ParentId)?.Id ?? detailModel.ParentId;
                }
            }
             
            // isDelete is true, so the point's stored details are cleared before the scheme rows
            // are shown. ChangeSelect then saves them with SaveCurrentData.
            LoadList(detailInfo, true);
        }
        /// <summary>
        /// After confirmation the scheme and its materials are deleted locally by Code and the
        /// entry leaves TemplateList before the server delete is awaited. If the server call fails,
        /// the local deletion stays and the error is only logged.
        /// </summary>
        public async void DeleteCustomScheme(PullDownListEntity pullDownListEntity)
        {
            try
            {
                if (_isCommnadBusy)
                {
                    return;
                }
                _isCommnadBusy = true;
                bool isDelete = await Application.Current.MainPage.DisplayAlert("提示", "是否确定删除该方案？", "确定","取消");
                if (isDelete == false)
                {
                    return;
                }
                _schemeInfoBll.DeleteSchemeInfo(pullDownListEntity.Code);
                _schemeInfoBll.DeleteSchemeMaterial(pullDownListEntity.Code);
                G_Model.TemplateList.Remove(pullDownListEntity);
                List<string> idList = new List<string>();
                idList.Add(pullDownListEntity.Code);
                await SchemeService.GetInstance().DeleteSchemeInfo(idList);
            }
            catch (Exception e)
            {
                _logger.Logger_Error(e);
            }
            finally
            {
                _isCommnadBusy = false;
            }
        }

        /// <summary>
        /// Set to true only in InitView; nothing in this class sets it back to false.
        /// </summary>
        private bool _isShowBottomScheme;
        public bool IsShowBottomScheme
        {
            get => this._isShowBottomScheme;
            set
            {
                this._isShowBottomScheme = value;
                OnPropertyChanged(nameof(IsShowBottomScheme));
            }

        }
        /// <summary>
        /// The bottom scheme bar appears only for housing and crossarm points, and only when
        /// UserRoleUtils.IsSchemeRole() returns true.
        /// </summary>
        private void InitView()
        {
            var z = G_Model.PointType;
            if (z == PointType.housing || z == PointType.crossarm )
            {
                if (UserRoleUtils.IsSchemeRole())
                {
                    this.IsShowBottomScheme = true;
                }
            }
        }

        /// <summary>
        /// Shows the stored details without clearing them, then works out the initial template
        /// selection. The first detail with a SchemeId decides whether the selection is a custom
        /// scheme or a plain template.
        /// </summary>
        public override void InitList()
        {
            try
            {
                if (!string.IsNullOrEmpty(G_Model.PointId))
                {
                    var pageList = _detail.GetMaterialDetailModelsByPointId(G_Model.PointId);
                    LoadList(pageList, false);

                    //部分杆点有自定义模块（带方案）-方案在这里取
                    string schemeId = string.Empty;
                    // Rows are scanned in stored order, and the first non-empty SchemeId wins.
                    foreach (var item in pageList)
                    {
                        if (!string.IsNullOrEmpty(item.SchemeId))
                        {
                            schemeId = item.SchemeId;
                            break;
                        }
                    }

                    // With no scheme, the selection comes from the first detail's TemplateId. If
                    // that template isn't in TemplateList, its name falls back to "请选择", while
                    // OldTemplate and Template_Selected keep the id.
                    if (string.IsNullOrEmpty(schemeId))
                    {
                        G_Model.OldTemplateCode = string.Empty;
                        // Takes the first detail with a TemplateId. For example, rows with
                        // TemplateId "", "T1" and "T2" select "T1". The old and current selection
                        // are set together, so the first SelectedTemplate call sees no change.
                        G_Model.OldTemplate = G_Model.Template_Selected =
                            pageList.Any(m => !string.IsNullOrEmpty(m.TemplateId))
                                ? pageList.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId
                                : "请选择";
                        G_Model.CurTemplateCode = string.Empty;

                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected) && !G_Model.Template_Selected.Equals("请选择"))
                        {
                            G_Model.Template_SelectedName = G_Model.TemplateList.ToList().Find((m) =>
                            {
                                return m.Key == G_Model.Template_Selected;
                            })?.Value;
                            if (string.IsNullOrWhiteSpace(G_Model.Template_SelectedName))
                            {
                                G_Model.Template_SelectedName = "请选择";
                            }
                            ChangeColor();
                        }
                        else
                        {
                            // No template was found, so the display name and the old selection
                            // both fall back to the placeholder.
                            G_Model.OldTemplate = G_Model.Template_SelectedName = "请选择";
                        }
                        InitPickValueById();
                    }
                    // The entity is looked up by Code among the custom scheme entries, and the old
                    // entity, old code and current code are all set to it. If no entry matches,
                    // the name becomes the placeholder and the old code is cleared. OldTemplate is
                    // also reset to the placeholder, while Template_Selected keeps the template
                    // id.
                    if (!string.IsNullOrEmpty(schemeId))
                    {
                        //自定义选项的编码设置为空字符串 避免切换时候 重复加载 （符合情况下模块选择最新的方案修改  这时候自定义选项还没有改变）
                        G_Model.OldTemplateCode = string.Empty;
                        G_Model.OldTemplate = G_Model.Template_Selected =
                            pageList.Any(m => !string.IsNullOrEmpty(m.TemplateId))
                                ? pageList.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId
                                : "请选择";
                        
                        if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected))
                        {
                            List<PullDownListEntity> schemes = CreateCustomSelect(true);
                            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity = schemes.Find((m) =>
                            {
                                return m.Code == schemeId;
                            });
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
                // The loading modal is popped in case one is showing. The exception is then logged
                // and rethrown, so it reaches the caller, the constructor included.
                Device.BeginInvokeOnMainThread(
                    () =>
                    {
                        Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();
                    }
                );
                _logger.Logger_Error(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Clears the current item, hides both kinds of sheet and slides the panel for the point
        /// type back down. Exceptions are logged and rethrown.
        /// </summary>
        public override void HideSheetMethod(Object param)
        {
            try
            {
                CurrentItem = null;
                G_DialogModal = false;
                IsShowTypeDesignAndCustomScheme = false;
                JudgePointTypeDown();
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
                throw;
            }
        }

    }
}
