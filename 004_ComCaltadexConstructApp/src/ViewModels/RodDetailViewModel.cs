/*
 * Runs the rod (pole/tower) detail page of the construction survey map, from loading a point's
 * record to saving it. The constructor loads or initializes the rod record for a point, then
 * builds the pickers and fills in their defaults. It also creates the voice and photo attachment
 * helpers and fills the linked loop layout, in an order where each step reads what the step before
 * it produced. SubmitHandle validates the rod, saves the point, its segments and its attachments,
 * updates the map pin code and rewrites any transformer relations that refer to this rod. State is
 * shared through pageModel, LinkageLayout and the values reached through bMapPage (lastPoint,
 * surveyState, MapView).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Com.Caltadex.App.CommonUtils;
using System.Text.RegularExpressions;
using Com.Caltadex.App.UIControlViews;
using System.Timers;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms.CaltadexMap;
using JaltaTor.Construct.FormViews;
using Com.Caltadex.App.Log;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class RodDetailViewModel : BasePointDetialViewModel
    {
        //杆塔页面数据缓存
        public RodDetailPageModel pageModel { get; set; }

        //线段
        private List<LoopDetailForConstruct> _loopDetailList;
        public String CityGroupId { get; set; }
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        public readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly IRodBLL _rodBll = RodBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// Loop layout control: each child is a LinkageStackLayoutForConstruct row whose first
        /// child holds a picker, and the number of rows follows the rod's loop number.
        /// </summary>
        public LinkageLayoutForConstruct LinkageLayout;
        /// <summary>
        /// Starts false, so the first UpateSortModePickSource call with notInit true only sets this
        /// flag and returns without recomputing.
        /// </summary>
        private bool _isUpdateSortModel;

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(RodDetailViewModel));
        public RodDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, String parentid, String cityGroupId)
        {
            CityGroupId = cityGroupId;
            LinkageLayout = linkageLayout;
            pageModel = new RodDetailPageModel();
            //获取当前点的信息
            pageModel.currentPoint = curPoint;
            pageModel.Rod = _projectBll.GetRodDetailByMainId(curPoint.Id);
            // A null Code is treated as no saved detail for this point, so the caller's parent id
            // is attached to the point and the page is marked NotClickPoint.
            if (pageModel.Rod.Code == null)
            {
                curPoint.Parent = parentid;
                pageModel.NotClickPoint = true;
            }
            // InitMain receives the previously saved point (bMapPage.lastPoint) along with the
            // current point and replaces the loaded rod with its result.
            pageModel.Rod = _rodBll.InitMain(pageModel.Rod, curPoint, bMapPage.lastPoint);
            // Only a rod that does not exist yet gets its altitude defaulted from the latest
            // location update; existing rods keep their stored value.
            if (!pageModel.Rod.isExistence)
            {
                pageModel.Rod.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
            }

            // Attachments must be prepared here, because the voice and photo helpers below index
            // Rod.Attachments by group key.
            _attachmentBll.InitAttacheDetail(pageModel.Rod);
            // ParentPicker has to be built before InitPickerDefineValue, which uses its first key
            // as the default parent.
            List<PullDownListEntity> pickerDataSource = _surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 0);
            pageModel.ParentPicker = _surveyBll.ParentInfo(pickerDataSource);
            // Pickers are built before their defaults are set and before InitLinkLayout, which
            // hands the voltage, line type, line model and line state sources to the layout.
            InitPickerSource();
            InitPickerDefineValue();
            // IsEnable, taken from the survey state, is passed to every helper and layout column
            // so that they all follow the same edit or read-only state.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);

            pageModel.Notes = new Dictionary<string, string>();
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.Rod.Attachments["1"], pageModel.IsEnable);
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.Rod.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.Rod.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.Rod.Attachments["青苗补偿"], pageModel.IsEnable);
            // The layout columns are set first, then the rows are loaded, and only then does
            // InitShow count rows and read their pickers to decide whether sort mode is shown.
            InitLinkLayout();
            InitLinkageLayoutData();
            InitShow();
            // Cleared after every init step, so the flag that GetPointInfo passes on starts false
            // for a freshly opened page.
            pageModel.Rod.IsRodeStateModify = false;
        }

        #region 接口
        /// <summary>
        /// Each read creates a new SafeCommand around FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle); } }
        #endregion

        #region 操作
        /// <summary>
        /// Returns false on a fast double tap or failed validation, and true once everything is
        /// saved; any exception is logged with the rod and rethrown.
        /// </summary>
        public override bool SubmitHandle(object param)
        {
            try
            {
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return false;
                }

                // The point carries the bifurcate flag into SavePointAndSegment, so it is copied
                // from the rod before saving; InitPickerDefineValue copies in the opposite
                // direction.
                pageModel.currentPoint.IsBifurcate = pageModel.Rod.IsBifurcate;
                if (!ValidationDatas(pageModel.Rod))
                {
                    return false;
                }
                List<CellModelInfoForPoint> lstPile = _rodBll.ConvertPileInstanceToDynamic(pageModel.Rod);
                // Segments are rebuilt from the current layout rows and the rod's parent, so edits
                // made in the loop layout are included in the save.
                _loopDetailList = _loopBll.GetCellModelSegmentList(LinkageLayout, pageModel.Rod.Parent);

                // Set before saving so the next new rod's InitMain receives this point as the
                // previous one.
                bMapPage.lastPoint = pageModel.currentPoint;
                _surveyBll.SavePointAndSegment(lstPile, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName, _loopDetailList);
                // The add-image placeholder entry is removed from each of the three photo groups
                // so it is not saved as a real attachment.
                pageModel.Rod.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Rod.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Rod.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");

                // Voice file and notes are merged into the notes dictionary under group key "1"
                // before all attachments are saved together.
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.Rod);
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.Rod.Attachments, pageModel.Notes);

                // Runs after the save so the map pin shows the rod code that was just stored.
                bMapPage.baiduMapViewModel.UpdateOrAddPileCode(pageModel.Rod.RodCode, pageModel.currentPoint, bMapPage);
                UpdateTransformRelationRodCode();
                return true;
            }
            catch (Exception ex)
            {
                string details = string.Format("method: SubmitHandleForRodDetailVlewModel, details:currentPoint:{0}, ex:{1} Sumit handle for rod detail view model failed", pageModel.Rod, ex.Message);
                // Wraps the message and the original exception for the log, then rethrows so the
                // caller still sees the failure.
                Logger.Logger_Error(new Exception(details, ex));
                throw ex;
            }
        }
        /// <summary>
        /// 新增物资
        /// </summary>
        public override void AddMaterialHandle()
        {
            // Builds the point summary (which also stops audio playback) and pushes the material
            // page with it.
            PointInformation pointInformation = GetPointInfo();
            AddMaterialIndex addMaterialIndex = BeanFactory.Instance().GetBean<AddMaterialIndex>(typeof(AddMaterialIndex));
            addMaterialIndex.pointInfo = pointInformation;
            Push(addMaterialIndex);
        }
        /// <summary>
        /// 查看已经输入的物资
        /// </summary>
        /// <param name="obj"></param>
        protected override void ViewMaterialHandle(object obj)
        {
            // Uses the same summary as AddMaterialHandle; the only difference is EditFlag being
            // cleared.
            PointInformation pointInformation = GetPointInfo();
            //编辑物料 限制他只能改数量
            pointInformation.EditFlag = false;
            AddMaterialIndex addMaterialIndex = BeanFactory.Instance().GetBean<AddMaterialIndex>(typeof(AddMaterialIndex));
            addMaterialIndex.pointInfo = pointInformation;
            Push(addMaterialIndex);
        }
        /// <summary>
        /// Translates the rod's picker keys into display values and gathers the voltages of all
        /// current segments for the material pages.
        /// </summary>
        private PointInformation GetPointInfo()
        {
            PointInformation pointInformation = new PointInformation();
            string voltageValue = string.Empty; int maxVoltage = 0;
            //加载线段信息
            _loopDetailList = _loopBll.GetCellModelSegmentList(LinkageLayout, pageModel.Rod.Parent);
            pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
            //获取最大电压等级
            foreach (var item in _loopDetailList)
            {
                // Null when the segment's voltage key is not in the picker; a null is added to
                // VoltageList at most once, because duplicates are skipped.
                var voltageTemp = pageModel.LineVoltagePicker.FirstOrDefault(t => t.Key == item.LineVoltage)?.Value;
                if (!pointInformation.VoltageList.Contains(voltageTemp))
                    pointInformation.VoltageList.Add(voltageTemp);
                int voltage = CommonHelper.ConvertToInt(voltageTemp);
                // Strict comparison starting from 0 keeps the first of equal values and never
                // selects a voltage that converts to 0 or less. Example: segments with values
                // "10", "35", "10" give VoltageList ["10","35"] and Voltage "35"; with no segments
                // Voltage stays an empty string.
                if (voltage > maxVoltage)
                {
                    maxVoltage = voltage;
                    voltageValue = voltageTemp;
                }
            }
            // Each lookup yields null when the rod's key is absent, for example when read-only
            // mode has emptied that picker.
            string type = pageModel.TypePicker.FirstOrDefault(t => t.Key == pageModel.Rod.RodType)?.Value;
            string material = pageModel.RodMaterialPicker.FirstOrDefault(t => t.Key == pageModel.Rod.RodMaterial)?.Value;
            string subsection = pageModel.SegmentModePicker.FirstOrDefault(t => t.Key == pageModel.Rod.SegmentMode)?.Value;
            string tip = pageModel.RodTipDiameterPicker.FirstOrDefault(t => t.Key == pageModel.Rod.RodTipDiameter)?.Value;
            string height = pageModel.RodHeightPicker.FirstOrDefault(t => t.Key == pageModel.Rod.RodHeight)?.Value;
            string loopNum = pageModel.PullLineNumberPicker.FirstOrDefault(t => t.Key == pageModel.Rod.PullLineNumber)?.Value;
            string state = pageModel.StatePicker.FirstOrDefault(t => t.Key == pageModel.Rod.RodState)?.Value;


            pointInformation.PointId = pageModel.currentPoint.Id;
            pointInformation.PointType = pageModel.currentPoint.Type;
            pointInformation.Type = type;
            pointInformation.Material = material;
            pointInformation.Subsection = subsection;
            pointInformation.Voltage = voltageValue;
            pointInformation.Height = height;
            pointInformation.Radius = tip;
            pointInformation.LoopNum = loopNum;
            pointInformation.RodState = state;
            pointInformation.IsRoedStateModify = pageModel.Rod.IsRodeStateModify;
            pointInformation.CityGroupId = CityGroupId;
            return pointInformation;
        }
        #endregion

        #region 更新变压器关联信息
        /// <summary>
        /// Finds transformer pins on the map, loads each transformer's relation, and rewrites the
        /// main or sub rod code wherever the relation points at this rod's MainId with an older
        /// code. A relation that uses this rod for both ends is updated twice, once per column.
        /// </summary>
        private void UpdateTransformRelationRodCode()
        {
            // A pin whose BindingContext is null gives a null Type and is skipped by the filter.
            var pins = bMapPage.MapView.Pins.Where(p => ((PointInfoForConstruct)p.BindingContext) ?.Type == "transformer");
            if (pins != null && pins.Count() > 0)
            {
                foreach (var pin in pins)
                {
                    var pinBindingContext = (PointInfoForConstruct)pin.BindingContext;
                    var transformRelation = _projectBll.GetTransformerDetailByMainId(pinBindingContext.Id);
                    if (transformRelation.MainRodId == pageModel.Rod.MainId
                        && transformRelation.MainRodCode != pageModel.Rod.RodCode)
                    {
                        _surveyBll.UpdateTransformRelationCode(transformRelation, "MAIN_ROD_CODE", pageModel.Rod.RodCode);
                    }
                    if (transformRelation.SubRodId == pageModel.Rod.MainId
                        && transformRelation.SubRodCode != pageModel.Rod.RodCode)
                    {
                        _surveyBll.UpdateTransformRelationCode(transformRelation, "SUB_ROD_CODE", pageModel.Rod.RodCode);
                    }
                }
            }
        }
        #endregion

        #region 初始化方法
        /// <summary>
        /// Defines the four columns of every loop row, with voltage first; GetNumOf10kv and
        /// SetLinkagePickerChanged read the first child of each row.
        /// </summary>
        private void InitLinkLayout()
        {
            List<LinkageModelForConstruct> lineLayoutModel = new List<LinkageModelForConstruct>();
            lineLayoutModel.Add(new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), pageModel.LineVoltagePicker, false, pageModel.IsEnable));
            lineLayoutModel.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            lineLayoutModel.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModeDataSource, true, pageModel.IsEnable));
            lineLayoutModel.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
            LinkageLayout.ItemsSource = lineLayoutModel;
        }
        /// <summary>
        /// An existing rod loads segments saved under its own MainId; a new rod inherits the loop
        /// list from its parent point and the parent's type.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            string parentId = pageModel.Rod.Parent; 
            List<LoopDetailForConstruct> loopList = new List<LoopDetailForConstruct>();
            if (pageModel.Rod.isExistence)
            {
                parentId = pageModel.Rod.MainId;
                loopList = _loopBll.InitLinkageSegmentData(parentId, "rod");
            }
            else
            {
                loopList = _loopBll.GetInheritsLoopList(parentId, pageModel.Rod.parentType, "rod", false);
            }

            // An empty list leaves ItemsList unchanged instead of replacing it with nothing.
            if (loopList.Count > 0)
            {
                LinkageLayout.ItemsList = loopList;
            }
        }
        /// <summary>
        /// Adjusts the row count to the loop number first, because the 10kV count is taken from the
        /// rows that exist afterwards.
        /// </summary>
        private void InitShow()
        {
            //设置回路层
            InitLoopView();
            //设置是否展示10kv
            if (GetNumOf10kv() > 0)
            {
                pageModel.SortModeBool = true;
            }
            else
            {
                pageModel.SortModeBool = false;
                // Clearing SortMode when the section is hidden keeps ValidationDatas from
                // requiring it and keeps a stale value from being saved.
                pageModel.Rod.SortMode = null;
            }
        }
        /// <summary>
        /// Recomputes the rod's Distance from the given parent point to the current point.
        /// </summary>
        public void ChangeDistance(string parentId)
        {
            PointInfoForConstruct pointInfoModel = _pointBll.FindSinglePointInfo(parentId);
            pageModel.Rod.Distance = _surveyBll.CalDistance(pointInfoModel, pageModel.currentPoint);
        }

        #region 初始化下拉列表控件及赋值
        private void InitPickerSource()
        {
            //杆塔类型--特殊站点不允许渲染水塔和航标灯
            pageModel.TypePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").FindAll(x => x.Key != "4");
            //杆塔状态
            pageModel.StatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT");
            //有无变压器
            pageModel.HasTransformerPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "YW");
            //电压等级
            pageModel.LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ");
            //基础形式
            pageModel.BasicFormPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "JCXS");
            //线路状态
            pageModel.LineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT");
            //拉线数量
            pageModel.PullLineNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "LXSL");
            //旧料处理建议
            pageModel.UseOldMaterialsPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCLLJ");
            //回路数量
            pageModel.LoopNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "HLSL");
            //杆塔尖径
            pageModel.RodTipDiameterPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ");
            //分段方式
            pageModel.SegmentModePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "FDFS");
            //杆塔材质
            pageModel.RodMaterialPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ");
            //杆塔高度
            List<PullDownListEntity> rodHeights = UtilsForViewModelsBase.InitialRodHeightData();
            // True when the rod's height is not one of the standard heights, despite the name.
            bool rodChoseIsExist = rodHeights.Find(x => x.Value == pageModel.Rod.RodHeight) == null;
            // A custom height is appended as a V2 entry whose key and value are both the height.
            // Example: RodHeight "13.5" not in the list becomes entry "13.5"/"13.5" and survives
            // the filter below because its key matches.
            if (!string.IsNullOrEmpty(pageModel.Rod.RodHeight) & rodChoseIsExist)
            {
                PullDownListEntity entity = new PullDownListEntity();
                entity.Value = pageModel.Rod.RodHeight;
                entity.Key = pageModel.Rod.RodHeight;
                entity.ApiVersion = "V2";
                rodHeights.Add(entity);
            }
            // Keeps every V3 height plus a V2 entry only when it is the rod's own current height.
            pageModel.RodHeightPicker = rodHeights.FindAll(x => x.ApiVersion?.ToUpper() == "V3" || (x.Key == pageModel.Rod.RodHeight && x.ApiVersion.ToUpper() == "V2"));

            //排列方式
            pageModel.SortModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "PLFS");
            //回路数等于足以实际渲染的数量
            pageModel.SortModePicker = InitSelectedPickerDataSource(pageModel.SortModeDataSource, pageModel.Rod.SortMode,
                (Math.Abs(int.Parse(string.IsNullOrWhiteSpace(pageModel.Rod.LoopNumber) ? "0" : pageModel.Rod.LoopNumber)) + 1).ToString());
            //线路类型
            pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX");
            //线路型号
            pageModel.LineModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH");
            //是否渲染二分支杆塔
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>() {
                    new PullDownListEntity(){Key = "true",Value = "是"},
                    new PullDownListEntity(){Key = "false",Value = "否"}
            };
            //下拉界面数据处理
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                // In read-only state, a picker is emptied when the rod has no value for it; an
                // empty tip diameter also empties the segment mode, pull line and old material
                // pickers.
                if (string.IsNullOrEmpty(pageModel.Rod.RodMaterial))
                {
                    pageModel.RodMaterialPicker = new List<PullDownListEntity>();
                }
                if (string.IsNullOrEmpty(pageModel.Rod.RodTipDiameter))
                {
                    pageModel.RodTipDiameterPicker = new List<PullDownListEntity>();
                    pageModel.SegmentModePicker = new List<PullDownListEntity>();
                    pageModel.PullLineNumberPicker = new List<PullDownListEntity>();
                    pageModel.UseOldMaterialsPicker = new List<PullDownListEntity>();
                }
                if (string.IsNullOrEmpty(pageModel.Rod.RodHeight))
                {
                    pageModel.RodHeightPicker = new List<PullDownListEntity>();
                }
                if (string.IsNullOrEmpty(pageModel.Rod.LoopNumber))
                {
                    pageModel.LoopNumberPicker = new List<PullDownListEntity>();
                }
            }
        }
        private List<PullDownListEntity> InitSelectedPickerDataSource(List<PullDownListEntity> dataSource, string key, string defaultParent)
        {
            // With no selected key, returns every entry whose ParentValue equals defaultParent,
            // regardless of ApiVersion.
            if (key == null || key == string.Empty)
            {
                return dataSource.FindAll(x => x.ParentValue == defaultParent);
            }
            PullDownListEntity selected = dataSource.Find(x => x.Key == key);
            // An unknown key gives an empty parent, so only V3 entries with an empty ParentValue
            // match; a known key whose ParentValue is null falls back to defaultParent.
            string parentView = selected == null ? string.Empty : selected.ParentValue;
            if (parentView == null) parentView = defaultParent;
            // Returns the V3 siblings of the selected entry plus the selected entry itself when it
            // is V2. Example: key "A" with ParentValue "2" returns all V3 entries under "2", plus
            // "A" if "A" is V2.
            return dataSource.FindAll(x => (x.ParentValue == parentView && x.ApiVersion?.ToUpper() == "V3") || (x.Key == key && x.ApiVersion.ToUpper() == "V2"));
        }
        /// <summary>
        /// 设置其选择的默认值
        /// </summary>
        private void InitPickerDefineValue()
        {

            //如果不是编辑状态，直接返回
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState)) return;
            // Runs only in edit state: each empty field gets a default, either the first entry or
            // the entry matching the literal, and stays null when the picker has no such entry.
            RodDetailForConstruct pileEntity = pageModel.Rod;
            //父站点
            pileEntity.Parent = !string.IsNullOrEmpty(pageModel.Rod.Parent)
                                         ? pageModel.Rod.Parent
                                         : pageModel.ParentPicker?.FirstOrDefault()?.Key;
            //杆塔高度
            pileEntity.RodHeight = !string.IsNullOrEmpty(pageModel.Rod.RodHeight)
                                            ? pageModel.Rod.RodHeight
                                            : pageModel.RodHeightPicker?.FirstOrDefault(x => x.Value == "10")?.Key;
            //基础形式
            pileEntity.BasicForm = !string.IsNullOrEmpty(pageModel.Rod.BasicForm)
                                            ? pageModel.Rod.BasicForm
                                            : pageModel.BasicFormPicker?.FirstOrDefault(x => x.Key == "12")?.Key;
            //分段方式
            pileEntity.SegmentMode = !string.IsNullOrEmpty(pageModel.Rod.SegmentMode)
                                            ? pageModel.Rod.SegmentMode
                                            : pageModel.SegmentModePicker?.FirstOrDefault()?.Key;
            // The rod takes the point's bifurcate flag here; SubmitHandle copies it back to the
            // point before saving.
            pageModel.Rod.IsBifurcate = pageModel.currentPoint.IsBifurcate;
            // Called last, after the defaults above have been written into the rod.
            _rodBll.InitSelectValue(pageModel.Rod);
        }
        /// <summary>
        /// 更新排列方式下拉数据
        /// </summary>
        /// <param name="notInit"></param>
        public void UpateSortModePickSource(bool notInit = true)
        {
            // With notInit true, the first call after construction is swallowed and only arms the
            // flag; with notInit false, the picker is always recomputed.
            if (!_isUpdateSortModel & notInit)
            {
                _isUpdateSortModel = true;
                return;
            }
            int num10KV = GetNumOf10kv();
            // No qualifying rows, or a parent of "0", hides the section and clears SortMode.
            if (num10KV == 0 || pageModel.Rod.Parent == "0")
            {
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            else
            {
                pageModel.SortModeBool = true;
                // Only V3 entries whose ParentValue equals the row count stay, and the first one
                // is preselected. Example: 2 qualifying rows keep entries under "2" and select the
                // first of them.
                var dataSource = pageModel.SortModeDataSource.FindAll(x => x.ParentValue == num10KV.ToString() && x.ApiVersion?.ToUpper() == "V3");
                pageModel.Rod.SortMode = dataSource.FirstOrDefault()?.Key;
                pageModel.SortModePicker = dataSource;
            }
        }
        /// <summary>
        /// 获取10kv回路数量
        /// </summary>
        /// <returns></returns>
        private int GetNumOf10kv()
        {
            // Counts rows whose first picker has index 0 selected and skips rows with no children;
            // a parent of "0" always gives 0. Example: three rows at indexes 0, 2, 0 give 2.
            var num_10kv = 0;
            if (pageModel.Rod.Parent != "0")
            {
                foreach (var stackItem in LinkageLayout.Children)
                {
                    LinkageStackLayoutForConstruct lsl = (LinkageStackLayoutForConstruct)stackItem;
                    if (lsl.Children.Count > 0)
                    {
                        var firstChild = lsl.Children[0];
                        LinkageRelativeLayout item = (LinkageRelativeLayout)firstChild;
                        var picker = item.stackItemLayout.picker;
                        if (picker.SelectedIndex == 0)
                        {
                            num_10kv++;
                        }
                    }
                }
            }
            return num_10kv;
        }
        /// <summary>
        /// 初始化回路视图
        /// </summary>
        public void InitLoopView()
        {
            // Targets |LoopNumber| + 1 rows: "2" gives 3, and with one row present
            // AddChildLayout(3) runs. Otherwise RemoveChildLayout is called with the target, and
            // an empty loop number leaves the rows as they are.
            if (!string.IsNullOrEmpty(pageModel.Rod.LoopNumber))
            {
                var num = Math.Abs(int.Parse(pageModel.Rod.LoopNumber)) + 1;
                if (num > LinkageLayout.Children.Count)
                {
                    LinkageLayout.AddChildLayout(num);
                    // Handlers are attached only when rows are added, and to every row that exists
                    // at that moment.
                    SetLinkagePickerChanged();
                }
                else
                {
                    LinkageLayout.RemoveChildLayout(num);
                }
            }
        }
        #endregion
        #endregion
        #region 验证方法
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a toast and returns false.
        /// Rules: parent, code, type, material and state are required; the code is at most 30
        /// characters and must not repeat; height lies in [0, 1000); altitude is below 100000 with
        /// no lower bound; remarks are at most 60 characters.
        /// </summary>
        private bool ValidationDatas(RodDetailForConstruct entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能为空"));
                return false;
            }

            if (UtilsForViewModelsBase.ContainsEmoji(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能包含表情符号"));
                return false;
            }
            if (entity.RodCode.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "字段过长"));
                return false;
            }
            //验证杆塔编码是否重复
              if (_rodBll.IsExsitForPointCode(entity.SureyInfoId, entity.RodCode, entity.MainId))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "重复"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.RodType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodTypeLabel + "不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.RodMaterial))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodMaterialLabel + "不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.RodState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodStateLabel + "不能为空"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.RodHeight))
            {
                if (Convert.ToDouble(entity.RodHeight) < 0 || Convert.ToDouble(entity.RodHeight) >= 1000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "范围控制在0-1000m之间"));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.RodHeight))
            {
                string num1 = entity.RodHeight;
                // The first pattern accepts "12." but the second rejects it; "12.345" fails only
                // the second, while "12.5" and "-3" pass both.
                if (!Regex.IsMatch(num1, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "请不要输入非数字"));
                    return false;
                }
                if (!Regex.IsMatch(num1, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "最多两位小数"));
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号"));
                    return false;
                }
                string num1 = entity.Altitude;
                if (!Regex.IsMatch(num1, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字"));
                    return false;
                }
                if (!Regex.IsMatch(num1, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数"));
                    return false;
                }
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内"));
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号"));
                    return false;
                }
                if (entity.Remarks.Length > 60)
                {
                    // The message reports the current length, for example 75 for a 75-character
                    // remark.
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60" + "个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }

            // SortMode is required only while the section is shown, which InitShow and
            // UpateSortModePickSource decide.
            if (pageModel.SortModeBool && string.IsNullOrEmpty(entity.SortMode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SortModeLabel + "不能为空"));
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 绑定属性改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LinkagePickerChanged(object sender, EventArgs e)
        {
            // Uses the default notInit true, so the first picker change after construction only
            // arms the flag.
            UpateSortModePickSource();
        }
        /// <summary>
        /// 控件初始化时，添加属性改变事件
        /// </summary>
        public void SetLinkagePickerChanged()
        {
            // Subscribes the first picker of every row that has children; rows without children
            // are skipped.
            foreach (var stackItem in LinkageLayout.Children)
            {
                LinkageStackLayoutForConstruct lsl = (LinkageStackLayoutForConstruct)stackItem;
                if (lsl.Children.Count > 0)
                {
                    var firstChild = lsl.Children[0];
                    LinkageRelativeLayout item = (LinkageRelativeLayout)firstChild;
                    var picker = item.stackItemLayout.picker;
                    picker.SelectedIndexChanged += LinkagePickerChanged;
                }
            }
        }
    }
}
