/*
 * Base view model for a page that links a point (held in G_Model) to a material template and edits
 * the material rows built from it. InitPicker fills G_Model.TemplateList for the point type, and
 * InitList then loads the point's saved rows, works out the selected template from them and
 * resolves its entry. Picking another template runs SelectedTemplate, which asks the subclass
 * through SwitchTemplate and, if allowed, builds fresh rows in SwitchTemplateData and saves them
 * on a background thread. The design and custom tabs rebuild TemplateList from template libraries
 * or saved schemes, and ChangeColor marks the selected entry after each rebuild. Subclasses supply
 * list loading, validation, saving and the delete and check-all actions.
 */
using JaltaTor.Construct.FormViews;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Subclasses implement the abstract members; the template, scheme and sheet logic below works
    /// through G_Model and calls back into them.
    /// </summary>
    public abstract class AddIndexBaseViewModel : BaseNotifyViewModel
    {
        /// <summary>
        /// Bottom sheet view that AddShowSheetMethod and HideSheetMethod slide; it must be assigned
        /// before either runs, or the null access is caught and logged.
        /// </summary>
        public RelativeLayout G_OperationView;
        /// <summary>
        /// Backing fields are public and can be written directly, and a direct write raises no
        /// change notification.
        /// </summary>
        public AddIndexModel _model = null;
        public MaterialItemModel _currentItem = null;
        public bool _dialogModal = false;
        public bool _isDesignModal = false;

        /// <summary>
        /// Created on the first read of CheckedAllCommand and reused after that.
        /// </summary>
        public ICommand _checkedAllCommand;

        /// <summary>
        /// SwitchTemplateData passes isDelete as true when it hands over rows freshly built for a
        /// new template.
        /// </summary>
        public abstract void LoadList(IList<MaterialDetailModel> sourceList, bool isDelete = false);
        /// <summary>
        /// Returning false cancels the switch, and SelectedTemplate then restores the previous id
        /// and entry.
        /// </summary>
        public abstract Task<bool> SwitchTemplate();

        public abstract void ShowDeleteDialogMethod(object param);
        public abstract void UpdateChecked(RecordModel model);

        public abstract void CheckedAllMethod();

        /// <summary>
        /// Resolved once from BeanFactory when the object is built; SaveMethod pops back to this
        /// page.
        /// </summary>
        private readonly BaiduMapPage BMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        protected readonly IJKlibBll _jkLib = JKlibBll.GetInstance();
        protected readonly IPDlibBll _pdLib = PDlibBll.GetInstance();
        protected readonly IDLlibBll _dlLib = DLlibBll.GetInstance();
        protected readonly IPDMaterialDetailBll _pdMaterial = PDMaterialDetailBll.GetInstance();
        protected readonly IDLMaterialDetailBll _dlMaterial = DLMaterialDetailBll.GetInstance();
        protected readonly IJKMaterialBll _jkMaterial = JKMaterialBll.GetInstance();
        protected readonly IMaterialBll _material = MaterialBll.GetInstance();
        protected readonly ICustomMaterialBll _cusMaterial = CustomMaterialBll.GetInstance();

        protected readonly IMaterialDetailBll _detail = MaterialDetailBll.GetInstance();
        protected readonly IZjPropertyBll _property = ZjPropertyBll.GetInstance();
        protected readonly IZJlibBll _zjLib = ZJlibBll.GetInstance();
        protected readonly IZJMaterialDetailBll _zjMaterial = ZJMaterialDetailBll.GetInstance();
        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();

        /// <summary>
        /// Filled by InitPickerSource, which only appends, so a second call adds every entry again.
        /// </summary>
        private List<PullDownListEntity> _supplierPickerSource = new List<PullDownListEntity>();

        private List<PullDownListEntity> _statePickerSource = new List<PullDownListEntity>();

        protected AddIndexBaseViewModel()
        {

        }

        /// <summary>
        /// 是否方案模式 
        /// </summary>
        private bool _gSchemeModal = false;
        /// <summary>
        /// Each G_ setter stores the value and raises PropertyChanged with the property name, even
        /// when the value has not changed.
        /// </summary>
        public virtual bool G_SchemeModal
        {
            get
            {
                return _gSchemeModal;
            }
            set
            {
                _gSchemeModal = value;
                OnPropertyChanged("G_SchemeModal");
            }
        }

        /// <summary>
        /// 底部蒙版
        /// </summary>
        public virtual bool G_DialogModal
        {
            get
            {
                return _dialogModal;
            }
            set
            {
                _dialogModal = value;
                OnPropertyChanged("G_DialogModal");
            }
        }

        private bool _gIsChildMoudle = false;

        public virtual bool G_IsChildMoudle
        {
            get { return _gIsChildMoudle; }
            set
            {
                _gIsChildMoudle = value;
                OnPropertyChanged("G_IsChildMoudle");
            }
        }

        /// <summary>
        /// 底部操作菜单类型 true-设计切换 false-菜单添加
        /// </summary>
        public virtual bool G_IsDesignModal
        {
            get { return _isDesignModal; }
            set
            {
                _isDesignModal = value;
                OnPropertyChanged("G_IsDesignModal");
            }
        }

        public virtual AddIndexModel G_Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("G_Model");
            }
        }

        public virtual MaterialItemModel CurrentItem
        {
            get { return _currentItem; }
            set
            {
                _currentItem = value;
                OnPropertyChanged("CurrentItem");
            }
        }

        /// <summary>
        /// Static and typed to the base class, so every subclass logs under the same logger.
        /// </summary>
        protected static readonly ILogger _logger = LoggerFactory.GetLogger(typeof(AddIndexBaseViewModel));

        //检查初始化
        public virtual void InitList()
        {
            // G_Model must be set; a null model throws inside the try, which pops the modal and
            // logs.
            try
            {
                // With an empty PointId nothing is loaded and the current template selection stays
                // as it is.
                if (!string.IsNullOrEmpty(G_Model.PointId))
                {
                    List<MaterialDetailModel> list = _detail.GetMaterialDetailModelsByPointId(G_Model.PointId);
                    LoadList(list);
                    // The first saved row with a TemplateId sets both the current and the old
                    // template, so SelectedTemplate sees no change after loading; with no such row
                    // both get the placeholder "请选择".
                    G_Model.OldTemplate = G_Model.Template_Selected = list.Any(m => !string.IsNullOrEmpty(m.TemplateId))
                        ? list.FirstOrDefault(m => !string.IsNullOrEmpty(m.TemplateId)).TemplateId : "请选择";

                    // Both values the line above can produce are non-blank unless the TemplateId
                    // is made only of spaces, so the else branch is reached only then.
                    // TemplateList must already be filled, as InitPicker does.
                    if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected))
                    {
                        // The stored id is resolved against the current TemplateList; if the id is
                        // not in the list, the name falls back to the placeholder while the id and
                        // OldTemplate stay equal, so a template that was removed shows as unselected.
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

                    // Runs even when the selection is the placeholder; if the lookup finds
                    // nothing, the entry and name set above remain.
                    this.InitPickValueById();
                }
            }
            catch (Exception ex)
            {
                // Closes the top custom modal on the UI thread, so a loading overlay is not left
                // open after a failure.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string details = "method:InitList, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        public virtual void InitPicker()
        {
            // A non-empty TemplateList counts as already loaded; a null or empty list triggers a
            // new query.
            if (G_Model.TemplateList != null && G_Model.TemplateList.Count > 0)
            {
                return;
            }

            InitPickValue();
        }

        private void InitPickValue()
        {
            var list = new List<PullDownListEntity>();
            // Point types not listed leave the list empty, so TemplateList becomes an empty
            // collection. The gas types filter by point type, while the others search with
            // G_Model.Information.
            switch (G_Model.PointType)
            {
                case PointType.PSMETER:
                    list = _jkLib.SearchList(G_Model.Information).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
                case PointType.ELEMENTBOX:
                    // Entries for this type show the template code in brackets after the name.
                    list = _pdLib.SearchList(G_Model.Information).Select(t => new PullDownListEntity() { Value = t.TemplateName + "(" + t.TemplateCode + ")", Key = t.Id }).ToList();
                    break;
                case PointType.POWERLINE:
                    list = _dlLib.SearchList(G_Model.Information).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
                case PointType.GASMETER:
                case PointType.JZLINK:
                case PointType.GASBACKUPSTATION:
                    list = _zjLib.SearchList(G_Model.PointType).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
            }

            // TemplateList is replaced rather than changed in place, and ChangeColor then marks
            // the current selection in the new items.
            G_Model.TemplateList = new ObservableCollection<PullDownListEntity>(list);
            ChangeColor();
        }

        /// <summary>
        /// Wraps the id in single quotes and doubles any quote inside it, with null treated as
        /// empty; for example ab'c becomes 'ab''c'. This is the form passed to the
        /// GetListByIdsAndVersion lookups.
        /// </summary>
        private static string QuoteId(string id)
        {
            return "'" + (id ?? string.Empty).Replace("'", "''") + "'";
        }

        public void InitPickValueById()
        {
            // Uses the same point type split and the same label format as InitPickValue, but looks
            // up only the selected id.
            var list = new List<PullDownListEntity>();
            switch (G_Model.PointType)
            {
                case PointType.PSMETER:
                    list = _jkLib.GetListByIdsAndVersion(QuoteId(G_Model.Template_Selected)).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
                case PointType.ELEMENTBOX:
                    list = _pdLib.GetListByIdsAndVersion(QuoteId(G_Model.Template_Selected)).Select(t => new PullDownListEntity() { Value = t.TemplateName + "(" + t.TemplateCode + ")", Key = t.Id }).ToList();
                    break;
                case PointType.POWERLINE:
                    list = _dlLib.GetListByIdsAndVersion(QuoteId(G_Model.Template_Selected)).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
                case PointType.GASMETER:
                case PointType.JZLINK:
                case PointType.GASBACKUPSTATION:
                    list = _zjLib.GetListByIdsAndVersion(QuoteId(G_Model.Template_Selected)).Select(t => new PullDownListEntity() { Value = t.TemplateName, Key = t.Id }).ToList();
                    break;
            }

            // When the id matches no template, the selected entry and name are left unchanged.
            if (list.Count <= 0)
                return;

            // The match becomes both the current and the old entry, so a declined switch in
            // SelectedTemplate restores this same entry.
            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity = list[0];
            G_Model.Template_SelectedName = G_Model.Template_SelectedEntity.Value;
            G_Model.Template_Selected = G_Model.Template_Selected;
        }

        /// <summary>
        /// Metadata values serve as both Key and Value, so a picker selection gives the display
        /// text directly.
        /// </summary>
        protected void InitPickerSource()
        {
            //供应商
            var surveyMetaData = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLGJF");
            PullDownListEntity pullDownListEntity = null;
            foreach (var pden in surveyMetaData)
            {
                pullDownListEntity = new PullDownListEntity();
                pullDownListEntity.Key = pden.Value;
                pullDownListEntity.Value = pden.Value;
                SupplierPickerSource.Add(pullDownListEntity);
            }

            //电表运行状态(电表设备状态)
            var surveyMetaDataByType = MetaDataUtils
                        .GetSurveyMetaDataByType("electricMeta", "DQSBZT")
                        .FindAll(x => x.Value != "换装");
            foreach (var pden in surveyMetaDataByType)
            {
                pullDownListEntity = new PullDownListEntity();
                pullDownListEntity.Key = pden.Value;
                pullDownListEntity.Value = pden.Value;
                StatePickerSource.Add(pullDownListEntity);
            }
        }

        /// <summary>
        /// Plain list with no change notification; the picker sees only what is present when it
        /// binds.
        /// </summary>
        public List<PullDownListEntity> SupplierPickerSource {
            get
            {
                return _supplierPickerSource;
            }
            set
            {
                _supplierPickerSource = value;
            }
        }

        public List<PullDownListEntity> StatePickerSource {
            get
            {
                return _statePickerSource;
            }
            set
            {
                _statePickerSource = value;
            }
        }

        /// <summary>
        /// Marks the selected TemplateList entry green and all others white. Custom schemes are
        /// matched by Code, design templates by Key. In any other mode nothing is highlighted.
        /// TemplateList must not be null.
        /// </summary>
        public void ChangeColor()
        {

            // CreateCustomSelect sets Code to the scheme id, so this branch covers a selected
            // custom scheme; design entries built by InitPickValue leave Code unset.
            if (!string.IsNullOrWhiteSpace(G_Model.Template_SelectedEntity?.Code))
            {
                var entities = new List<PullDownListEntity>();
                foreach (var item in G_Model.TemplateList)
                {
                    if (item.Code == G_Model.Template_SelectedEntity.Code)
                    {
                        item.BackgroundColor = "#4fca8a";
                        // The list item replaces the selected entity only if the current entity is
                        // not already green, so after a rebuild an entity still green from the old
                        // list stays as it is.
                        if (G_Model.Template_SelectedEntity == null || G_Model.Template_SelectedEntity.BackgroundColor == null || !G_Model.Template_SelectedEntity.BackgroundColor.Equals("#4fca8a"))
                        {
                            G_Model.Template_SelectedEntity = item;
                        }
                    }
                    else
                    {
                        item.BackgroundColor = "#FFFF";
                    }
                    entities.Add(item);
                }

            }
            else if (!string.IsNullOrWhiteSpace(G_Model.Template_Selected) && G_Model.WebSchemeEnum == SchemeEnum.DESIGN)
            {
                var entities = new List<PullDownListEntity>();
                foreach (var item in G_Model.TemplateList)
                {
                    if (item.Key == G_Model.Template_Selected)
                    {
                        item.BackgroundColor = "#4fca8a";
                        if (G_Model.Template_SelectedEntity == null || G_Model.Template_SelectedEntity.BackgroundColor == null || !G_Model.Template_SelectedEntity.BackgroundColor.Equals("#4fca8a"))
                        {
                            G_Model.Template_SelectedEntity = item;
                        }
                    }
                    else
                    {
                        item.BackgroundColor = "#FFFF";
                    }
                    entities.Add(item);
                }
            }
            else
            {
                // No code and not in design mode: every entry is reset to white.
                foreach (var item in G_Model.TemplateList)
                {
                    item.BackgroundColor = "#FFFF";
                }
            }
        }

        /// <summary>
        /// Each read of these properties builds a new SafeCommand; only CheckedAllCommand keeps one
        /// instance.
        /// </summary>
        public SafeCommand HideSheetCommand => new SafeCommand(HideSheetMethod);

        public SafeCommand AddToMaterialCommand => new SafeCommand(AddToMaterialMethod);

        public SafeCommand AddToModuleCommand => new SafeCommand(AddToModuleMethod);

        public SafeCommand SaveMaterialCommand => new SafeCommand(SaveMethod);

        public SafeCommand DeleteCommand => new SafeCommand(ShowDeleteDialogMethod);

        public SafeCommand HeadClickCommand => new SafeCommand(HeadClickMethod);

        public SafeCommand SureDeleteCommand => new SafeCommand(SureDeleteMethod);

        public ICommand CheckedAllCommand => _checkedAllCommand ?? (_checkedAllCommand = new Command(CheckedAllMethod));

        /// <summary>
        /// The argument must be a MaterialItemModel; it toggles that row's expanded state.
        /// </summary>
        public virtual void HeadClickMethod(object obj)
        {
            (obj as MaterialItemModel).IsOpen = !(obj as MaterialItemModel).IsOpen;
        }

        public abstract void SureDeleteMethod(object param);

        public abstract void AddToMaterialMethod(object obj);

        public abstract bool Validate(bool isSubmit = false);

        public abstract void SaveCurrentData();

        /// <summary>
        /// Builds new detail rows for G_Model.Template_Selected, giving each a new GUID without
        /// dashes. Blank quantity text counts as 0, and text that is not a number throws from
        /// Decimal.Parse. The rows go to LoadList with isDelete true.
        /// </summary>
        protected void SwitchTemplateData()
        {
            var selected = G_Model.Template_Selected;
            // A null selection returns before anything is changed, including OldTemplate.
            if (selected == null)
                return;

            // OldTemplate is updated before the rows are built, so a later SelectedTemplate call
            // with the same id returns early; its code and entry go with it, for a declined switch
            // to give back.
            G_Model.OldTemplate = selected;
            G_Model.OldTemplateCode = G_Model.CurTemplateCode;
            G_Model.OldTemplate_SelectedEntity = G_Model.Template_SelectedEntity;
            List<MaterialDetailModel> list = new List<MaterialDetailModel>();

            switch (G_Model.PointType)
            {
                case PointType.PSMETER:
                    // Rows carry the source's ParentId, which refers to the parent's MaterialId;
                    // the loop below turns it into the parent row's new Id.
                    list = _jkMaterial.GetAllExtend().Where(m => m.JkId == selected.ToString())
                        .Select(m => new MaterialDetailModel
                        {
                            Id = Guid.NewGuid().ToString("N"),
                            MaterialId = m.MaterialId,
                            TemplateId = m.JkId,
                            Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(m.MaterialNum) ? "0" : m.MaterialNum),
                            ParentId = m.ParentId,
                            MaterialType = m.MaterialType,
                            Part = m.PartsType
                        }).ToList();

                    // 重新赋值父零件ID
                    foreach (var detailModel in list)
                    {
                        // Example: a row with ParentId "M1" and a row with MaterialId "M1" and Id
                        // "g1" give ParentId "g1". If several rows share that MaterialId, the
                        // first one wins; if none matches, FirstOrDefault returns null and reading
                        // Id throws.
                        if (!string.IsNullOrEmpty(detailModel.ParentId))
                        {
                            detailModel.ParentId = list
                                .FirstOrDefault(t => t.MaterialId == detailModel.ParentId).Id;
                        }
                    }
                    break;
                case PointType.ELEMENTBOX:
                    // Box and line templates give flat rows of type Template with no parent link.
                    list = _pdMaterial.GetAll().Where(m => m.PDId == selected.ToString())
                        .Select(m => new MaterialDetailModel
                        {
                            Id = Guid.NewGuid().ToString("N"),
                            MaterialId = m.MaterialId,
                            TemplateId = m.PDId,
                            Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(m.MaterialNum) ? "0" : m.MaterialNum),
                            MaterialType = MaterialType.Template,
                            Part = Part.elementmeter
                        }).ToList();
                    break;
                case PointType.POWERLINE:
                    list = _dlMaterial.GetAll().Where(m => m.DLId == selected.ToString())
                        .Select(m => new MaterialDetailModel
                        {
                            Id = Guid.NewGuid().ToString("N"),
                            MaterialId = m.MaterialId,
                            TemplateId = m.DLId,
                            Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(m.MaterialNum) ? "0" : m.MaterialNum),
                            MaterialType = MaterialType.Template,
                            Part = Part.elementmeter
                        }).ToList();
                    break;
                case PointType.GASMETER:
                case PointType.JZLINK:
                    // These two gas types read flat rows from the same detail table, filtered by
                    // ZJId.
                    list = _zjMaterial.GetAll().Where(m => m.ZJId == selected.ToString())
                        .Select(m => new MaterialDetailModel
                        {
                            Id = Guid.NewGuid().ToString("N"),
                            MaterialId = m.MaterialId,
                            TemplateId = m.ZJId,
                            Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(m.MaterialNum) ? "0" : m.MaterialNum),
                            MaterialType = MaterialType.Template,
                            Part = Part.elementmeter
                        }).ToList();
                    break;
                case PointType.GASBACKUPSTATION:
                    {
                        // The records returned here each become a Component row whose MaterialId
                        // is the record Id; their extension materials are fetched in one call for
                        // all those ids.
                        var childalls = _zjLib.GetZjlibsAndChildsById(selected);
                        var zjId = childalls.Select(t => t.Id).ToList();
                        var templateZjExes = _material.GetMaterialTemplateZjExsByIdList(zjId);

                        MaterialDetailModel detailModel = null;
                        MaterialDetailModel childdetailModel = null;

                        // 添加系统ID为零部件数据
                        foreach (var zJlib in childalls)
                        {
                            detailModel = new MaterialDetailModel
                            {
                                Id = Guid.NewGuid().ToString("N"),
                                MaterialId = zJlib.Id,
                                TemplateId = selected,
                                Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(zJlib.Num) ? "0" : zJlib.Num),
                                ParentId = zJlib.ParenId,
                                MaterialType = MaterialType.Component,
                                Part = Part.backupstation
                            };

                            list.Add(detailModel);

                            // Each extension row of this component becomes an Appurtenance row
                            // whose ParentId is already the component row's new Id.
                            foreach (var m in templateZjExes.Where(t => t.ZjId == zJlib.Id))
                            {
                                childdetailModel = new MaterialDetailModel
                                {
                                    Id = Guid.NewGuid().ToString("N"),
                                    MaterialId = m.Id,
                                    TemplateId = selected,
                                    Quantity = Decimal.Parse(String.IsNullOrWhiteSpace(m.MaterialNum) ? "0" : m.MaterialNum),
                                    ParentId = detailModel.Id,
                                    MaterialType = MaterialType.Appurtenance,
                                    Part = Part.backupstation
                                };

                                list.Add(childdetailModel);
                            }
                        }

                        // 重新赋值父零件ID
                        foreach (var detailModel1 in list)
                        {
                            // Appurtenance rows are skipped because their ParentId is already a
                            // row Id. A component's ParenId is a record id and is mapped to the
                            // row whose MaterialId equals it.
                            if (!string.IsNullOrEmpty(detailModel1.ParentId) && detailModel1.MaterialType != MaterialType.Appurtenance)
                            {
                                detailModel1.ParentId = list
                                    .FirstOrDefault(t => t.MaterialId == detailModel1.ParentId).Id;
                            }
                        }
                    }

                    break;
            }

            // This runs on the background thread started by ChangeSelect.
            LoadList(list, true);
        }

        /// <summary>
        /// async void, so callers cannot await it, and errors are only logged. While G_Model.IsInit
        /// is true, selection changes are ignored.
        /// </summary>
        public virtual async void SelectedTemplate()
        {
            try
            {
                // 同一个不修改,判断是否有新增记录，避免方案切换错误
                if (G_Model.IsInit || G_Model.Template_Selected == G_Model.OldTemplate) return;

                // The subclass decides whether the switch goes ahead; if not, both the id and the
                // entry go back to the values kept by SwitchTemplateData or InitPickValueById.
                if (!await SwitchTemplate())
                {
                    G_Model.Template_Selected = G_Model.OldTemplate;
                    G_Model.Template_SelectedEntity = G_Model.OldTemplate_SelectedEntity;
                    return;
                }

                // ChangeSelect is async void, so this task ends when ChangeSelect reaches its
                // first await, not when the rows are saved. ChangeSelect catches its own errors.
                await Task.Run(() => { ChangeSelect(); });
            }
            catch (Exception ex)
            {
                string details = "method:SelectedTemplate, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Shows the loading modal, then builds the new rows and saves them in that order, so the
        /// save sees the new template's rows. The finally block closes the modal even when either
        /// step throws.
        /// </summary>
        protected virtual async void ChangeSelect()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...");
            });
            try
            {
                await Task.Run(() =>
                {
                    SwitchTemplateData();
                    SaveCurrentData();
                });
            }
            catch (Exception ex)
            {
                string details = "method:ChangeSelect, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
            finally
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            }
        }

        /// <summary>
        /// A null item is ignored. Otherwise the item becomes CurrentItem, the mask is shown in
        /// add-menu mode, and the sheet moves up by its own height over 400 ms.
        /// </summary>
        public virtual void AddShowSheetMethod(MaterialItemModel obj)
        {
            try
            {
                if (obj == null)
                    return;

                CurrentItem = obj;
                G_DialogModal = true;
                G_IsDesignModal = false;

                // 显示菜单页面
                G_OperationView.TranslateTo(0, -G_OperationView.Height, 400);
            }
            catch (Exception ex)
            {
                string details = "method:AddShowSheetMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Clears CurrentItem and moves the sheet back to its rest position; later actions that
        /// read CurrentItem need the sheet shown again.
        /// </summary>
        public virtual void HideSheetMethod(object param)
        {
            try
            {
                CurrentItem = null;
                G_DialogModal = false;
                G_OperationView.TranslateTo(0, 0, 400);
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(ex);
            }
        }

        /// <summary>
        /// Uses the non-submit validation and saves before opening AddModule. The page gets the
        /// point, the part type of CurrentItem and the selected template id, so CurrentItem must be
        /// set.
        /// </summary>
        public virtual void AddToModuleMethod(object obj)
        {
            try
            {
                if (Validate())
                {
                    SaveCurrentData();

                    AddModule addModule = BeanFactory.Instance().GetBean<AddModule>(typeof(AddModule));
                    addModule.pointId = G_Model.PointId;
                    addModule.partType = CurrentItem.PartType;
                    addModule.templateId = G_Model.Template_Selected;
                    Push(addModule);
                }
            }
            catch (Exception ex)
            {
                string details = "method:AddToModuleMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Runs the submit validation, saves, waits for the user to close the success alert, and
        /// then returns to the map page.
        /// </summary>
        public virtual async void SaveMethod(object param)
        {
            try
            {
                if (Validate(true))
                {
                    SaveCurrentData();
                    await AlertAwait("保存成功!");
                    PopToPage(BMapPage);
                }
            }
            catch (Exception ex)
            {
                string details = "method:SaveMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// The save runs before the question, so the data is saved even when the user answers "否".
        /// </summary>
        public async void ReplaceMaterialHandle(RecordModel recordModel)
        {
            try
            {
                SaveCurrentData();

                bool result = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否替换物料操作？", "是", "否");
                if (!result)
                {
                    return;
                }

                ReplaceMaterial replaceMaterial = BeanFactory.Instance().GetBean<ReplaceMaterial>(typeof(ReplaceMaterial));
                replaceMaterial._pointId = G_Model.PointId;
                replaceMaterial._recordModel = recordModel;
                Push(replaceMaterial);
            }
            catch (Exception ex)
            {
                string details = "method:ReplaceMaterialHandle, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// The alert is not awaited, so this returns before the user closes it; AlertAwait waits
        /// for it.
        /// </summary>
        public virtual void Alert(string message)
        {
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", message, "确定");
        }

        public virtual async Task AlertAwait(string message)
        {
            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", message, "确定");
        }

        /// <summary>
        /// Returns true for "确定" and false for "取消".
        /// </summary>
        public virtual async Task<bool> Comfirm(string message)
        {
            bool result = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", message, "确定", "取消");
            return result;
        }

        public SafeCommand TypeDesignTapCommand => new SafeCommand(TypeDesignTapHandle);

        /// <summary>
        /// Does nothing when design mode is already active; otherwise it sets the three scheme
        /// flags and reloads the design templates. Unlike InitPicker, this reload runs even when a
        /// list exists.
        /// </summary>
        private void TypeDesignTapHandle(object obj)
        {
            try
            {
                if (G_Model.WebSchemeEnum == SchemeEnum.DESIGN)
                {
                    return;
                }

                G_Model.LastSchemeEnum = SchemeEnum.DESIGN;
                G_Model.WebSchemeEnum = SchemeEnum.DESIGN;
                G_Model.CustomSchemeEnum = SchemeEnum.UNCUSTOM;

                InitPickValue();
            }
            catch (Exception ex)
            {
                string details = "method:TypeDesignTapHandle, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }

        public SafeCommand CustomTabCommand => new SafeCommand(CustomTabHandle);

        /// <summary>
        /// With a null argument the tab is not rebuilt if custom was the last mode; a non-null
        /// argument always rebuilds it. Scheme entries are then listed without deleted ones and
        /// recoloured.
        /// </summary>
        protected void CustomTabHandle(object obj)
        {
            try
            {
                if (obj == null && G_Model.LastSchemeEnum == SchemeEnum.CUSTOM)
                {
                    return;
                }
                G_Model.WebSchemeEnum = SchemeEnum.OWN;
                G_Model.CustomSchemeEnum = SchemeEnum.CUSTOM;
                G_Model.LastSchemeEnum = G_Model.CustomSchemeEnum;

                var list = CreateCustomSelect(false);

                G_Model.TemplateList = new ObservableCollection<PullDownListEntity>(list);
                ChangeColor();
            }
            catch (Exception ex)
            {
                string details = "method:CustomTabHandle, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(details, ex));
            }
        }
        /// <summary>
        /// Key holds the scheme's template id and Code the scheme id, which ChangeColor and
        /// DeleteCustomScheme use. ShowFlag depends only on the user's role, so it is the same for
        /// every entry.
        /// </summary>
        protected List<PullDownListEntity> CreateCustomSelect(bool isSeachDel)
        {
            var list = _schemeInfoBll.GetSchemeInfosBySearchInfo(G_Model.Information, isSeachDel).Select(t =>
            {
                var p = new PullDownListEntity()
                {
                    Value = t.SchemeName,
                    Key = t.TemplateId,
                    Code = t.Id
                };
                if (UserRoleUtils.IsSchemeRole())
                {
                    p.ShowFlag = true;
                }
                else
                {
                    p.ShowFlag = false;
                }

                return p;
            }).ToList();
            return list;
        }


        /// <summary>
        /// 删除方案，并上传删除记录
        /// </summary>
        /// <param name="pullDownListEntity"></param>
        public async void DeleteCustomScheme(PullDownListEntity pullDownListEntity)
        {
            try
            {
                // The _isCommnadBusy flag blocks a second delete while the confirmation is open;
                // the finally block clears it.
                if (_isCommnadBusy)
                {
                    return;
                }

                _isCommnadBusy = true;
                var result = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否确定删除该方案？", "确定", "取消");
                if (result)
                {
                    _schemeInfoBll.DeleteSchemeInfo(pullDownListEntity.Code);
                    _schemeInfoBll.DeleteSchemeMaterial(pullDownListEntity.Code);
                    this.G_Model.TemplateList.Remove(pullDownListEntity);

                    var ids = new List<string>();
                    ids.Add(pullDownListEntity.Code);
                    await SchemeService.GetInstance().DeleteSchemeInfo(ids);
                }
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


    }
}
