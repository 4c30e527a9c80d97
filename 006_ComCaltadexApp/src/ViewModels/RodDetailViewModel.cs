/*
 * Backs the detail page of a rod point on the map. The constructor loads the RodDetail for
 * CurrentPoint, or starts a new one. It then fills the picker sources and defaults and builds the
 * linkage (loop) rows from the parent point. Page callbacks such as ParentIdChanged,
 * LinkagePickerChanged, InitRuleSource and InitSwitchgearInfo re-derive the dependent pickers and
 * values on the shared pageModel. On submit, ValidationDatas gates saving. Normal mode saves one
 * rod with its segments and attachments, updates pins, text, polylines and transformer codes, then
 * pops the page. AddFDAndSX mode instead creates a batch of points from destCoorList on a
 * background task and draws them on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Reads and writes CurrentPoint and LastPoint, which belong to the MapBaseViewModel base, so
    /// the point being edited is whatever the base holds when the constructor runs.
    /// </summary>
    public class RodDetailViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Resolved from BeanFactory when the instance is created; supplies the location altitude,
        /// zone coordinate type, map pins, reform-mode flag and Pop navigation used throughout.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        private ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        public readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private IRodBLL _rodBll = RodBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// Set to true only by the constructor, for a rod that does not exist yet; the rule and
        /// switchgear methods overwrite the user's selections only while this is true.
        /// </summary>
        public bool InitEditPageMode = false;
        /// <summary>
        /// Becomes true at the end of ParentIdChanged; after that InitLinkageLayoutData re-derives
        /// line types and states even for an existing rod.
        /// </summary>
        private bool isLoadedView = false;
        /// <summary>
        /// When true and Switchgear is not "0", the map pin is drawn from the switchgear code
        /// instead of the rod type.
        /// </summary>
        public bool isOpenSwitchEquip = false;  //用户是否开启开关设备的认知
        public RodDetailPageModel pageModel { get; set; }
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(RodDetailViewModel));
        /// <summary>
        /// The order of the steps below matters: later steps read values that earlier ones put on
        /// pageModel.Rod and pageModel.
        /// </summary>
        public RodDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {

            #region 初始化

            pageModel = new RodDetailPageModel();


            // A null Code is taken to mean no saved rod yet, so the parent passed in is copied
            // onto the current point and the page is flagged as NotClickPoint.
            pageModel.Rod = _rodBll.GetRodDetailByMainId(CurrentPoint);
            if (pageModel.Rod.Code == null)
            {
                CurrentPoint.Parent = parentid;
                pageModel.NotClickPoint = true;
            }
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            // AddFDAndSX mode hides the location fields and keeps the target coordinates; the
            // cleared visibility flag also makes SubmitCommand route to FDAndSXSubmitHandle.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.AddFDAndSX)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }

            // For a new rod, the point code comes from GenerateCode and is parsed with int.Parse,
            // so it must be a plain integer string. The altitude comes from the map's last
            // location. MainId and PointInfoId both tie the rod to the current point, and
            // SubmitHandle later compares PointInfoId against CurrentPoint.Id.
            if (!pageModel.Rod.isExistence)
            {
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.Rod.SetAltitude(bMapPage.locationUpdateAltitude);
                pageModel.Rod.MainId = CurrentPoint.Id;
                pageModel.Rod.PointInfoId = CurrentPoint.Id;
                InitEditPageMode = true;
            }

            // InitMain returns the rod that is kept, so every later step works on the returned
            // object rather than the one loaded above.
            pageModel.Rod = _rodBll.InitMain(pageModel.Rod, CurrentPoint, LastPoint);
            // The shown position is converted to degrees-minutes-seconds in the zone's survey
            // coordinate type.
            pageModel.Rod.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            _attachmentBll.InitPointAttachmentInfo(pageModel.Rod);
            // ParentPicker must be filled before InitPickerDefineValue, which falls back to its
            // first key when the rod has no parent.
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            // InitPickerSource runs before InitShow because InitShow looks up
            // SwitchModelDataSource.
            InitPickerSource();
            InitPickerDefineValue();
            // IsEnable is set before InitLinkageLayoutData, which only re-derives line values when
            // the page is editable.
            pageModel.IsEnable = pointDetailTypeEnum != PointDetailTypeEnum.Look;
            // InitLinkLayout must precede InitLinkageLayoutData, which converts loops through
            // LinkageModels. InitShow comes last because GetNumOf10kv counts the rows built here.
            InitLinkLayout();
            InitLinkageLayoutData();
            InitShow();

            #endregion
        }


        #region 命令行
        /// <summary>
        /// Each read of the property builds a new SafeCommand wrapping FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    FinishHandle(param);
                });
            }
        }

        /// <summary>
        /// The handler is chosen each time the property is read: FDAndSXSubmitHandle while
        /// IsFDAndSXLocationVisble is false, otherwise the single-rod SubmitHandle.
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                if (!pageModel.IsFDAndSXLocationVisble)
                {
                    return new SafeCommand((param) =>
                    {
                        FDAndSXSubmitHandle(param);
                    });
                }
                return new SafeCommand((param) =>
                {
                    SubmitHandle(param);
                });
            }
        }

        /// <summary>
        /// Wraps the picture download handler; the command parameter must be a
        /// GetPicFromNetworkPara.
        /// </summary>
        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    GetPicFromNetworkCommandHandler(param);
                });
            }
        }

        /// <summary>
        /// Wraps the recording download handler; the command parameter must be a
        /// RecorderNetworkCallBack delegate.
        /// </summary>
        public SafeCommand GetSourceFromNetworkCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    GetRecorderFromNetworkCommandHandler(param);
                });
            }
        }
        #endregion

        /// <summary>
        /// Single-rod save: guard, validate, save rod and segments, save attachments, optional sync
        /// data, then map refresh, transformer code update, LastPoint move and page pop, in that
        /// order.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // Refuses to save when the map's current point is no longer the point this page
                // was opened for, so a stale page cannot write onto another point.
                if (pageModel.Rod.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }
                if (!ValidationDatas(pageModel.Rod))
                {
                    return;
                }
                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                // Segments are collected only when the rod has a real parent; with Parent "0" or
                // empty the list stays empty.
                if (pageModel.Rod.Parent != "0" && !string.IsNullOrEmpty(pageModel.Rod.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                }

                // The rod and its segments are saved before any attachments.
                _rodBll.SavePointAndSegment(pageModel.Rod, CurrentPoint, loopDetailList);

                // Key "0" holds photo paths and key "1" the recording, the same codes the download
                // handlers send as AttachType.
                Dictionary<string, List<string>> attachmentDictionary = new Dictionary<string, List<string>>();
                //Rod照片信息的保存
                attachmentDictionary.Add("0", pageModel.Rod.PhotoList);
                Dictionary<string, string> exAttrubutes = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.Rod.RecorderFilePath))
                {
                    //path是录音路径
                    attachmentDictionary.Add("1", new List<string> { pageModel.Rod.RecorderFilePath });
                    // The extra attribute is keyed by the recording's file name without extension,
                    // the same id used as AttachId when downloading. For example, path
                    // ".../a1.amr" with RecorderTimeSpan 12 gives key "a1" and value
                    // "VoiceRecordLength=12".
                    exAttrubutes.Add(System.IO.Path.GetFileNameWithoutExtension(pageModel.Rod.RecorderFilePath), "VoiceRecordLength=" + pageModel.Rod.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, attachmentDictionary, exAttrubutes);
                // Sync survey info is written only for a new rod whose RodState is "2" or "3".
                if(IsSyncSurvey && !pageModel.Rod.isExistence)
                {
                    if (pageModel.Rod.RodState == "2" ||
                          pageModel.Rod.RodState == "3")
                    {
                        _rodBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.Rod);
                    }
                }
                // The map is refreshed before LastPoint moves, because the pin and polyline steps
                // still read CurrentPoint.
                UpdatePinAndPolylineOnMap(loopDetailList);
                UpdateTransformRelationRodCode();
                LastPoint = CurrentPoint;

                bMapPage.Pop();

            }
            catch (Exception ex)
            {
                // Any failure shows the message, logs it with the rod MainId and leaves the page
                // open, so nothing after the failing step runs.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败：" + ex.Message, false));
                string exMessage = "method: SubmitHandleForRodDetailVlewModel, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exMessage, ex));
            }
        }

        /// <summary>
        /// 更新地图标注、连线
        /// </summary>
        /// <param name="loopDetailList"></param>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList)
        {
            // Picks the pin icon code: the switchgear code when switch-equipment display is on and
            // a switch is set, otherwise the rod type.
            bool isSwitchEquip = isOpenSwitchEquip && pageModel.Rod.Switchgear != "0";

            string typeCode = isSwitchEquip ? pageModel.Rod.Switchgear : pageModel.Rod.RodType;
            // An existing rod updates its pin and label in place; a new rod gets a new pin and
            // text label.
            if (pageModel.Rod.isExistence)//原有点
            {
                UpdatePinImageAndInfo(CurrentPoint, typeCode, bMapPage.MapView.Pins, isSwitchEquip);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.Rod.RodCode);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, typeCode, true, isSwitchEquip));
                MapEvents.RaiseAddTextEventHandler(CurrentPoint.GetMapText(pageModel.Rod.RodCode));
            }

            // An empty loop list becomes null rather than an empty list in the revoke record.
            List<string> segmentIdList = new List<string>();
            if (loopDetailList.Count > 0)
            {
                segmentIdList = loopDetailList.Select(x => x.SegmentId).ToList();
            }
            else
            {
                segmentIdList = null;
            }
            // Registers an undo record keyed by the rod MainId with its segment ids, flagged as an
            // add and marked with whether the rod already existed.
            MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<string>> { { pageModel.Rod.MainId, segmentIdList } }, RecordStateEnum.add, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.Rod.isExistence, null, null);

            // The current point's polyline is always removed and then re-added only when a parent
            // exists, so clearing the parent leaves the rod unconnected on the map.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                PointInfo parentInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate parentCoordinate = new Coordinate(parentInfo.Latitude, parentInfo.Longitude);
                Coordinate currentCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                PolylineInfo fsx = _loopBll.GetMapSegment(loopDetailList);
                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(fsx, parentCoordinate, currentCoordinate));
            }
        }
        /// <summary>
        /// 当前点位更新相关变压器的终端杆编码
        /// </summary>
        private void UpdateTransformRelationRodCode()
        {
            // Scans every transformer pin and loads its detail, so the cost grows with the number
            // of transformers on the map.
            IEnumerable<Xamarin.Forms.CaltadexMap.Pin> transformList = bMapPage.MapView.Pins.Where((Xamarin.Forms.CaltadexMap.Pin p) => p.Info?.Type == "transformer");
            if (transformList != null && transformList.Count() > 0)
            {
                foreach (Xamarin.Forms.CaltadexMap.Pin transform in transformList)
                {
                    TransformerDetail tModel = _transformerBll.GetTransformerDetailByMainId((PointInfo)transform.Info);
                    // Main and sub references are checked separately, so one transformer can have
                    // both codes updated when both point to this rod with an outdated code.
                    if (tModel.MainRodId == pageModel.Rod.MainId && tModel.MainRodCode != pageModel.Rod.RodCode)
                    {
                        _transformerBll.UpdateTransformRelationCode(tModel, "MAIN_ROD_CODE", pageModel.Rod.RodCode);
                    }
                    if (tModel.SubRodId == pageModel.Rod.MainId && tModel.SubRodCode != pageModel.Rod.RodCode)
                    {
                        _transformerBll.UpdateTransformRelationCode(tModel, "SUB_ROD_CODE", pageModel.Rod.RodCode);
                    }
                }
            }
        }
        #region LinkageLayout

        /// <summary>
        /// 连杆界面控件
        /// </summary>
        private void InitLinkLayout()
        {
            // Rebuilds all four linkage columns from scratch on each call, in the order voltage,
            // type, model, state, which the row data is matched against.
            pageModel.LinkageModels = new List<LinkageModel>();
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ"), true));
            //将直连电杆和 xl 变电站的线路类型过滤只有电力电缆选项
            var parent= _pointBll.FindPointInfo(pageModel.Rod.Parent);
            // When the parent is a cable, electric or substation point, the line type column
            // offers only the one entry whose Value equals the literal shown.
            if (parent !=null &&(parent.Type== "cable"|| parent.Type == "electric" || parent.Type == "substation"))
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX").FindAll(x => x.Value== "电力电缆"), true));

            }
            else
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX"), true));

            }
           
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH"), true));

            // In reform survey mode the state column drops the entry whose Value equals the
            // literal shown.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT").FindAll(x => x.Value != "新建"), true));
            }
            else
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT"), true));
            }

        }
        /// <summary>
        /// 连杆界面数据
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // With no real parent there are no linkage rows to build, and LinkageItemsList and
            // LoopNumber keep whatever they held before.
            if (pageModel.Rod.Parent == "0" || string.IsNullOrEmpty(pageModel.Rod.Parent))
            {
                return;
            }

            List<LoopDetail> lineModelList = new List<LoopDetail>();
            // An existing rod loads its own loops; a new rod inherits the loops of its parent
            // point.
            if (pageModel.Rod.isExistence)
            {
                lineModelList = _loopBll.GetLoopListInfoByPoint(pageModel.Rod.MainId, "rod", false);
            }
            else
            {
                // Parent is never "0" past the early return above, so isCopy is always true here.
                bool isCopy = pageModel.Rod.Parent != "0" ? true : false;
                // 获取上一级点位的 按理来说复制的情况下就没0这种情况了，但是目前设计有这个问题
                lineModelList = _loopBll.GetInheritsLoopList(pageModel.Rod.Parent, pageModel.Rod.parentType, "rod", isCopy);
            }
            // Guarantees at least one row by adding a default segment when none were found.
            if (lineModelList.Count == 0)
            {
                lineModelList.Add(_loopBll.InitialSegmentPickerDefaultValue(new LoopDetail(), "rod"));
            }
            // 测量信息编辑默认为现有状态,连杆下的所有连线 依据上一级的变化而变化，并刷新界面
            if (pageModel.IsEnable && (!pageModel.Rod.isExistence || isLoadedView))
            {
                // This re-derivation runs only on an editable page and only for a new rod or after
                // ParentIdChanged has run. Each row takes the first line type whose ParentValue is
                // the row's voltage, then the first model whose ParentValue is that type.
                var lastPoint = _pointBll.FindPointInfo(pageModel.Rod.Parent);
                if (lastPoint != null && (lastPoint.Type == "cable" || lastPoint.Type == "electric" || lastPoint.Type == "substation"))
                {
                    for (int i = 0; i < lineModelList.Count; i++)
                    {
                        lineModelList[i].LineType = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_TYPE").pickerScoure
                                       .FindAll(x => x.ParentValue == lineModelList[i].LineVoltage).FirstOrDefault().Key;
                        lineModelList[i].LineModel = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_MODEL").pickerScoure
                       .FindAll(x => x.ParentValue == lineModelList[i].LineType).FirstOrDefault().Key;
                    }
                }
                // In reform mode any row with LineState "1" is switched to "2", matching the state
                // column that excludes that entry.
                for (int i = 0; i < lineModelList.Count; i++)
                {
                    // 整改模式连杆下的所有线路好像没有新建的状态了，一律取待改
                    if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && lineModelList[i].LineState == "1")
                    {
                        lineModelList[i].LineState = "2";
                    }

                }
            }
            // 转换为界面数据格式
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(lineModelList, pageModel.LinkageModels);
            // LoopNumber is the row count as text; for example, three rows give "3".
            pageModel.Rod.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        #endregion

        #region 初始化picker下的选项

        /// <summary>
        /// 当进入编辑页时根据编辑点位的变化进行初始化picker的显示
        /// </summary>
        private void InitShow()
        {
            // Sort mode is shown only when at least one row has LINE_VOLTAGE "1"; otherwise it is
            // hidden and cleared so that no stale value is saved.
            if (GetNumOf10kv() > 0)
            {
                pageModel.SortModeBool = true;
            }
            else
            {
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            // An empty switchgear is normalised to "0" and the model field is hidden. For "1" the
            // model is shown as a fixed label looked up from SwitchModelDataSource; any other code
            // shows the model picker.
            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear) || pageModel.Rod.Switchgear == "0")
            {

                pageModel.SwitchModelBool = false;

                //编辑页赋值
                pageModel.Rod.Switchgear = "0";
            }
            else
            {
                pageModel.SwitchModelBool = true;
                if (pageModel.Rod.Switchgear == "1")
                {
                    pageModel.SwitchModelValue = pageModel.SwitchModelDataSource.FirstOrDefault(x => x.Key == pageModel.Rod.SwitchModel)?.Value;
                    pageModel.IsShowPicker = false;
                }
                else
                {
                    pageModel.IsShowPicker = true;
                }

            }
        }

        /// <summary>
        /// 计算两电杆之间的距离
        /// </summary>
        /// <param name="parentId"></param>
        private void ChangeDistance(string parentId)
        {
            // The distance is left empty when the parent point cannot be found or there is no
            // current point; otherwise it is computed from both latitude and longitude pairs.
            PointInfo parentPoint = _pointBll.FindPointInfo(parentId);
            pageModel.Rod.Distance =
                parentPoint == null || CurrentPoint == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }

        /// <summary>
        /// 设置所有Picker的ItemSource
        /// </summary>
        private void InitPickerSource()
        {
            #region 杆塔类型源
            // The rod type source leaves out the entry with Key "4".
            pageModel.TypePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").FindAll(x => x.Key!= "4");
            pageModel.RodMaterialPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ");
            pageModel.PullLineNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "LXSL");
            #endregion

            #region 杆塔高度源
            pageModel.RodHeightPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTGD");
            #endregion

            #region 杆塔梢径
            pageModel.RodTipDiameterPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ");
            #endregion

            #region 杆塔分段方式
            pageModel.SortModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "PLFS");
            // The sort mode choices start from the rod's saved SortMode, falling back to parent
            // group "1" when there is none.
            pageModel.SortModePicker = InitSelectedPickerDataSource(pageModel.SortModeDataSource, pageModel.Rod.SortMode, "1");
            #endregion

            #region 杆塔开关设备类型和型号
            pageModel.SwitchgearPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBLX");
            pageModel.SwitchModelDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBXH");
            // The model picker is prefilled only when a real switchgear is chosen, with models
            // whose ParentValue is that switchgear code.
            if (!string.IsNullOrEmpty(pageModel.Rod.Switchgear) && pageModel.Rod.Switchgear != "0")
            {
                pageModel.SwitchModelPicker = pageModel.SwitchModelDataSource.FindAll(x => x.ParentValue == pageModel.Rod.Switchgear);
            }
            #endregion

            #region 杆塔开关设备状态
            pageModel.SwitchStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBZT");
            #endregion

            #region 是否电缆搭接
            pageModel.BrokenFlagPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "SFDL");
            #endregion

            #region 杆塔状态源
            // In reform survey mode the state picker leaves out the entry whose Value equals the
            // literal shown, matching the line state column.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT");
            }
            #endregion
        }


        /// <summary>
        /// 初始化Picker选择的结果
        /// </summary>
        private List<PullDownListEntity> InitSelectedPickerDataSource(List<PullDownListEntity> dataSource, string key, string defaultParent)
        {
            // With no key, returns every entry whose ParentValue is defaultParent. With a key,
            // finds that entry's ParentValue: "" if the key is missing, defaultParent if the
            // entry's ParentValue is null.
            if (key == null || key == string.Empty)
            {
                return DynamicModelUtils.GetDynamicModelListByProperty<PullDownListEntity>(dataSource, defaultParent, "ParentValue");
            }
            var current = DynamicModelUtils.GetDynamicModelByProperty<PullDownListEntity>(dataSource, key, "Key");
            var parentView = current == null ? "" : current.ParentValue;
            if (parentView == null)
            {
                parentView = defaultParent;
            }
            // && binds tighter than ||, so the result is all V3 entries under that parent plus the
            // V2 entry whose Key is the key itself. For example, key "5" held by a V2 entry with
            // parent "2" yields the V3 entries of parent "2" plus that entry. ApiVersion is
            // compared in upper case, and a null ApiVersion matches neither side.
            return dataSource.FindAll(x => x.ParentValue == parentView && x.ApiVersion?.ToUpper() =="V3" || (x.Key == key && x.ApiVersion?.ToUpper() == "V2"));
        }
        /// <summary>
        /// View-only pages keep the stored values; otherwise each empty field is filled from its
        /// picker, usually with the first key.
        /// </summary>
        private void InitPickerDefineValue()
        {
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Look)
            {
                return;
            }
            pageModel.Rod.Parent = !string.IsNullOrEmpty(pageModel.Rod.Parent) ? pageModel.Rod.Parent : pageModel.ParentPicker?.FirstOrDefault()?.Key;

            // An empty rod height defaults to the entry whose Value is "10", or stays null when
            // the picker has none.
            pageModel.Rod.RodHeight = !string.IsNullOrEmpty(pageModel.Rod.RodHeight) ? pageModel.Rod.RodHeight : pageModel.RodHeightPicker?.FirstOrDefault(x => x.Value == "10")?.Key;
            _rodBll.InitSelectValue(pageModel.Rod, true);
            pageModel.Rod.Switchgear = !string.IsNullOrEmpty(pageModel.Rod.Switchgear) ? pageModel.Rod.Switchgear : pageModel.SwitchgearPicker?.FirstOrDefault()?.Key;
            pageModel.Rod.BrokenFlag = !string.IsNullOrEmpty(pageModel.Rod.BrokenFlag) ? pageModel.Rod.BrokenFlag : pageModel.BrokenFlagPicker?.FirstOrDefault()?.Key;
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // 整改测量，线路或者杆塔处于新建状态，默认为待改，这里指界面的显示状态，有别于点详情中的
                pageModel.Rod.RodState = string.IsNullOrEmpty(pageModel.Rod.RodState) || pageModel.Rod.RodState == "1" ? "2" : pageModel.Rod.RodState;

            }
            else
            {
                pageModel.Rod.RodState = !string.IsNullOrEmpty(pageModel.Rod.RodState) ? pageModel.Rod.RodState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
            }
            }
        #endregion

        #region 图片如果没找到,则从网络下载

        /// <summary>
        /// 图片从网络下载
        /// </summary>
        /// <param name="para"></param>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The cast throws InvalidCastException if the command parameter is of any other type.
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment id is the image file name without extension, and AttachType "0" marks
            // a picture.
            var request = new AttachRequstModel
            {
                Token = Utils.SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0",
            };
            // The callback receives the same path and true only when the download reported no
            // exception.
            AttachmentHttp.GetInStance().DownloadAttachment(request, (ex) =>
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null ? true : false);
            });
        }
        #endregion

        #region 当父杆塔改变的时候

        /// <summary>
        /// 当父杆塔改变的时候
        /// </summary>
        /// <param name="parentId"></param>
        public void ParentIdChanged(string parentId)
        {
            // ChangeDistance uses parentId, but InitLinkLayout and InitLinkageLayoutData read
            // pageModel.Rod.Parent, so Rod.Parent must already hold the new value when this is
            // called.
            ChangeDistance(parentId);
            InitLinkLayout();
            InitLinkageLayoutData();
            CurrentPoint.Parent = pageModel.Rod.Parent;
            // Parent "0" means no parent link, so the loop count goes to "0" and the segment and
            // sort mode sections are hidden and cleared.
            if (pageModel.Rod.Parent == "0")
            {
                pageModel.Rod.LoopNumber = "0";
                pageModel.IsSegmentVisble = false;
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            else
            {
                // 此时为跟随电杆的创建，只能创建一条跟随线路
                pageModel.IsSegmentVisble = true;
                // If the parent gave no rows, a default loop is created and sort mode is preset to
                // "1" and shown.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                    // 创建跟随电杆，boolbing显示
                    pageModel.Rod.SortMode = "1";
                    pageModel.SortModeBool = true;
                }

                pageModel.Rod.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
            }
            // Marks the view as loaded so later InitLinkageLayoutData calls re-derive line values
            // for existing rods too.
            isLoadedView = true;
        }
        #endregion

        #region 如果录音的时候,本地没有的话,会通过网络方式下载

        /// <summary>
        /// 如果录音的时候,本地没有的话,会通过网络方式下载
        /// </summary>
        /// <param name="para"></param>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // The cast throws InvalidCastException if the command parameter is not this delegate
            // type.
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            var request = new AttachRequstModel
            {
                Token = Utils.SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(pageModel.Rod.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1",
            };
            // The request uses AttachType "1" for recordings and takes its id from
            // RecorderFilePath, not from the parameter; the callback gets true only when no
            // exception occurred.
            AttachmentHttp.GetInStance().DownloadAttachment(request, (ex) =>
            {
                callBack(ex == null);
            });
        }
        #endregion

        #region 初始化杆塔规则的下拉源和下拉默认值和是否显示
        /// <summary>
        /// 当测量者切换至 巡检测量后会走这里
        /// </summary>
        public void InitRuleSource()
        {
            // Look mode changes nothing. With Parent "0" the full height list is restored.
            // Otherwise the height choices come from the linking rules for the current material,
            // loop count, rod type and voltage.
            try
            {
                if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Look)
                {
                    return;
                }
                if (pageModel.Rod.Parent == "0")
                {
                    pageModel.RodHeightPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTGD");
                    return;
                }
                var dic = GetRuleDicKey();
                List<PullDownListEntity> rodHeightRuleApiModel = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dic, "ROD_HEIGHT", "rodMeta", "GTGD");
                // RuleSourceIsContainSelectKey returns true when the current height is missing
                // from the rule list, so in edit mode an out-of-rule height is replaced by the
                // first allowed one.
                if (InitEditPageMode && RuleSourceIsContainSelectKey(rodHeightRuleApiModel, pageModel.Rod.RodHeight))
                {
                    pageModel.Rod.RodHeight = rodHeightRuleApiModel.FirstOrDefault()?.Key;
                }
                pageModel.RodHeightPicker = rodHeightRuleApiModel;
            }
            catch (Exception ex)
            {
                string exMessage = "method: InitRuleSource, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                // Failures are only logged, with the message text but not the original exception
                // object, and the pickers keep their previous sources.
                Logger.Logger_Error(new Exception(exMessage));
            }
        }
        /// <summary>
        /// 当测量者信息或者主界面切换时调用初始化
        /// </summary>
        public void InitRodTipDiameterAndSegmentMode()
        {
            try
            {
                // Needs a chosen rod height, because the height is one of the rule inputs for tip
                // diameter and segment mode.
                if (string.IsNullOrEmpty(pageModel.Rod.RodHeight) || pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Look)
                {
                    return;
                }
                if(pageModel.Rod.Parent == "0")
                {
                    pageModel.RodTipDiameterPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ");
                    return;
                }
                var dic = GetRuleDicKey();
                // Adds ROD_HEIGHT to the same key set used for the height rule.
                dic.Add("ROD_HEIGHT", pageModel.Rod.RodHeight);
                List<PullDownListEntity> tipRuleApiModel = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dic, "ROD_TIP_DIAMETER", "rodMeta", "GSJ");
                // Same replacement rule as for height: in edit mode a tip diameter outside the
                // rule list becomes the first allowed one.
                if (InitEditPageMode && RuleSourceIsContainSelectKey(tipRuleApiModel, pageModel.Rod.RodTipDiameter))
                {
                    pageModel.Rod.RodTipDiameter = tipRuleApiModel.FirstOrDefault()?.Key;
                }
                pageModel.RodTipDiameterPicker = tipRuleApiModel;
                // A segment mode default from the rules is applied only in edit mode and only when
                // the rules return one.
                string segmentModeDefaultValue = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey("rod", dic, "SEGMENT_MODE");
                if (!string.IsNullOrEmpty(segmentModeDefaultValue) && InitEditPageMode)
                {
                    pageModel.Rod.SegmentMode = segmentModeDefaultValue;
                }
            }
            catch (Exception ex)
            {
                string exMessage = "method: InitRodTipDiameterAndSegmentMode, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exMessage));
            }
        }
        private Dictionary<string, string> GetRuleDicKey()
        {
            // LINE_VOLTAGE is "1" when any row has voltage "1", otherwise the first row's voltage.
            // For example, rows "2","1" give "1" and rows "3","2" give "3". At least one linkage
            // row is needed in the second case.
            return new Dictionary<string, string>()
            {
                {"ROD_MATERIAL", pageModel.Rod.RodMaterial},
                { "RULE_LOOP_NUMBER",LinkingRuleDataUtils.GetRuleloopNumber(pageModel.Rod.LoopNumber,GetNumOf10kv()) },
                {"ROD_TYPE", pageModel.Rod.RodType},
        {"LINE_VOLTAGE",GetNumOf10kv()>0?"1": pageModel.LinkageItemsList[0].LinkDictionary["LINE_VOLTAGE"]}
            };
        }

        /// <summary>
        /// 判断ruleSources中是否不包含key
        /// </summary>
        /// <param name="ruleSources"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool RuleSourceIsContainSelectKey(List<PullDownListEntity> ruleSources, string key)
        {
            // Returns false when some entry has the key and true when none does, which is the case
            // that triggers replacement in the callers.
            if (ruleSources.FirstOrDefault(x => x.Key == key) != null)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region 初始化开关设备相关的后续picker属性
        /// <summary>
        /// 当开关设备类型发生变化时调用
        /// </summary>
        public void InitSwitchgearInfo()
        {
            // Does nothing on view-only pages or while no switchgear value is set.
            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear) || pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Look)
            {
                return;
            }
            // Switchgear "0" hides the model field and clears model and state so they are not
            // saved.
            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear) || pageModel.Rod.Switchgear == "0")
            {
                pageModel.SwitchModelBool = false;
                pageModel.Rod.SwitchModel = null;
                pageModel.Rod.SwitchState = null;
            }
            else
            {
                pageModel.SwitchModelBool = true;
                var switchModelPicker = pageModel.SwitchModelDataSource.FindAll(x => x.ParentValue == pageModel.Rod.Switchgear);
                // In edit mode a model that does not belong to the new switchgear is replaced by
                // its first model; the picker source is swapped only in that case.
                if (InitEditPageMode && !switchModelPicker.Exists(x => x.Key == pageModel.Rod.SwitchModel))
                {
                    pageModel.Rod.SwitchModel = switchModelPicker.FirstOrDefault()?.Key;
                    pageModel.SwitchModelPicker = switchModelPicker;
                }

                // In edit mode an empty switch state takes the first state entry.
                if (InitEditPageMode && string.IsNullOrEmpty(pageModel.Rod.SwitchState))
                {
                    pageModel.Rod.SwitchState = pageModel.SwitchStatePicker?.FirstOrDefault()?.Key;
                }

                // 如果是 跌落式爆破片，开关类型型号展示跌落式爆破片 剩下的三个才需要后置的开关型号和开关状态字段
                if (pageModel.Rod.Switchgear == "1")
                {
                    //  显示直接显示锁定的leabel
                    pageModel.SwitchModelValue = switchModelPicker
                        .FirstOrDefault(x => x.Key == pageModel.Rod.SwitchModel)?.Value;
                    pageModel.IsShowPicker = false;
                }
                else
                {
                    // Switchgear codes other than "1" let the user pick a model.
                    pageModel.IsShowPicker = true;
                }
            }
        }
        #endregion
        /// <summary>
        /// Sort mode is hidden and cleared when there is no parent or no row with voltage "1".
        /// Otherwise the choices are the V3 entries whose ParentValue equals that row count: two
        /// such rows give ParentValue "2", and the first match is selected.
        /// </summary>
        public void UpateSortModePickSource()
        {
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Look)
            {
                return;
            }
            int num10 = GetNumOf10kv();
            if (num10 == 0 || pageModel.Rod.Parent == "0")
            {
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            else
            {
                pageModel.SortModeBool = true;
                List<PullDownListEntity> sortModelPicker = pageModel.SortModeDataSource.FindAll(x => x.ParentValue == num10.ToString() && x.ApiVersion?.ToUpper() =="V3");
               pageModel.Rod.SortMode = sortModelPicker.FirstOrDefault()?.Key;
                pageModel.SortModePicker = sortModelPicker;

            }
        }

        /// <summary>
        /// 回路个数中电压等级为10kv的回路数量
        /// </summary>
        /// <returns></returns>
        private int GetNumOf10kv()
        {
            // Counts rows whose LINE_VOLTAGE is "1"; with Parent "0" the rows are not read and the
            // result is 0.
            int num = 0;

            if (pageModel.Rod.Parent != "0")
            {
                foreach (var loopDetail in pageModel.LinkageItemsList)
                {
                    if (loopDetail.LinkDictionary["LINE_VOLTAGE"] == "1")
                    {
                        num++;
                    }
                }
            }

            return num;
        }

        #region 校验
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows one message and
        /// returns false, so the user fixes problems one at a time.
        /// </summary>
        private bool ValidationDatas(RodDetail entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrWhiteSpace(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能为空", false));
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能包含表情符号", false));
                return false;
            }
            // The rod code is limited to 15 characters, counted as string Length.
            if (entity.RodCode.Length > 15)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "最多15个字符", false));
                return false;
            }

            // The duplicate check searches the rod's survey with the current reform flag and
            // excludes this rod's own MainId.
            if (_rodBll.IsExsitForPointCode(entity.SureyInfoId, entity.RodCode, entity.MainId,CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "重复", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.RodMaterial))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodMaterialLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.RodType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodTypeLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodTipDiameter))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodTipDiameterLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodHeight))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodStateLabel + "不能为空", false));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.RodHeight))
            {
                // Rod height must lie in the range 0 to under 1000.
                if (Convert.ToDouble(entity.RodHeight) < 0 || Convert.ToDouble(entity.RodHeight) >= 1000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "范围控制在0-1000m之间", false));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.RodHeight))
            {
                // The first pattern allows an optional sign, digits and an optional decimal part.
                // The second allows at most two decimals and no trailing dot: "12." passes the
                // first and fails the second, "12.345" fails the second, "12.34" passes.
                if (!Regex.IsMatch(entity.RodHeight, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "请不要输入非数字", false));
                    return false;
                }
                else
                {
                    if (!Regex.IsMatch(entity.RodHeight, @"^[\-\+]?\d+(\.\d{1,2})?$"))//小数点后两位
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "最多两位小数", false));
                        return false;
                    }
                }
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // Altitude is optional but, when set, is checked for emoji, number format and two
                // decimals before its upper bound.
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }
                if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }
                else
                {
                    if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))//小数点后两位
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                        return false;
                    }
                }
                // Only an upper bound applies, so negative altitudes pass.
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.Switchgear))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchgearLabel + "不能为空", false));
                return false;
            }

            // Model and state are required only while the switch model section is visible.
            if (pageModel.SwitchModelBool)
            {
                if (string.IsNullOrEmpty(entity.SwitchModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchModelLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(entity.SwitchState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchStateLabel + "不能为空", false));
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                // Remarks are limited to 60 characters, and the message reports the current
                // length.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            // A sort mode is required only while its section is visible.
            if (pageModel.SortModeBool)
            {
                if (string.IsNullOrEmpty(entity.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SortModeLabel + "不能为空", false));
                    return false;
                }
            }

            // ValidationSegment returns the name of a missing linkage field, or an empty string
            // when every row is complete.
            string valiateSegment = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(valiateSegment))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(valiateSegment + "不能为空", false));
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Only a voltage change matters here: it can change the count of rows with voltage "1",
        /// which drives the sort mode choices and the height rule.
        /// </summary>
        public void LinkagePickerChanged(object sender, SelectItemChangedEventArgs e)
        {
            if (e.key == "LINE_VOLTAGE")
            {
                UpateSortModePickSource();
                InitRuleSource();
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; the try/catch is the only place its failures are
        /// handled.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(pageModel.Rod))
                {
                    return;
                }
                // Every loop detail gets a new 32-digit hex Guid ("N" format) as its SegmentId
                // before the batch is created.
                var loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    loopDetailList[i].SegmentId = Guid.NewGuid().ToString("N");
                }
                // The detail page is popped and a progress modal shown before the slow batch work
                // starts.
                bMapPage.Pop();
                Logger.Logger_Debug("分档/射线 打点，开始时间：" + DateTime.Now);
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);
                // The start code is the display value of the parent entry in ParentPicker, or null
                // when no entry matches.
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                Logger.Logger_Debug("Details:\tSurveyId:" + pageModel.Rod.SureyInfoId + "\tPointType:Rod\tStartCode" + startCode);
                List<PointInfo> pointInfoList = new List<PointInfo>();
                List<CellModelInfoForPoint> cellModelForPointList = new List<CellModelInfoForPoint>();
                var dictionary = new Dictionary<string, List<string>>();
                // The three lists are assigned inside the background task and read only after the
                // await, once they are complete.
                await Task.Factory.StartNew(() =>
                {
                    pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);
                    cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.Rod, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                     dictionary = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);

                    // As in SubmitHandle, sync data is saved only for a new rod with RodState "2"
                    // or "3".
                    if (IsSyncSurvey && !pageModel.Rod.isExistence)
                    {
                        if (pageModel.Rod.RodState == "2" ||
                              pageModel.Rod.RodState == "3")
                        {
                            _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, pageModel.Rod, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                        }
                    }
                });
                // Map drawing must run on the UI thread. BeginInvokeOnMainThread only queues the
                // work, so the modal may close and the end log may be written before drawing
                // finishes.
                Device.BeginInvokeOnMainThread(() =>
                {
                    bMapPage.IsFinishedLoadData = false;
                    var currentCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                    bool isSwitchEquip = isOpenSwitchEquip && pageModel.Rod.Switchgear != "0";
                    string typeCode = isSwitchEquip ? pageModel.Rod.Switchgear : pageModel.Rod.RodType;
                    // All batch segments are drawn with the voltage of the first loop detail.
                    BatchDrawMapOverlays(pointInfoList, cellModelForPointList, currentCoordinate, loopDetailList[0].LineVoltage, typeCode, isSwitchEquip);
                    // The last created point becomes LastPoint, and the map is re-centred on it.
                    LastPoint = pointInfoList.Last();
                    bMapPage.IsFinishedLoadData = true;
                    bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                    bMapPage.isRefreshMapCenter = true;
                    MapEvents.RaiseSetRevokeCommandEventHandler(dictionary, RecordStateEnum.add, false, (ReformFlagEnum)CurrentPoint.ReformFlag, false, null, null);
                });

                CrossModalViewFactory.Current.PopCustomModal();
                Logger.Logger_Debug("分档/射线 打点，结束时间：" + DateTime.Now);
                // Logs the first and last created points and the count; pointInfoList must hold at
                // least one point.
                string info = string.Format("BatchPointInfos:StartCode:{0},StartLatitude:{1},StartLongitude:{2}", pointInfoList[0].Code, pointInfoList[0].Latitude, pointInfoList[0].Longitude)
                               + string.Format("EndCode:{0},EndLatitude:{1},EndLongitude:{2}", pointInfoList.Last().Code, pointInfoList.Last().Latitude, pointInfoList.Last().Longitude)
                               + string.Format("PointCount:{0},SurveyId:{1},ReformFlag:{2}", pointInfoList.Count, pointInfoList[0].SurveyId, pointInfoList[0].ReformFlag);
                Logger.Logger_Info(info);
            }
            catch (Exception ex)
            {
                // On failure the modal is closed and the error logged, but no alert is shown and
                // the detail page has already been popped.
                CrossModalViewFactory.Current.PopCustomModal();
                string exMessage = "method: FDAndSXSubmitHandleForRodDetailVlewModel, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exMessage, ex));
            }
        }

        /// <summary>
        /// 获取默认回路
        /// </summary>
        public void GetNewLoopDetailList()
        {
            // Builds the default loop list for a rod and converts it into linkage rows through the
            // current LinkageModels, replacing any existing rows.
            var loopDetailList = _loopBll.GetNewLoopDetailList("rod");
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetailList, pageModel.LinkageModels);
        }
    }
}
