/*
 * Keeps the map page's survey data and point placement in step: it applies survey rule data to rod
 * attributes, rebuilds the map for the normal or reform data set, validates and submits a new
 * point by one of four placement styles, and turns orientation readings into a compass bearing and
 * line. mapPageModel carries the form inputs that the submit path reads and the compass path
 * writes: style, point type, connection point, span, division count and angle. bMapPage supplies
 * the map, the device position and the sliding views. A confirm passes through ConfirmHandle,
 * IsLocationSubmit and one style method, which sets CurrentPoint, clears canClick and pushes the
 * detail page; a true result at any step keeps the user on the form. The deflection-angle style
 * relies on the compass path having filled Angle, and CalculateDistanceForCompass can fill
 * EntryDJText.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.ContentViews;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Events;
using System.Text.RegularExpressions;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.CrossModal;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region 外业管线（规则数据联动）

        /// <summary>
        /// For each given point, brings its rod attributes in line with the survey rule data, then
        /// saves every changed cell model in one batch. Cell models, segment cells and loop details
        /// are each fetched once for the whole id list and then filtered per point, so the number
        /// of lookups does not grow with the number of points.
        /// </summary>
        private void UpdateRodCellModel(List<PointInfo> points)
        {
            var listCellModel = _pointBll.GetCellModelByPointIds(points.Select(x => x.Id).ToList());
            var listCellSegment = _loopBll.GetSegmentCellByPointIds(points.Select(x => x.Id).ToList());
            // Loop details are found through the segment cells rather than the point ids; below, a
            // point's loops are the ones whose EndId is that point.
            var listLoopDetails = _loopBll.GetLoopListByPointIds(listCellSegment);
            List<CellModelInfoForPoint> listAllRodCells = new List<CellModelInfoForPoint>();
            foreach (var item in points)
            {
                var listChildCell = listCellModel.Where(x => x.MainId == item.Id).ToList();
                var listLoopDetailChild = listLoopDetails.Where(x => x.EndId == item.Id).ToList();
                // The point's filtered cell list is converted to a RodDetail so rule values can be
                // read and set as properties, and it is converted back into a cell list before
                // being collected.
                RodDetail rodCell = (RodDetail)listChildCell;

                Dictionary<string, string> dicKey = GetRuleDicKey(rodCell, listLoopDetailChild);
                var listRodHeight = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dicKey, "ROD_HEIGHT", "rodMeta", "GTGD");
                // RuleSourceIsContainSelectKey returns true when the current height is not among
                // the allowed keys. A valid height is therefore kept, and an invalid one is
                // replaced by the first allowed key, or by null when the rule yields no entries.
                // Example: allowed keys 10 and 12 with a current value of 15 give 10.
                if (RuleSourceIsContainSelectKey(listRodHeight, rodCell.RodHeight))
                {
                    rodCell.RodHeight = listRodHeight.FirstOrDefault()?.Key;
                }
                // The height, possibly just corrected, joins the keys so the tip diameter choices
                // depend on it, which is why height must be resolved first. Add would throw on a
                // duplicate key, and GetRuleDicKey does not add ROD_HEIGHT.
                dicKey.Add("ROD_HEIGHT", rodCell.RodHeight);
                var listTipDiameter = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dicKey, "ROD_TIP_DIAMETER", "rodMeta", "GSJ");
                if (RuleSourceIsContainSelectKey(listTipDiameter, rodCell.RodTipDiameter))
                {
                    rodCell.RodTipDiameter = listTipDiameter.FirstOrDefault()?.Key;
                }
                // A non-empty default segment mode from the rules overwrites the stored one; an
                // empty or null default leaves it unchanged.
                string segementValue = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey("rod", dicKey, "SEGMENT_MODE");
                if (!string.IsNullOrEmpty(segementValue))
                {
                    rodCell.SegmentMode = segementValue;
                }

                listAllRodCells.AddRange((List<CellModelInfoForPoint>)rodCell);
            }

            _pointBll.UpdatePointInfoByCellModels(listAllRodCells);

        }

        /// <summary>
        /// Builds the rod rule lookup keys from the rod's material, the rule loop number and,
        /// depending on the loops, the line voltage and rod type. Count is the number of loops with
        /// LineVoltage "1"; it feeds the loop number rule and picks the branch. Example: loops with
        /// voltages "1" and "2" give Count 1, so LINE_VOLTAGE is "1" and ROD_TYPE is added. With no
        /// such loop and LoopNumber "1", the first loop's voltage is used, or null when there are
        /// no loops. Any other case adds no LINE_VOLTAGE key.
        /// </summary>
        private Dictionary<string, string> GetRuleDicKey(RodDetail rod, List<LoopDetail> loopDetails)
        {
            Dictionary<string, string> dicPointKeys = new Dictionary<string, string>();
            int Count = loopDetails.Where(x => x.LineVoltage == "1").Count();
            dicPointKeys.Add("ROD_MATERIAL", rod.RodMaterial);
            dicPointKeys.Add("RULE_LOOP_NUMBER", LinkingRuleDataUtils.GetRuleloopNumber(rod.LoopNumber, Count));
            if (Count > 0)
            {
                dicPointKeys.Add("LINE_VOLTAGE", "1");
                dicPointKeys.Add("ROD_TYPE", rod.RodType);

            }
            else if (rod.LoopNumber == "1")
            {
                dicPointKeys.Add("LINE_VOLTAGE", loopDetails.FirstOrDefault()?.LineVoltage);

            }
            return dicPointKeys;
        }
        /// <summary>
        /// Returns false when some entry's Key equals the given key and true otherwise, so an empty
        /// list gives true. Callers read true as a sign that the current value must be replaced.
        /// </summary>
        private bool RuleSourceIsContainSelectKey(List<PullDownListEntity> ruleSources, string key)
        {
            if (ruleSources.FirstOrDefault(x => x.Key == key) != null)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 选择勘察
        /// </summary>
        /// <param name="param"></param>
        private void SelectNormalSurveyHandle(object param)
        {
            // Flag 0 loads the normal survey points and lines; SelectReformSurveyHandle passes 1
            // for the reform set.
            InitDataAndViewByReformFlag(0);
        }

        /// <summary>
        /// 选择整改勘察
        /// </summary>
        /// <param name="param"></param>
        private void SelectReformSurveyHandle(object param)
        {
            InitDataAndViewByReformFlag(1);
        }

        /// <summary>
        /// 根据显示模式初始化地图数据
        /// </summary>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public void InitDataAndViewByReformFlag(int reformFlag, string pointListId = null)
        {
            // An open correction, branch, drag, code-setting or loop-setting session is closed
            // before the survey mode check and the map rebuild.
            ExitUnSurveyMode();//退出地理图数据准备模式
            //只允许在地理图数据准备模式下选择
            if (!mapPageModel.IsSurveyMode)
                return;

            // The loading modal pushed here is popped only at the end of InitDataAndView, from a
            // callback queued on the main thread.
            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            InitialPageClick();

            // Device.OnPlatform runs only the action for the current platform, so at most one of
            // these two blocks queues the load. BeginInvokeOnMainThread queues it rather than
            // running it inline, so this method returns with the modal already pushed.
            Device.OnPlatform(Android: () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    InitDataAndView(reformFlag, pointListId);
                });
            });

            Device.OnPlatform(iOS: () =>
            {
                Device.BeginInvokeOnMainThread(() => {
                    InitDataAndView(reformFlag, pointListId);
                });
            });


        }
        //退出当前模式
        private void ExitUnSurveyMode()
        {
            // The branches are exclusive, so only the first active mode in this order is exited,
            // and its handler is called with a null parameter.
            if (mapPageModel.IsCorrectedModel)
            {
                ExitHandle(null);
            }
            else if (mapPageModel.IsBranchModel)
            {
                BranchCloseHandle(null);
            }
            else if (mapPageModel.IsDragPointMode)
            {
                DragCancleHandle(null);
            }
            else if(mapPageModel.IsSetCodesMode)
            {
                CancelSetCodesHandle(null);
            }
            else if(mapPageModel.IsSetLoopsMode)
            {
                CancelSetLoopsHandle(null);
            }
        }
        //初始化页面数据
        private void InitDataAndView(int reformFlag, string pointListId = null)
        {
            // IsFinishedLoadData stays false for the whole rebuild and becomes true only after
            // points, lines and pile code texts have been added.
            bMapPage.IsFinishedLoadData = false;

            //改变显示模式
            mapPageModel.IsReformSurveyMode = reformFlag == 1;

            //更改图标
            IBnsCommandService service = reformFlag == 1 ? reformRevokeService : normalRevokeService;
            UpRedoAndUnRedoMode(service);

            //清除点和线
            var mapPins = bMapPage.MapView.Pins?.Where(x => x != bMapPage.centerPin && x.Info?.Type != "marker")?.ToList(); ;//以防有页面退出没清理的残余pin
            // The center pin and pins whose Info.Type is "marker" are kept, and every other pin,
            // including leftovers from pages that did not clean up, is removed through the event.
            // Clearing the polylines also removes the compass line, which
            // OrientationSensorValueChanged detects and draws again.
            bMapPage.MapView.Polylines.Clear();
            bMapPage.MapView.Texts.Clear();
            MapEvents.RaiseRemoveRangePinEventHandler(mapPins);

            //加载点和线
            var points = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
            var lines = _loopBll.GetLineDetailsBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
            AddPoints(points);
            AddLines(lines, points);
            AddPileCodeText(points);

            // The last point and the distance line and text are reset so no measurement from the
            // previous data set carries over.
            LastPoint = null;
            bMapPage.distanceLine = new Polyline();
            bMapPage.distanceText = new Text();

            bMapPage.IsFinishedLoadData = true;
            // Queued after the load. When pointListId matches a pin's Info.Id, the map centers on
            // that pin and a pin click is raised for it. The modal is popped whether or not a
            // match is found.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (pointListId != null)
                {
                    var point = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == pointListId);
                    if (point != null)
                    {
                        bMapPage.MapView.Center = point.Coordinate;
                        MapEvents.RaiseClickMapPinEventHandle(point);
                    }
                }

                CrossModalViewFactory.Current.PopCustomModal();
            });
        }
        public void CloseNavigationPointHandle(object param)
        {
            HideView();
            RevertSelectedPin();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the aided navigation records keyed by the current
        /// point id, then the point itself, and finally slides the navigation view back to offset 0
        /// over 50 ms. Nothing happens when no point is selected or the user cancels.
        /// </summary>
        public async void DeleteNavigationPointHandle(object param)
        {
            if (CurrentPoint == null)
                return;
            bool result = await Application.Current.MainPage.DisplayAlert("警告", "删除定位后图标消失且无法导航，是否删除？", "删除", "取消");
            if (!result)
            {
                return;
            }

            //删除定位信息
            List<string> list = new List<string>();
            list.Add(CurrentPoint.Id);
            aidedNavigationBLL.DelectDatasByMainId(list);

            //删除定位点
            this.DeleteCurrentPoint(new List<string>() { CurrentPoint.Id }, false);

            await bMapPage.lazyViewNavigationPointRiseView.Value?.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// Each read returns a new SafeCommand wrapping the handler.
        /// </summary>
        public SafeCommand ConfirmCommand
        {
            get
            {
                return new SafeCommand(ConfirmHandle);
            }
        }

        public SafeCommand LocationCancelCommand
        {
            get
            {
                return new SafeCommand(LocationCancelHandle);
            }
        }

        /// <summary>
        /// isClickedConfirm blocks repeated confirms once a submit has gone through.
        /// IsLocationSubmit returns true when submission was stopped by a failed check, by canClick
        /// being false or by an exception, and the flag is then cleared so the user can retry. A
        /// false result means no check stopped it, so the flag is set and the location panel is
        /// closed.
        /// </summary>
        private void ConfirmHandle(object param)
        {
            if (isClickedConfirm)
            {
                return;
            }
            if (IsLocationSubmit())
            {
                isClickedConfirm = false;
            }
            else
            {
                isClickedConfirm = true;
                LocationCancelHandle(null);
            }
        }

        /// <summary>
        /// Stops compass handling, gives the map back the content height minus 50 and slides the
        /// location view to offset 0 over 50 ms. It runs both on cancel and after a confirm that
        /// went through.
        /// </summary>
        public void LocationCancelHandle(object param = null)
        {
            StopCompassHandle();
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            bMapPage.lazyLocationView.Value.TranslateTo(0, 0, 50);
        }

        private bool IsLocationSubmit()
        {
            // canClick is cleared once a style method has pushed the detail page, so while it is
            // false a confirm counts as stopped and does nothing further.
            if (!canClick)
            {
                return true;
            }

            bool res = false;
            try
            {
                // Checks run in order: placement style, point type, connection point, then the
                // distance or range limit for the device position; the first failure shows its
                // message and keeps the form open.
                if (string.IsNullOrEmpty(mapPageModel.Locationstyle))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择定位方式", false));
                    return true;
                }
                else if (string.IsNullOrEmpty(mapPageModel.PointType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型", false));
                    return true;
                }
                else if (string.IsNullOrEmpty(mapPageModel.RefPointType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择连接点", false));
                    return true;
                }

                //校验距离或范围是否超限
                var alertModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
                if (!string.IsNullOrEmpty(alertModel.Message))
                {
                    AlertUtils.DisplayAlert(alertModel);
                    return true;
                }

                if (mapPageModel?.Locationstyle != null)
                    if (mapPageModel?.Locationstyle == "sxLocation" || mapPageModel?.Locationstyle == "fdLocation")
                    {
                        // The segmented and sequential styles need an integer division count from
                        // 1 to 100: "abc" fails parsing, while "0" and "101" fail the range. This
                        // is what lets FDLocation and SXLocation call int.Parse without a check.
                        int Entry = 0;
                        if (!int.TryParse(mapPageModel.EntryDFSText, out Entry))
                        {
                            AppNatureProxy.GetInstance().ToastShow("输入的等分数为空或不是整数", false); return true;
                        }
                        if (Entry <= 0 || Entry > 100)
                        {
                            AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false); return true;
                        }
                    }

                // The reference entry is matched by key against RefPointType and supplies the end
                // and parent coordinates for the segmented and sequential styles. A Locationstyle
                // that matches no case leaves res false.
                var pullCKD = mapPageModel.CkdPinkerSource.FirstOrDefault(x => x.Key == mapPageModel.RefPointType);

                switch (mapPageModel.Locationstyle)
                {
                    case "ydLocation":
                        res = YDLocation();
                        break;
                    case "fdLocation":
                        res = FDLocation(pullCKD);
                        break;
                    case "sxLocation":
                        res = SXLocation(pullCKD);
                        break;
                    case "lpLocation":
                        res = LPLocation();
                        break;
                }

                return res;
            }
            catch (Exception ex)
            {
                // Any exception sets canClick back to true, is logged with the method name and
                // keeps the form open.
                canClick = true;
                string msg = "method:LocationSubmit, details：" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
                return true;
            }
        }

        /// <summary>
        /// 原地定位
        /// </summary>
        /// <returns></returns>
        private bool YDLocation()
        {
            // A corner point needs a connection point, and "0" is the value that shows the
            // empty-connection message.
            if (mapPageModel.PointType.Equals("corner") && mapPageModel.RefPointType == "0")
            {

                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }
            // The new point sits at the device position and gets a 32-character GUID id with no
            // hyphens. Its type is lowercased, or set to "rod" when null, and its reform flag
            // follows the current mode.
            PointInfo newPoint = new PointInfo()
            {
                Id = Guid.NewGuid().ToString("N"),
                Latitude = bMapPage.localPosition.Latitude,
                Longitude = bMapPage.localPosition.Longitude,
                SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                Type = mapPageModel.PointType == null ? "rod" : mapPageModel.PointType.ToLower(),
                ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0
            };
            if (CoordinateUtils.IsOutOfChina(newPoint.Longitude, newPoint.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OK, "请勿超出境外！", "确定", null));
                return true;
            }

            // CurrentPoint holds the point for the detail page, and canClick false blocks further
            // submits until it is set true again.
            CurrentPoint = newPoint;
            canClick = false;
            PushPageForPinType(PointDetailTypeEnum.PreOtherSensor, mapPageModel.RefPointType);
            return false;
        }

        /// <summary>
        /// 分段定位处理
        /// </summary>
        /// <param name="pullCKD"></param>
        /// <returns></returns>
        private bool FDLocation(PullDownListEntity pullCKD)
        {
            // Segmented placement runs between the device position and the reference entry's end
            // coordinate, and only the end coordinate is checked against the China boundary.
            Coordinate startCoord = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            Coordinate endCoord = pullCKD.EndLatLng;
            if (mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }
            if (CoordinateUtils.IsOutOfChina(endCoord.Longitude, endCoord.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OK, "请勿超出境外！", "确定", null));
                return true;
            }
            var alertModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(alertModel.Message))
            {
                AlertUtils.DisplayAlert(alertModel);
                return true;
            }
            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // The new point is built at the end coordinate with the current point type and reform
            // flag.
            PointInfo paramIn = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, endCoord, mapPageModel.PointType, reformFlag);
            // The span here only has to parse as a number; the sequential and deflection styles
            // also limit it to two decimals.
            if (!double.TryParse(mapPageModel.EntryDJText, out double fdDistance))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return true;
            }
            // The end coordinate is passed first and the device position second, the reverse of
            // the order in SXLocation. The resulting coordinates go to the detail page together
            // with the connection point.
            List<Coordinate> coordList = CoordinateUtils.GetCoordinatesByLocationStyle(endCoord, startCoord, int.Parse(mapPageModel.EntryDFSText), fdDistance, mapPageModel.Locationstyle);
            CurrentPoint = paramIn;
            canClick = false;
            PushPageForPinType(PointDetailTypeEnum.ZJCKD, mapPageModel.RefPointType, coordList);
            return false;
        }

        /// <summary>
        /// 顺序定位处理
        /// </summary>
        /// <param name="pullCKD"></param>
        /// <returns></returns>
        private bool SXLocation(PullDownListEntity pullCKD)
        {
            // Sequential placement runs from the reference entry's parent coordinate to its end
            // coordinate, and both must lie inside China; the device position is used only for the
            // range check.
            Coordinate startCoord = pullCKD.ParentLatLng;
            Coordinate endCoord = pullCKD.EndLatLng;
            if (mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }
            if (CoordinateUtils.IsOutOfChina(startCoord.Longitude, startCoord.Latitude) || CoordinateUtils.IsOutOfChina(endCoord.Longitude, endCoord.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OK, "请勿超出境外！", "确定", null));
                return true;
            }
            var alertModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(alertModel.Message))
            {
                AlertUtils.DisplayAlert(alertModel);
                return true;
            }
            if (string.IsNullOrEmpty(mapPageModel.EntryDJText))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return true;
            }
            // The span must be an optionally signed number with at most two decimals: "12.5" and
            // "-3" pass, while "12.345" and ".5" fail. Once it matches, the double.Parse below
            // cannot fail.
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数", false));
                return true;
            }
            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            PointInfo paramIn = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, endCoord, mapPageModel.PointType, reformFlag);
            List<Coordinate> coordList = CoordinateUtils.GetCoordinatesByLocationStyle(startCoord, endCoord, int.Parse(mapPageModel.EntryDFSText), double.Parse(mapPageModel.EntryDJText), mapPageModel.Locationstyle);
            CurrentPoint = paramIn;
            canClick = false;

            PushPageForPinType(PointDetailTypeEnum.ZJCKD, mapPageModel.RefPointType, coordList);
            return false;
        }

        /// <summary>
        /// 设定偏转角定位处理
        /// </summary>
        /// <returns></returns>
        private bool LPLocation()
        {
            if (mapPageModel.PointType.Equals("corner") && mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }
            // Both checks apply to the span: "1e3" parses as a number but is rejected by the
            // two-decimal pattern.
            if (!double.TryParse(mapPageModel.EntryDJText, out double jhDistance))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return true;
            }
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数", false));
                return true;
            }
            // Angle is the rounded bearing text that OrientationSensorValueChanged writes from the
            // compass.
            if (!double.TryParse(mapPageModel.Angle, out var jhangel))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("偏转角度数据异常", false));
                return true;
            }
            // The target is the point at the given bearing and span from the device position. The
            // range check still tests the device position, and only the target is tested against
            // the China boundary.
            Coordinate desCoordinate = CoordinateUtils.GetDesLatLng(bMapPage.localPosition, jhangel, jhDistance);
            var alertModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(alertModel.Message))
            {
                AlertUtils.DisplayAlert(alertModel);
                return true;
            }
            if (CoordinateUtils.IsOutOfChina(desCoordinate.Longitude, desCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OK, "请勿超出境外！", "确定", null));
                return true;
            }

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            CurrentPoint = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, desCoordinate, mapPageModel.PointType, reformFlag);
            canClick = false;
            PushPageForPinType(PointDetailTypeEnum.PreOtherSensor, mapPageModel.RefPointType);
            return false;
        }

        #region 指南针处理

        /// <summary>
        /// Handles each orientation reading. It returns at once unless the deflection-angle style
        /// (lpLocation) is selected.
        /// </summary>
        public void OrientationSensorValueChanged(float x, float y, float z, float w)
        {
            try
            {
                if (mapPageModel.Locationstyle == null)
                {
                    return;
                }
                if (!mapPageModel.Locationstyle.Equals("lpLocation"))
                {
                    return;
                }
                // The map center, center pin and center circle move to the device position on
                // every reading, even when the bearing change is too small to redraw.
                Coordinate localPoint = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                //切换到定位状态
                bMapPage.MapView.Center = localPoint;
                bMapPage.centerPin.Coordinate = localPoint;
                bMapPage.centerCircle.Coordinate = localPoint;

                // The bearing in degrees, clockwise from north (Android's azimuth of the rotation);
                // the rounded value is shown as the angle and the unrounded one drives the line.
                double compassangle = CoordinateUtils.GetAzimuth(x, y, z, w);
                mapPageModel.Angle = Math.Round(compassangle).ToString();
                // Angle has already been updated at this point, so the displayed value follows
                // small changes even when the redraw is skipped. Degree stores the negated
                // bearing, and the compass image event is raised only after it is stored.
                if (Math.Abs(compassangle - mapPageModel.Degree) < 0.5)
                {
                    return;
                }
                mapPageModel.Degree = -compassangle;
                MapEvents.GetInstance().RasieChangeCompassImageEventHandle();
                // Without a numeric span no line is drawn, although the compass image has already
                // been updated.
                if (!double.TryParse(mapPageModel.EntryDJText, out double Anglelength))
                {
                    return;
                }
                Coordinate desPoint = CoordinateUtils.GetDesLatLng(localPoint, compassangle, Anglelength);
                // The line and its end pin are created together when the line is missing or no
                // longer on the map, as after InitDataAndView clears the polylines. Otherwise both
                // are moved in place, so no duplicates pile up.
                if (compassline == null || !bMapPage.MapView.Polylines.Contains(compassline))
                {

                    compassline = InitialCompassPolyline(localPoint, desPoint);
                    bMapPage.MapView.Polylines.Add(compassline);
                    compasspin = InitialCompassCentrePin(desPoint);
                    MapEvents.RaiseAddPinEventHandler(compasspin);
                }
                else
                {
                    compassline.Points[0] = localPoint;
                    compassline.Points[1] = desPoint;
                    compasspin.Coordinate = desPoint;
                }
            }
            catch (Exception ex)
            {
                string msg = "method:Current_SensorValueChanged, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Builds a non-draggable pin titled "compass" at the line's end. The red dot image is set
        /// only on iOS, and other platforms leave Image unset.
        /// </summary>
        private Pin InitialCompassCentrePin(Coordinate pinCoord)
        {
            Pin newPinForCompass = new Pin()
            {
                Animate = true,
                Draggable = false,
                Enabled3D = false,
                Title = "compass",

                Coordinate = pinCoord,
            };
            Device.OnPlatform(iOS: () =>
            {
                newPinForCompass.Image = ResourceUtils.GetXImageFromResource("reddot");
            });
            return newPinForCompass;
        }

        /// <summary>
        /// Builds the compass line through InitPolyline with a null first argument and gives it the
        /// title "compass".
        /// </summary>
        private Polyline InitialCompassPolyline(Coordinate startCoord, Coordinate endCoord)
        {
            Polyline compassline = InitPolyline(null, startCoord, endCoord);
            compassline.Title = "compass";
            return compassline;
        }

        /// <summary>
        /// Returns the distance from the chosen connection point to the given position as text, and
        /// also writes it into EntryDJText, where it becomes the span used by the placement checks
        /// and the compass line length. The result is an empty string, with EntryDJText left
        /// unchanged, when no connection point is chosen ("0", null or empty) or the point is not
        /// found.
        /// </summary>
        public string CalculateDistanceForCompass(Coordinate Localposition)
        {
            if (mapPageModel.RefPointType == null || string.IsNullOrEmpty(mapPageModel.RefPointType) || mapPageModel.RefPointType == "0")
            {
                return "";
            }
            var refpoint = _pointBll.FindPointInfo(mapPageModel.RefPointType);
            if (refpoint == null)
            {
                return "";
            }
            var distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(refpoint.Latitude, refpoint.Longitude), new Coordinate(Localposition.Latitude, Localposition.Longitude));
            mapPageModel.EntryDJText = distance.ToString();
            return distance.ToString();
        }

        #endregion
    }
}
