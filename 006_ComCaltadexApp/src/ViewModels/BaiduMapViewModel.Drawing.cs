/*
 * Places survey data on the Baidu map and keeps the map's undo and redo state in step with edits.
 * Points, markers, navigation points, lines, pile-code labels and range polygons come from the
 * page's zone and survey parameters, get their types from `_pointBll`, and are mostly drawn by
 * raising `MapEvents`. Transformers are drawn last, placed from their rods. Revoke events pick the
 * normal or reform command service and then record a command, reset it, or overwrite stored
 * values. The set-codes mode shares `selectedPinList` and `mapPageModel` with the blank-click
 * handler that clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using System.Collections.ObjectModel;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Log;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Draws every non-transformer point at once and leaves transformers until the end, because
        /// their position comes from rods that may appear anywhere in the same list. A null or
        /// empty list does nothing, and any exception is logged instead of being thrown.
        /// </summary>
        private void AddPoints(List<PointInfo> pointlist)
        {
            try
            {
                bool IsExistTransformer = false;
                if (pointlist == null || pointlist.Count == 0)
                {
                    return;
                }
                // The reform flag is 1 in reform survey mode and 0 otherwise, so the type values
                // match the survey variant on screen.
                var reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var pointValueList = _pointBll.GetTypeValueForPointBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                var SurveyEnable = bMapPage.ZoneInfoParamIn.SurveyEnable;
                for (int i = 0; i < pointlist.Count; i++)
                {
                    // Transformers are only noted here. GetTransformerPointList later gives them
                    // coordinates and adds their pins.
                    if (pointlist[i].Type == PointTypeConsts.Transformer)
                    {
                        IsExistTransformer = true;
                        continue;
                    }
                    else
                    {
                        // Point types other than feature and rod keep this empty form value, so
                        // their pin image is chosen without one.
                        var formValue = string.Empty;
                        var isLine = false;

                        if (pointlist[i].Type == PointTypeConsts.Feature) //设备
                        {
                            // For a feature, the first stored value with the point's id is used,
                            // whatever its key.
                            formValue = pointValueList?.FirstOrDefault(x => x.MainId == pointlist[i].Id)?.FormValue;
                        }
                        else if (pointlist[i].Type == PointTypeConsts.Rod) //杆塔
                        {
                            //判断是否开关站开关
                            if (mapPageModel.IsOpenSwitchEquip && pointValueList.Exists(x => x.MainId == pointlist[i].Id && x.Key == FormControlKey.SWITCHGEAR_TYPE && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0"))
                            {
                                // A rod counts as switch equipment only when the option is on and
                                // its switchgear-type value is non-empty and not "0". isLine then
                                // selects the switch-style image.
                                isLine = true;
                                formValue = pointValueList?.FirstOrDefault(x => x.MainId == pointlist[i].Id && x.Key == FormControlKey.SWITCHGEAR_TYPE)?.FormValue;
                            }
                            //默认线路
                            else
                            {
                                // Otherwise the rod's ROD_TYPE value picks the image, or null if
                                // it has none.
                                formValue = pointValueList?.FirstOrDefault(x => x.MainId == pointlist[i].Id && x.Key == FormControlKey.ROD_TYPE)?.FormValue;
                            }
                        }

                        MapEvents.RaiseAddPinEventHandler(InitPointPin(pointlist[i], formValue, SurveyEnable, isLine));
                    }

                }

                if (IsExistTransformer)
                {
                    GetTransformerPointList(pointlist);
                }
            }
            catch (Exception ex)
            {
                var errorMsg = $"method:Add points on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg,ex));
            }
        }

        /// <summary>
        /// Builds all marker pins in one call, using the survey coordinate type, and adds them with
        /// a single range event. A null or empty list is ignored.
        /// </summary>
        public void AddMarkers(List<MarkerInfo> markerList)
        {
            try
            {
                if (markerList == null || markerList.Count == 0)
                {
                    return;
                }
                var pinInfoList = InitMarkerPin(markerList,bMapPage.ZoneInfoParamIn.SurveyCoordType);
                MapEvents.RaiseAddRangePinEventHandler(pinInfoList);
            }
            catch (Exception ex)
            {
                var errorMsg = $"method:Add markers on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// Replaces the navigation points already on the map. The old ones are deleted before the
        /// empty check, so a null or empty list just clears them.
        /// </summary>
        public void AddNavigationPoints(List<NavigationPointInfo> pointInfos)
        {
            try
            {
                var oldPoints = bMapPage.MapView.Pins?.Where(x => x?.Info?.Type == PointTypeConsts.NavigationPoint)?.ToList();
                DelectNavigationPoints(oldPoints);
                if (pointInfos == null || pointInfos.Count == 0)
                {
                    return;
                }
                var pinInfoList = InitNavigationPointsPin(pointInfos, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                MapEvents.RaiseAddRangePinEventHandler(pinInfoList);

            }
            catch (Exception ex)
            {
                var errorMsg = $"method:Add Navigation Points on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg,ex));
            }
        }
        /// <summary>
        /// Places each transformer between the rods it hangs on, then adds its pin. The positions
        /// are written back into the PointInfo objects in the list passed in.
        /// </summary>
        void GetTransformerPointList(List<PointInfo> Pointlist)
        {
            var cellModelInfoForPoints = _pointBll.GetCellTransformerListByZoneId(bMapPage.ZoneInfoParamIn.MainId);
            foreach (var item in Pointlist)
            {
                var mainPointId = string.Empty;
                var supPointId = string.Empty;
                if (item.Type != PointTypeConsts.Transformer)
                { continue; }

                // Find returns null when there is no matching cell, and the id is then null.
                // This happens if a transformer has no main rod or sub rod entry.
                mainPointId = GetPointIdByCellList(cellModelInfoForPoints, item.Id, FormControlKey.MAIN_ROD_ID);
                // The sub rod is optional. Only a non-empty id other than "0" is looked up below,
                // while the main rod is looked up whenever a matching point exists.
                supPointId = GetPointIdByCellList(cellModelInfoForPoints, item.Id, FormControlKey.SUB_ROD_ID);

                List<PointInfo> pointInfos = new List<PointInfo>() { };
                var mainPoint = DynamicModelUtils.GetDynamicModelByProperty(Pointlist, mainPointId, nameof(PointInfo.Id));
                if (mainPoint?.Id != null)
                {
                    pointInfos.Add(mainPoint);
                }
                if (!string.IsNullOrEmpty(supPointId)&&supPointId!="0")
                {
                    var supPoint = DynamicModelUtils.GetDynamicModelByProperty(Pointlist, supPointId, nameof(PointInfo.Id));
                    if (supPoint?.Id != null)
                    {
                        pointInfos.Add(supPoint);
                    }
                }
                // With no rods found, the transformer gets a default Coordinate. With one rod it
                // sits a small fixed offset away. With two it sits at their midpoint, e.g. rods at
                // (28.000, 115.000) and (28.002, 115.004) give (28.001, 115.002).
                var coord = GetTransCoordinate(pointInfos);
                item.Latitude = coord.Latitude;
                item.Longitude = coord.Longitude;
                // Transformer pins get a null form value and false for both flags, so they never
                // use the survey-enabled or switch-line image.
                MapEvents.RaiseAddPinEventHandler(InitPointPin(item, null,false,false));
            }
        }

        /// <summary>
        /// Returns the form value of the first cell whose key and owner id both match. It returns
        /// null when the list is null or nothing matches.
        /// </summary>
        private string GetPointIdByCellList(List<CellModelInfoForPoint> cellModelInfoForPoints, string id, string key)
        {
            return cellModelInfoForPoints?.Find(x => x.Key == key && x.MainId == id)?.FormValue;
        }
        /// <summary>
        /// Builds one polyline from each PolylineInfo, using the point list to resolve coordinates.
        /// A null result is skipped. These are added straight to MapView.Polylines, not through
        /// MapEvents.
        /// </summary>
        private void AddLines(List<PolylineInfo> polylineInfos, List<PointInfo> pointInfoList)
        {
            try
            {
                if (polylineInfos == null || polylineInfos.Count == 0)
                {
                    return;
                }
                foreach (var polylineInfo in polylineInfos)
                {
                    var polyline = InitPolylineByPointInfoList(polylineInfo, pointInfoList);
                    if (polyline != null)
                    {
                        bMapPage.MapView.Polylines.Add(polyline);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list is written with string.Format, so the message shows the list object's
                // text rather than its items.
                var errorMsg = string.Format("method:AddLines, details:loopDetailList:{0}, ex:{1}", polylineInfos, ex.Message);
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }


        /// <summary>
        /// 批量新增文本编码
        /// </summary>
        private void AddPileCodeText(List<PointInfo> pointInfoList)
        {
            try
            {
                // Same reform flag rule as AddPoints, so the labels come from the same survey
                // variant as the pins.
                var reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var allCodeList = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                // Only rod, electric and cable points get a code label. The filter replaces only
                // the local reference, so the caller's list is unchanged.
                pointInfoList = pointInfoList.Where(x => x.Type == PointTypeConsts.Rod || x.Type == PointTypeConsts.Electric || x.Type == PointTypeConsts.Cable).ToList();
                foreach (var item in pointInfoList)
                {
                    // Finds this point's pile code by matching MainId and reading FormValue. The
                    // text is then built from the point itself.
                    var pileCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(allCodeList, item.Id, nameof(CellModelInfoForPoint.MainId), nameof(CellModelInfoForPoint.FormValue));
                    MapEvents.RaiseAddTextEventHandler(item.GetMapText(pileCode));
                }

            }
            catch (Exception ex)
            {
                var errorMsg = $"method: AddPileCodeText, details:ex:" + ex.Message;
                // Failures here are logged at debug level, unlike the error level used by the
                // other drawing methods.
                Logger.Logger_Debug(errorMsg);
            }

        }

        /// <summary>
        /// Resets the page after a tap. It calls logout, stops the compass, removes the current
        /// point's pin when PointInfo.IsEmpty reports true for it, restores the selected pin's
        /// image and hides the view, in that order.
        /// </summary>
        private void InitialPageClick()
        {
            UtilsForViewModelsBase.Logout();
            StopCompassHandle();
            if (PointInfo.IsEmpty(CurrentPoint))
            {
                MapEvents.RaiseRemovePinEventHandler(bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == CurrentPoint.Id));
            }
            RevertSelectedPin();
            HideView();
        }

        /// <summary>
        /// Restores the last tapped pin's normal image. Markers and navigation points use fixed
        /// resource images. Other pins ask the BLL for their type value and line flag, the same
        /// inputs AddPoints uses.
        /// </summary>
        public void RevertSelectedPin()
        {
            //点击过的点设置为之前的样式
            if (bMapPage.selectedPin == null)
            {
                return;
            }
            var info = bMapPage.selectedPin.Info;
            if (info.Type == PointTypeConsts.Marker)
            {
                bMapPage.selectedPin.Image = ResourceUtils.GetXImageFromResource("marker");
                return;
            }
            if (info.Type == PointTypeConsts.NavigationPoint)
            {
                bMapPage.selectedPin.Image = ResourceUtils.GetXImageFromResource("navigationpoint");
                return;
            }
            var isLine = false;
            // isLine is passed by ref so the BLL can set it while looking up the type value. It
            // starts false for the image lookup below.
            var formValue = _pointBll.GetRodeAndFetaureTypeValue(bMapPage.selectedPin.Info.Id, info.Type, ref isLine, mapPageModel.IsOpenSwitchEquip);
            bMapPage.selectedPin.Image = ResourceUtils.GetNormalPinImageSource(info.Type, formValue, isLine);
        }

        /// <summary>
        /// Restores the normal image of each pin in the list through the type-value lookup. Markers
        /// and navigation points get no special case here. Null or empty input does nothing.
        /// </summary>
        public void RevertSelectedPointsImage(List<Pin> selectedPins)
        {
            if (selectedPins == null || selectedPins.Count == 0)
            {
                return;
            }

            foreach (var item in selectedPins)
            {
                var isLine = false;
                var formValue = _pointBll.GetRodeAndFetaureTypeValue(item.Info.Id, item.Info.Type, ref isLine, mapPageModel.IsOpenSwitchEquip);
                item.Image = ResourceUtils.GetNormalPinImageSource(item.Info.Type, formValue, isLine);
            }
        }

        /// <summary>
        /// Turns the orientation sensor off by passing null. It removes the compass pin and line
        /// only when the line is still on the map.
        /// </summary>
        public void StopCompassHandle()
        {
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            if (compassline != null && bMapPage.MapView.Polylines.Contains(compassline))
            {
                MapEvents.RaiseRemovePinEventHandler(compasspin);
                MapEvents.RaiseRemovePolylineEventHandler(compassline);
            }
            mapPageModel.CompassIsVisible = false;
            // When the survey is enabled and the center circle is not on the map, it is added back
            // so it shows again once the compass is gone.
            if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle) && bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
            }

        }

        /// <summary>
        /// The parent node list depends on the point being placed. A long-click add uses
        /// AddPointType, otherwise PointType is used.
        /// </summary>
        public List<PullDownListEntity> UpdateParentSource(int locationType)
        {
            var pointType = bMapPage.isAddByLongClicked ? mapPageModel.AddPointType : mapPageModel.PointType;
            return _pointBll.InitParentNodeSourceByLocationType(GetCurrentPoint(), locationType, pointType);
        }


        /// <summary>
        /// Fallback map position when no points exist. A null or Normal coordinate type gets the
        /// first fixed coordinate, and any other type gets the second.
        /// </summary>
        Coordinate GetDefaultPosition(string mSurveyCoordType)
        {
            if (mSurveyCoordType == null || mSurveyCoordType == ((int)SurveyCoordEnum.Normal).ToString())
            {
                return new Coordinate(28.692913, 115.957614);
            }
            return new Coordinate(28.687038, 115.951614);
        }

        /// <summary>
        /// Sets the starting map position unless the page is refreshing its center. With points, it
        /// uses the point that sorts highest by Code. With a null or empty list, it uses
        /// GetDefaultPosition.
        /// </summary>
        private void InitialLocalPostion(List<PointInfo> currentPointInfo, string mSurveyCoordType)
        {
            if (!bMapPage.isRefreshMapCenter)
            {
                if (currentPointInfo?.Count > 0)
                {
                    //获取当前区域的一个确定点
                    var firstLocation = currentPointInfo.OrderByDescending(x=>x.Code).FirstOrDefault();
                    Coordinate coordinate = new Coordinate(firstLocation.Latitude, firstLocation.Longitude);
                    bMapPage.localPosition = coordinate;
                }
            }

            if (!bMapPage.isRefreshMapCenter)
            {
                if (currentPointInfo == null || currentPointInfo?.Count == 0)
                {
                    bMapPage.localPosition = GetDefaultPosition(mSurveyCoordType);
                }
            }
        }

        /// <summary>
        /// Sets up the fixed center pin: it cannot be dragged, it is animated, and its image comes
        /// from an embedded resource in the assembly that holds ResourceUtils.
        /// </summary>
        private void InitialMapCenterPin(Coordinate coord)
        {
            bMapPage.centerPin.Draggable = false;
            bMapPage.centerPin.Enabled3D = true;
            bMapPage.centerPin.Animate = true;
            bMapPage.centerPin.Coordinate = coord;
            bMapPage.centerPin.Image = XImage.FromStream(typeof(ResourceUtils).GetTypeInfo().Assembly.GetManifestResourceStream("JaltaTor.Common.Images.point.png"));
        }

        /// <summary>
        /// Styles the moving-range circle with a blue outline and a light blue fill at half alpha.
        /// </summary>
        private void InitialMapCenterCircle(Coordinate coord)
        {
            bMapPage.centerCircle.Width = 2;
            bMapPage.centerCircle.Color = Xamarin.Forms.Color.FromHex("1E90FF");
            bMapPage.centerCircle.FillColor = Xamarin.Forms.Color.FromHex("C6E2FF").MultiplyAlpha(0.5);
            // A MovingRange that cannot be parsed leaves movingrange at 0, so the circle gets zero
            // radius.
            double.TryParse(bMapPage.ZoneInfoParamIn.MovingRange, out double movingrange);
            bMapPage.centerCircle.Radius = movingrange;
            bMapPage.centerCircle.Coordinate = coord;
        }

        /// <summary>
        /// Draws each entry in rangeLimits as a purple polygon outline, 2 wide. Each entry is the
        /// coordinate list for one polygon.
        /// </summary>
        private void AddSurveyRangeLimits()
        {
            foreach (var item in rangeLimits)
            {
                bMapPage.MapView.Polygons.Add(
                    new Polygon()
                    {
                        Points = new ObservableCollection<Coordinate>(item),
                        Color = Xamarin.Forms.Color.FromHex("931ED1"),
                        Width = 2
                    });
            }
        }

        /// <summary>
        /// Works out a transformer's position from up to two rods. Only the first two entries are
        /// ever used.
        /// </summary>
        Coordinate GetTransCoordinate(List<PointInfo> rodPoints)
        {
            Coordinate transCoordinate = new Coordinate();
            if (rodPoints == null || rodPoints.Count == 0)
            {
                return transCoordinate;
            }
            if (rodPoints.Count == 1)
            {
                transCoordinate = new Coordinate(rodPoints[0].Latitude + 0.00003, rodPoints[0].Longitude + 0.00003);
            }
            else
            {
                var avgLat = (rodPoints[0].Latitude + rodPoints[1].Latitude) / 2;
                var avgLng = (rodPoints[0].Longitude + rodPoints[1].Longitude) / 2;
                transCoordinate = new Coordinate(avgLat, avgLng);
            }
            return transCoordinate;
        }


        /// <summary>
        /// Updates undo and redo after an edit. It uses the normal or reform command service
        /// depending on the survey type. A missing record or a deletion records a new command after
        /// clearing redo. A reset request, or extra ids that overlap stored commands, resets the
        /// whole service. Anything else overwrites the stored values in place.
        /// </summary>
        void SetRevokeCommandView(object sender, SetRevokeCommandEventArgs args)
        {
            var command = args.surveyType == ReformFlagEnum.NormalFlag ? normalRevokeService : reformRevokeService;
            //如果不存在操作记录或者点已删除
            if (args.isExistence == false || args.state == RecordStateEnum.Delete)
            {
                // The redo stack is cleared before the new command is recorded, so the new edit
                // cannot be mixed with actions that were undone earlier.
                command.RedoStackClear();
                SetRevokeCommandStack(args);
                UpRedoAndUnRedoMode(command);
                return;
            }

            //重置
            if (args.isResetMode)
            {
                command.Reset();
                UpRedoAndUnRedoMode(command);
                return;
            }
            if (ResetStackByExtraInfos(args.extraInfos, command))
            {
                command.Reset();
                UpRedoAndUnRedoMode(command);
                return;
            }
            if (ResetStackByTransformer(args.extraInfos, command))
            {
                command.Reset();
                UpRedoAndUnRedoMode(command);
                return;
            }

            UpDateStack(args);
        }
        /// <summary>
        /// Returns true when any of the given extra ids is a dictionary key of any command in
        /// either stack. A null or empty list returns false.
        /// </summary>
        private bool ResetStackByExtraInfos(List<string> extraInfos, IBnsCommandService commandService)
        {
            if (extraInfos == null || extraInfos.Count < 1)
            {
                return false;
            }
            // The stacks are read by casting to BnsCommandService and SurveyRevokeCommand. Any
            // other implementation or command type makes the cast throw.
            var commandStack = ((BnsCommandService)commandService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            commandStack.AddRange(((BnsCommandService)commandService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            List<string> idList = new List<string>();
            foreach (var surveyCommand in commandStack)
            {
                idList.AddRange(surveyCommand.dictionary.Keys.ToList());
            }
            return idList.Intersect(extraInfos).Count() > 0;
        }
        /// <summary>
        /// 具体到台区
        /// </summary>
        /// <param name="extraInfos"></param>
        /// <param name="commandService"></param>
        /// <returns></returns>
        private bool ResetStackByTransformer(List<string> extraInfos, IBnsCommandService commandService)
        {
            // Checks commands at transformer-area level. It needs at least two extra ids and
            // compares them only with commands that also carry more than one. It returns true on
            // any shared id.
            if (extraInfos == null || extraInfos.Count < 2)
            {
                return false;
            }
            var commandStack = ((BnsCommandService)commandService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            commandStack.AddRange(((BnsCommandService)commandService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            var eligibleList = commandStack.Where(x => x.extraInfos != null && x.extraInfos.Count > 1);
            List<string> idList = new List<string>();
            foreach (var surveyCommand in eligibleList)
            {
                idList.AddRange(surveyCommand.extraInfos);
            }
            return idList.Intersect(extraInfos).Count() > 0;
        }

        /// <summary>
        /// Overwrites in place instead of adding a command. The first key of the event dictionary
        /// is looked up in every command of both stacks, and each one that has it gets the new
        /// value. For example, key "p1" found in two undo commands updates both.
        /// </summary>
        private void UpDateStack(SetRevokeCommandEventArgs args)
        {
            var commandService = args.surveyType == ReformFlagEnum.NormalFlag ? normalRevokeService : reformRevokeService;
            //新点覆盖
            var commandStack = ((BnsCommandService)commandService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            commandStack.AddRange(((BnsCommandService)commandService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            var hahe = args.dictionary.FirstOrDefault().Key;
            foreach (var surveyRevokeCommand in commandStack)
            {
                if (surveyRevokeCommand.dictionary.Keys.Contains(hahe))
                {
                    surveyRevokeCommand.dictionary[hahe] = args.dictionary[hahe];
                }
            }
        }
        /// <summary>
        /// Wraps the event's dictionary, state, extra ids and union ids in a new
        /// SurveyRevokeCommand, records it, and then refreshes the undo and redo mode.
        /// </summary>
        private void SetRevokeCommandStack(SetRevokeCommandEventArgs args)
        {
            var commandService = args.surveyType == ReformFlagEnum.NormalFlag ? normalRevokeService : reformRevokeService;
            IBnsCommand CurrentPointCommand = new SurveyRevokeCommand()
            {
                dictionary = args.dictionary,
                state = args.state,
                extraInfos = args.extraInfos,
                unionIds = args.unionIds
            };
            commandService.RecordingCommand(CurrentPointCommand);
            UpRedoAndUnRedoMode(commandService);
        }

        #region SetCodesMode
        /// <summary>
        /// Enters batch code-setting mode. The pile-code list is wrapped in a Lazy, so the query
        /// runs on first use, with the reform flag read now. Only after that are the mode flag,
        /// events and view set and the rise-view event raised.
        /// </summary>
        public void StartSetCodesMode()
        {
            var reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            cellModelForPointCode = new Lazy<List<CellModelInfoForPoint>>(() => _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag));

            mapPageModel.IsSetCodesMode = true;
            InitSetCodesModeEvent();
            InitSetCodesModeView();
            MapEvents.RaiseSetCodesRiseViewEventHandle();
        }
        /// <summary>
        /// Sets up the shared handlers and then subscribes to blank clicks on the map, which end
        /// the current selection.
        /// </summary>
        private void InitSetCodesModeEvent()
        {
            InitCommonEvent();
            bMapPage.MapView.BlankClicked += SetCodesMode_BlankClicked;
        }

        private void InitSetCodesModeView()
        {
            InitCommonView();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }

        /// <summary>
        /// A blank tap cancels the current batch selection: it restores the pin images, empties the
        /// list, starts a new BatchSetCodesModel and hides both labels.
        /// </summary>
        private void SetCodesMode_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            //所有已选择的换回原来样式
            RevertSelectedPointsImage(selectedPinList);
            // Images are restored before the list is cleared, because RevertSelectedPointsImage
            // reads the list.
            selectedPinList.Clear();
            mapPageModel.SetCodesInfo = new BatchSetCodesModel();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }

        #endregion
    }
}
