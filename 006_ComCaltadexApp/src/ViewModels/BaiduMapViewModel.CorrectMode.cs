/*
 * Runs the map's coordinate-correction mode: the user selects pins and applies a correction as a
 * recorded command. On exit the corrected points are either saved or every command is undone, and
 * reset restores stored coordinates. Startup stores the correction type, attaches events and
 * builds the view, and the four SafeCommand properties send UI actions to the apply, undo, exit
 * and reset handlers. ApplyHandle records each command in correctService before running it, and
 * ExitHandle and ResetHandle then work from that service's undo stack. The private helpers fill
 * default form values for a new point, its loops and passages, and move polyline starts after a
 * correction, saving through the point, loop and passage business objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Com.Caltadex.App.BLL;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Log;
using Plugin.Connectivity;
using Com.Caltadex.App.CrossModal;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel: MapBaseViewModel
    {
        /// <summary>
        /// Holds the ApplyCommand most recently built by ApplyHandle; because it is typed as the
        /// command interface, ApplyHandle casts it back to ApplyCommand to call ApplyExcute.
        /// </summary>
        private BnsCommand.IBnsCommand applyCommand { get; set; }

        #region Commands

        /// <summary>
        /// Each read builds a new SafeCommand that wraps ApplyHandle; the revoke, close and reset
        /// properties below follow the same pattern for UndoHandle, ExitHandle and ResetHandle.
        /// </summary>
        public SafeCommand CorrectConfirmCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    ApplyHandle(param);
                }, true);
            }
        }

        public SafeCommand CorrectRevokeCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    UndoHandle(param);
                }, true);
            }
        }

        public SafeCommand CorrectCloseCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    ExitHandle(param);
                }, true);
            }
        }

        public SafeCommand CorrectResetCommand
        {
            get
            {
                return new SafeCommand((param) =>
                {
                    ResetHandle(param);
                }, true);
            }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// The type is stored before the map context is built, and ApplyHandle later reads
        /// correctedType to decide whether a network check and a progress modal are needed.
        /// </summary>
        public void Startup(Xamarin.Forms.CaltadexMap.CorrectType type)
        {
            correctedType = type;
            InitialMapContext();
        }

        #endregion

        #region Protected Method

        protected void InitialMapContext()
        {
            InitCommonEvent();
            // Registers the blank-map click handler for correction mode alongside the common
            // events.
            bMapPage.MapView.BlankClicked += new EventHandler<MapBlankClickedEventArgs>(CorrctedModel_BlankClicked);
            // Runs after the events are attached; it switches the page model into correction mode
            // and builds the correction pins.
            InitCorrectModeView();
        }

        #endregion

        #region Private Method


        /// <summary>
        //  矫正后续
        /// </summary>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        private void UpdateMapLineAndSaveSegemnt(PinInfo startPoint, PinInfo endPoint)
        {

            ///画起点到当前点之间的线段,
            //1.start -> pin 起点之间的线段，修改起点并保存数据
            List<CellModelInfoForPoint> lastPointCell = _pointBll.GetCellModelByMainId(startPoint.Id);
            // Both coordinates feed the segment length and the polyline update below; the start
            // point's cells give StartCode and the first half of LineName, so start code A and end
            // code B give LineName "A-B".
            var startPointCoordinate = new Coordinate(startPoint.Latitude, startPoint.Longitude);
            var endpintCoordinate = new Coordinate(endPoint.Latitude, endPoint.Longitude);
            // LineLength is the distance between the two coordinates, stored as a string, and
            // StartType is read from PointTypeConsts.PointTypes using the pin's type, so that type
            // must be a key there.
            LoopDetail poinSegmentDetail = new LoopDetail()
            {
                StartId = startPoint.Id,
                StartType = PointTypeConsts.PointTypes[startPoint.Type],
                StartCode = PointTypeConsts.GetPointCode(lastPointCell),
                LineLength = CoordinateUtils.CalCoodinateDistance(startPointCoordinate, endpintCoordinate).ToString(),
                EndId = endPoint.Id,
                LineName = PointTypeConsts.GetPointCode(lastPointCell) + "-" + _pointBll.GetPointCodeByMainId(endPoint.Id),
            };

            // Every polyline ending at endPoint gets its first vertex moved to the start point and
            // its StartId updated, so the drawn line matches the segment detail saved at the end.
            foreach (var item in bMapPage.MapView.Polylines.Where(x => x.Info.EndId == endPoint.Id))
            {
                item.Points[0] = startPointCoordinate;
                item.Info.StartId = poinSegmentDetail.StartId;
            }

            ///设置默认值XLJH，XLLX
            if (endPoint.Type == "rod")
            {
                // Line defaults are rewritten only for a rod reached from a cable, electric or
                // substation point; any other pair goes straight to the start-point update.
                if (startPoint.Type == "cable" || startPoint.Type == "electric" || startPoint.Type == "substation")
                {
                    // Segment cells at the rod are grouped by MainId so each segment is handled
                    // once; in each group the LINE_VOLTAGE value picks the XLLX entry whose
                    // ParentValue matches it and whose Value is RodBLL.DL.
                    var segmentGroups = _loopBll.GetSegmentCellByPointId(endPoint.Id).GroupBy(x => x.MainId).ToList();
                    var cellInfoUpdateEntityList = new List<CellModelInfoForSegment>();
                    foreach (var segmentGroup in segmentGroups)
                    {
                        var segmentList = segmentGroup.AsEnumerable().ToList();

                        var lineVoltageCell = segmentList.Find(x => x.Key == "LINE_VOLTAGE");
                        var lineVoltageValue = lineVoltageCell.FormValue;

                        var xllxCell = segmentList.Find(x => x.Key == "XLLX");
                        var xllx = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX")
                        .FindAll(x => x.ParentValue == lineVoltageValue).Find(x => x.Value == RodBLL.DL).Key;
                        xllxCell.FormValue = xllx;
                        cellInfoUpdateEntityList.Add(xllxCell);

                        // XLJH depends on the XLLX key just chosen, using the first XLJH entry
                        // whose ParentValue equals it, so XLLX must be set first.
                        var xljhCell = segmentList.Find(x => x.Key == "XLJH");
                        var xljhValue = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH")
                        .FindAll(x => x.ParentValue == xllx).FirstOrDefault().Key;
                        xljhCell.FormValue = xljhValue;
                        cellInfoUpdateEntityList.Add(xljhCell);

                    }
                    // The updated XLLX and XLJH cells of every group are written in one InsertAll
                    // call after the loop.
                    _loopBll.InsertAll(cellInfoUpdateEntityList);
                }
            }
            // Runs for every point pair, whether or not defaults were rewritten.
            _loopBll.UpdateStartPointInfoBySegmentDetail(poinSegmentDetail);
        }

        /// <summary>
        /// Fills the new point's cells from its parent and the linking rules, then inserts the
        /// point and its cells together; DISTANCE is measured between the second-to-last and last
        /// entries of selectedPinList, so that list needs at least two pins.
        /// </summary>
        private void InitAndSavePoint(PointInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {
            endCellPointList.Find(x => x.Key == PointsEnum.PARENT.ToString()).FormValue = lastParentPoint.Id;
            endCellPointList.Find(x => x.Key == PointsEnum.DISTANCE.ToString()).FormValue = CoordinateUtils.CalCoodinateDistance(selectedPinList[selectedPinList.Count - 2].Coordinate, selectedPinList.Last().Coordinate).ToString();
            lastPoint.Parent = lastParentPoint.Id;

            //根据规则设置杆塔类型和回路编号
            if (lastPoint.Type == PointTypeConsts.House || lastPoint.Type == PointTypeConsts.Crossarm)
            {
                // House and crossarm points replace the computed distance with "50" and leave
                // LOOP_NUMBER as it is; other points get LOOP_NUMBER "1" when the parent's type
                // differs, or copy the start cells' value when it is the same.
                endCellPointList.Find(x => x.Key == PointsEnum.DISTANCE.ToString()).FormValue = "50";
            }
            else if (!RodBLL.GetInstance().IsSamePointType(lastPoint.Type, lastParentPoint.Type))
            {
                endCellPointList.Find(x => x.Key == PointsEnum.LOOP_NUMBER.ToString()).FormValue = "1";
            }
            else
            {
                endCellPointList.Find(x => x.Key == PointsEnum.LOOP_NUMBER.ToString()).FormValue = startCellList.Find(x => x.Key == PointsEnum.LOOP_NUMBER.ToString()).FormValue;
            }

            //根据规则设置杆塔的默认值
            if (lastPoint.Type == PointTypeConsts.Rod)
            {
                // SORT_MODE follows the same rule as the loop number: "1" on a type change,
                // otherwise copied from the start cells.
                if (!RodBLL.GetInstance().IsSamePointType(lastPoint.Type, lastParentPoint.Type))
                {
                    endCellPointList.Find(x => x.Key == PointsEnum.SORT_MODE.ToString()).FormValue = "1";
                }
                else
                {
                    endCellPointList.Find(x => x.Key == PointsEnum.SORT_MODE.ToString()).FormValue = startCellList.Find(x => x.Key == PointsEnum.SORT_MODE.ToString()).FormValue;
                }

                //如果上一个点是杆塔
                if (lastParentPoint.Type == PointTypeConsts.Rod)
                {
                    // A rod after a rod copies height, tip diameter and segment mode from the
                    // parent's cells.
                    endCellPointList.Find(x => x.Key == PointsEnum.ROD_HEIGHT.ToString()).FormValue = startCellList.Find(x => x.Key == PointsEnum.ROD_HEIGHT.ToString()).FormValue;
                    endCellPointList.Find(x => x.Key == PointsEnum.ROD_TIP_DIAMETER.ToString()).FormValue = startCellList.Find(x => x.Key == PointsEnum.ROD_TIP_DIAMETER.ToString()).FormValue;
                    endCellPointList.Find(x => x.Key == PointsEnum.SEGMENT_MODE.ToString()).FormValue = startCellList.Find(x => x.Key == PointsEnum.SEGMENT_MODE.ToString()).FormValue;
                }
                else
                {

                    // Otherwise these values come from the linking rules, keyed by the new point's
                    // material and rod type plus fixed loop-number and voltage parameters.
                    var ruleParamDict = new Dictionary<string, string>();
                    ruleParamDict.Add(PointsEnum.ROD_MATERIAL.ToString(), endCellPointList.Find(x => x.Key == PointsEnum.ROD_MATERIAL.ToString()).FormValue);
                    ruleParamDict.Add("RULE_LOOP_NUMBER", "101"); //默认值无合并
                    ruleParamDict.Add(PointsEnum.ROD_TYPE.ToString(), endCellPointList.Find(x => x.Key == PointsEnum.ROD_TYPE.ToString()).FormValue);

                    //不可能是电缆终端走到这一步，因为杆塔到电缆终端的话Type的变量已经被修改了
                    ruleParamDict.Add("LINE_VOLTAGE", "1");
                    // The first matching height key is taken, or null when no rule matches; the
                    // height is then added to the parameters because the tip-diameter lookup
                    // depends on it, so this order must stay.
                    var rodHeightValue = LinkingRuleDataUtils.GetSurveyRuleDataByKey(PointTypeConsts.Rod, ruleParamDict, PointsEnum.ROD_HEIGHT.ToString(), MetaDatas.RodMeta, MetaDatas.GTGD).FirstOrDefault()?.Key;
                    endCellPointList.Find(x => x.Key == PointsEnum.ROD_HEIGHT.ToString()).FormValue = rodHeightValue;
                    ruleParamDict.Add(PointsEnum.ROD_HEIGHT.ToString(), rodHeightValue);
                    endCellPointList.Find(x => x.Key == PointsEnum.ROD_TIP_DIAMETER.ToString()).FormValue = LinkingRuleDataUtils.GetSurveyRuleDataByKey(PointTypeConsts.Rod, ruleParamDict, PointsEnum.ROD_TIP_DIAMETER.ToString(), MetaDatas.RodMeta, MetaDatas.GSJ).FirstOrDefault()?.Key;
                    // Segment mode uses the rule's default value rather than the first matched
                    // key.
                    endCellPointList.Find(x => x.Key == PointsEnum.SEGMENT_MODE.ToString()).FormValue = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey(PointTypeConsts.Rod, ruleParamDict, PointsEnum.SEGMENT_MODE.ToString());
                }

            }

            // ReformFlag is 1 in reform survey mode and 0 otherwise, the same mapping used in the
            // loop, passage, exit and reset paths.
            lastPoint.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            var pointInfoList = new List<PointInfo>() { lastPoint };
            _pointBll.InsertAllPointInfo(pointInfoList, endCellPointList);

        }

        /// <summary>
        /// Builds the loops for the segment from parent to new point: the parent's inherited loops
        /// are loaded, segments are created for lastPoint.RelationId and their cells are filled
        /// from both cell lists, then all are saved and, when a map segment is returned, drawn.
        /// </summary>
        private void InitAndSaveLoopInfoToDbAndMap(PinInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {

            var lastParentPointType = lastParentPoint.Type;
            var lastPointType = lastPoint.Type;
            var isReformSurveyModeFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;

            //获取被继承的回路
            List<LoopDetail> loopDetailListList = _loopBll.GetInheritsLoopList(lastParentPoint.Id, lastParentPoint.Type, lastPoint.Type, true);//获取被继承的回路
                                                                                                                                               //初始化SegmentDetail列表
            List<Segment> segmentList = _loopBll.FillSegmentListInfo(lastPoint.RelationId, isReformSurveyModeFlag, loopDetailListList);

            //循环基于segmentListei初始化Segment_Cell和Loop
            loopDetailListList = _loopBll.FillCellSegmentListInfo(startCellList, endCellPointList, loopDetailListList, segmentList, lastParentPointType, lastPointType);

            //终点如果是终端杆，start是电力/电力/变压器，设置其Loop使用的回路、线路类型
            if (lastPointType == PointTypeConsts.Rod)
            {
                // Same rule as in UpdateMapLineAndSaveSegemnt: each loop's LineType comes from the
                // XLLX entry matching its LineVoltage and RodBLL.DL, then LineModel from the first
                // XLJH entry under that LineType.
                if (lastParentPointType == PointTypeConsts.Cable || lastParentPointType == PointTypeConsts.Electric || lastParentPointType == PointTypeConsts.Substation)
                {

                    for (int i = 0; i < loopDetailListList.Count; i++)
                    {
                        loopDetailListList[i].LineType = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX")
                        .FindAll(x => x.ParentValue == loopDetailListList[i].LineVoltage).Find(X => X.Value == RodBLL.DL).Key;

                        loopDetailListList[i].LineModel = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH")
                                .FindAll(x => x.ParentValue == loopDetailListList[i].LineType).FirstOrDefault().Key;
                    }
                }
            }

            // Segments and loops are saved together; the drawing step below uses the same loop
            // list.
            _loopBll.SaveLoopInfo(segmentList, loopDetailListList);

            //绘制构成线
            var poly = _loopBll.GetMapSegment(loopDetailListList);
            // When GetMapSegment returns null nothing is drawn; otherwise the polyline runs from
            // the parent's coordinate to the new point's and is added through the map event.
            if (poly != null)
            {
                var assemblyStartRelationPointCoordinate = new Coordinate(lastParentPoint.Latitude, lastParentPoint.Longitude);
                var assemblyEndRelationPointCoordinate = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);
                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(poly, assemblyStartRelationPointCoordinate, assemblyEndRelationPointCoordinate));
            }
        }

        /// <summary>
        /// Only cable and electric points get a passage: the parent's segment list is inherited, a
        /// Passage-type segment is created under the inherited PassageId for lastPoint.RelationId,
        /// its cells are filled and the result is saved; other types do nothing.
        /// </summary>
        private void InitAndSavePassageInfo(PinInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {
            ///途径点
            if (lastPoint.Type == PointTypeConsts.Cable || lastPoint.Type == PointTypeConsts.Electric)
            {
                var lastParentPointType = lastParentPoint.Type;
                var lastPointType = lastPoint.Type;
                var isReformSurveyModeFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var passageDetail = new PassageDetail();
                //继承路径段
                passageDetail = _passageBll.GetInheritsSegmentList(lastParentPoint.Id, lastPoint.Type, false);

                // The PassageId read from the inherited detail places the new segment in the
                // parent's passage.
                var segment = _passageBll.InitialSegmentInfo(lastPoint.RelationId, SegmentDetailType.Passage, passageDetail.PassageId, isReformSurveyModeFlag);

                passageDetail = _passageBll.FillCellSegmentListInfoPassage(startCellList, endCellPointList, passageDetail, segment, lastParentPointType, lastPointType);

                _passageBll.SavePassageInfo(segment, passageDetail);
            }
        }

        //途径点不设置为起点
        private bool IsBranchPoint(PointInfo pinInfo)
        {
            // Returns true for a null point, a point without a parent, or a feature, transformer,
            // corner, crossarm or house; only a non-null point that has a parent and another type
            // gives false.
            var notStartPointTypeList = new List<string>() { PointTypeConsts.Feature, PointTypeConsts.Transformer, PointTypeConsts.Corner, PointTypeConsts.Crossarm, PointTypeConsts.House };
            if (pinInfo == null || !pinInfo.IsExistParent || notStartPointTypeList.Contains(pinInfo.Type))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Controller Event

        public void UndoHandle(object param)
        {
            CommandUndoHandle();
            //恢复到历史点后，需要刷新图上存在的点。
            InitCorrectModelPin();
        }

        public void ApplyHandle(object param)
        {
            // Continue corrections are refused while offline: a toast is shown and nothing is
            // recorded, while other correction types go ahead.
            if (!CrossConnectivity.Current.IsConnected && correctedType == CorrectType.Continue)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请打开网络后进行矫正！", false));
                return;
            }
            // Apply is disabled before the command runs, and the selection is copied into a new
            // list so later changes to selectedPinList do not change the recorded command.
            mapPageModel.IsCanApplyCorrect = false;
            applyCommand = new ApplyCommand()
            {
                type = correctedType,
                selected = new List<Pin>(selectedPinList),
                routeSearch = this.bMapPage.MapView.RouteSearchService,
            };
            if (correctedType == CorrectType.Continue)
            {
                CrossModalViewFactory.Current.PushCustomModal("纠偏中……", 160, 100);
            }
            // The command is put on the undo stack before it runs with OnCorrectFinished as its
            // callback; ExitHandle later reads the selected pins of the recorded commands.
            correctService.RecordingCommand(applyCommand);
            ((ApplyCommand)applyCommand).ApplyExcute(OnCorrectFinished);
        }

        public async void ExitHandle(object param = null)
        {
            // With no recorded commands there is nothing to save, so the view and events are
            // unbound without asking.
            if (correctService.GetUndoLength() == 0)
            {
                UnBindingViewAndEvent();
                return;
            }

            var buttonText = new[] { "保存", "不保存" };
            var action = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet("是否保存矫正结果?", "取消", null, buttonText);

            // Dismissing the sheet or choosing cancel keeps correction mode open and leaves the
            // stack untouched.
            if (action == null || action == "取消")
            {
                return;
            }

            Logger.Logger_Info("Method:ExitHandle,Details:Save Correct point stard");
            var correctedPointList = new List<PointInfo>();
            // For save, commands are popped straight off the undo stack without being undone, so
            // corrected positions stay; otherwise CommandUndoHandle runs until the stack length is
            // zero.
            while (correctService.GetUndoLength() != 0)
            {
                if (action == buttonText[0])
                {
                    // The cast needs each stacked entry to be an ApplyCommand; commands pop newest
                    // first and each point is kept once by Id, so if commands A then B both moved
                    // point 7, B's PointInfo for 7 is the one kept.
                    foreach (Pin item in ((ApplyCommand)((BnsCommand.BnsCommandService)correctService).undoStack.Pop()).selected)
                    {
                        var pinInfo = (item.Info as PointInfo);
                        pinInfo.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                        if (!correctedPointList.Exists(x => x.Id == pinInfo.Id))
                        {
                            correctedPointList.Add(pinInfo);
                        }
                    }
                }
                else
                {
                    CommandUndoHandle();
                }
            }

            // Each kept point has its entity and coordinate-based cells saved, then the polylines
            // that start or end at it are refreshed.
            foreach (var point in correctedPointList)
            {
                ///更新所有坐标计算的数据
                _pointBll.SavePointEntity(point);
                _pointBll.SaveCellModelForPointCoordinate(point, false);

                // Transformer points are only logged as an error and are still saved.
                if (point.Type == PointTypeConsts.Transformer)
                {
                    Logger.Logger_Error(new Exception("台变异常数据产生:ExitHandle"));
                }

                #region 实时更新线的端点
                if (bMapPage.MapView.Polylines == null)
                {
                    return;
                }
                var polylineRelated = bMapPage.MapView.Polylines.Where(x => x.Info != null && (x.Info.EndId == point.Id || x.Info.StartId == point.Id)).ToList();
                _mapBll.UpdatePolylines(polylineRelated);
                #endregion
            }
            UnBindingViewAndEvent();
            Logger.Logger_Info("Method:ExitHandle,Details:Save Correct point success");
        }

        public async void ResetHandle(object param)
        {
            // Declining the confirmation changes nothing.
            if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否重置为最初状态?", "是", "否"))
            {
                return;
            }
            var isReformSurveyModeFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // Points to reset are looked up for the current survey and reform flag.
            List<PointInfo> correctedPointList = _pointBll.GetNeedResetPointList(bMapPage.ZoneInfoParamIn.SurveyId, isReformSurveyModeFlag);
            //被矫正过的点里不存在被修改的点
            if (correctedPointList == null || correctedPointList.Count == 0)
            {
                // When nothing stored needs resetting, only the in-memory command history is
                // undone.
                while (correctService.GetUndoLength() != 0)
                {
                    CommandUndoHandle();
                }
            }
            else
            {
                Logger.Logger_Info("Method:ResetHandle,Details:Save Correct, Reset Handle start");
                // Otherwise the stored coordinates are reset and the points are returned with
                // them, and these values drive the cell, pin and line updates below.
                correctedPointList = _pointBll.ResetCoordinateAndGetPoint(correctedPointList.Select(x => x.Id).ToList());

                foreach (var item in correctedPointList)
                {
                    ///更新所有坐标计算的数据
                    _pointBll.SaveCellModelForPointCoordinate(item, false);

                    if (item.Type == PointTypeConsts.Transformer)
                    {
                        Logger.Logger_Error(new Exception("台变异常数据产生:ResetHandle"));
                    }

                    // The pin is found by Id; its coordinate and its info's latitude and longitude
                    // are set to the same value so the drawn pin and its data agree, then
                    // connected line ends and map text are updated.
                    var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == item.Id);
                    var originalCoordinate = new Coordinate(item.Latitude, item.Longitude);
                    pin.Coordinate = originalCoordinate;
                    pin.Info.Latitude = originalCoordinate.Latitude;
                    pin.Info.Longitude = originalCoordinate.Longitude;
                    _mapBll.UpdateUnionLineCoordinate(item.Id, originalCoordinate, bMapPage.MapView.Polylines);

                    MapEvents.RaiseUpdateMapTextEventHandler(pin.Info as PointInfo);
                    #region 实时更新线的端点
                    if (bMapPage.MapView.Polylines == null)
                    {
                        return;
                    }
                    var polylineRelated = bMapPage.MapView.Polylines.Where(x => x.Info != null && (x.Info.EndId == item.Id || x.Info.StartId == item.Id)).ToList();
                    _mapBll.UpdatePolylines(polylineRelated);
                    #endregion
                }
                //重置的点中同时也存在了变电站
                var pointIdList = correctedPointList.Select(c => c.Id).ToList();
                // After the loop, transformer positions linked to any reset point are updated in
                // one call with the full Id list.
                _mapBll.UpdateUnionTransformerPosition(pointIdList, bMapPage.MapView.Pins);
                Logger.Logger_Info("Method:ResetHandle,Details:Save Correct, Reset Handle success");
            }
            // correctService is reset after either branch, and the pins are then rebuilt from the
            // restored state.
            correctService.Reset();
            //恢复到历史点后，需要刷新图上存在的点。
            InitCorrectModelPin();
        }

        #endregion

        #region View

        private void InitCorrectModeView()
        {

            // The correction-mode flag is set before the pins and common view are built.
            mapPageModel.IsCorrectedModel = true;
            InitCorrectModelPin();
            InitCommonView();
        }

        #endregion
    }
}
