/*
 * Drives a map survey page. Construction loads the survey's points, lines and markers through the
 * BLL singletons and draws them on the map. Map and MapEvents handlers are attached only when that
 * load created mapPageModel. Tapping a pin selects it and raises an event to show its info, and a
 * long press starts a new point after range checks. Dragging a point switches to drag mode: map
 * moves are debounced by a 200 ms timer, and the map center is then saved as the point's position
 * and pushed to its connected polylines. UnbindingMapEvent detaches every handler that
 * InitMapEvent attached.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region cache data
        /// <summary>
        /// Set true when the view model is built and false in FinishHandle when the user leaves the
        /// map.
        /// </summary>
        public bool isOpenMapView;
        private Polyline compassline;
        private Pin compasspin;
        /// <summary>
        /// Zoom level on the last side of 19 that pile code text was shown or hidden for. It starts
        /// at 18 in InitMapData and is updated only when PileCodeIsVisble sees the level cross 19.
        /// </summary>
        private float lastMapLevel;
        /// <summary>
        /// Debounce flag for drag mode. Every StatusChanged clears it, and each timer tick that
        /// finds it cleared sets it again. A tick that finds it still set means the map has not
        /// moved for a full 200 ms tick.
        /// </summary>
        private bool isLastStatusChange;
        /// <summary>
        /// True while no debounce timer is running. It stops Mapview_StatusChanged from starting a
        /// second timer while one is still ticking.
        /// </summary>
        private bool isCreateTimer = true;
        private Lazy<List<CellModelInfoForPoint>> cellModelForPointCode;
        private bool isClickedConfirm;
        protected IDictionary<Pin, IList<Pin>> nearTable;
        public CorrectType correctedType;
        public MapPageModel mapPageModel { set; get; }

        /// <summary>
        /// 初始化位置
        /// </summary>
        public bool isFirstInitMapCenter { set; get; }

        #endregion cache data

        #region 页面定义

        /// <summary>
        /// Resolved from BeanFactory by a field initializer, which runs before the constructor
        /// body, so InitMapData can already read ZoneInfoParamIn and the map view.
        /// </summary>
        public BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        #endregion 页面定义
        #region BLL引用

        /// <summary>
        /// Data access goes through these BLL singletons. The view model keeps only map and view
        /// state itself.
        /// </summary>
        private readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly IMarkerBLL _markerBll = MarkerBLL.GetInstance();
        private readonly IPassageBLL _passageBll = PassageBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        private readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();
        private readonly IAidedNavigationBLL aidedNavigationBLL = AidedNavigationBLL.GetInstance();

        #endregion BLL引用

        #region 参数
        /// <summary>
        /// 测量范围边界线坐标集
        /// </summary>
        public List<Coordinate[]> rangeLimits = new List<Coordinate[]>();

        /// <summary>
        /// 标记为导线的类型
        /// </summary>
        private List<string> wirewayList = new List<string> { "rod" };

        /// <summary>
        /// 标记为台区的类型
        /// </summary>
        private List<string> diaanList = new List<string> { "electric", "cable", "corner", "substation" };

        /// <summary>
        /// 已选择的导线
        /// </summary>
        public List<Pin> selectedPinList = new List<Pin>();

        private bool _isExchangeStartId;
        #endregion 参数

        #region constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        public BaiduMapViewModel()
        {
            // Must be set before InitMapData runs.
            isOpenMapView = true;
            InitMapData();
            // mapPageModel is still null if MainId was missing or loading threw before the model
            // was created. In that case no click, drag or zoom handler is attached, because those
            // handlers all read mapPageModel.
            if (mapPageModel != null)
            {
                InitMapEvent();
            }
            // Closes the custom modal on the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
            });
        }
        #endregion constructor

        #region 重复操作
        /// <summary>
        /// 初始化事件绑定
        /// </summary>
        private void InitMapEvent()
        {
            // canClick gates PointClicked and MapView_LongClicked; both return at once while it is
            // false.
            canClick = true;
            // Subscriptions use +=, so calling this twice without UnbindingMapEvent in between
            // makes each handler run twice per event.
            Device.BeginInvokeOnMainThread(() =>
            {
                bMapPage.MapView.PoiClicked += MapView_PoiClicked;
                bMapPage.MapView.BlankClicked += MapView_BlankClicked;
                bMapPage.MapView.LongClicked += MapView_LongClicked;
                bMapPage.MapView.StatusChanged += Mapview_StatusChanged;

                MapEvents.ClickMapPinEventHandler += PointClicked;
                MapEvents.DragedMapPinEventHandler += PointDraged;
                MapEvents.SingleClickMapMarkerPinEventHandle += MarkerClicked;
                MapEvents.SetRevokeCommandEventHandler += SetRevokeCommandView;
                MapEvents.SingleClickMapNavigationPointIPinEventHandle += NavigationPointClicked;
            });
        }

        /// <summary>
        /// 注销绑定在地图的控件
        /// </summary>
        public void UnbindingMapEvent()
        {
            // Removes exactly the handlers InitMapEvent added. Until this runs, the MapEvents
            // subscriptions keep this instance reachable and its handlers keep firing.
            bMapPage.MapView.LongClicked -= MapView_LongClicked;
            bMapPage.MapView.PoiClicked -= MapView_PoiClicked;
            bMapPage.MapView.BlankClicked -= MapView_BlankClicked;
            bMapPage.MapView.StatusChanged -= Mapview_StatusChanged;
            // Passes null to the orientation sensor toggle.
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);

            MapEvents.ClickMapPinEventHandler -= PointClicked;
            MapEvents.DragedMapPinEventHandler -= PointDraged;
            MapEvents.SingleClickMapMarkerPinEventHandle -= MarkerClicked;
            MapEvents.SetRevokeCommandEventHandler -= SetRevokeCommandView;
            MapEvents.SingleClickMapNavigationPointIPinEventHandle -= NavigationPointClicked;
        }
        #endregion

        #region 点击事件绑定
        /// <summary>
        /// 返回按钮点击处理
        /// </summary>
        /// <param name="param"></param>
        public void FinishHandle(object param)
        {
            // Empties the "temp" folder under the app data root before leaving the map.
            string dirPath = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
            FilePathUtilsProxy.GetInstance().DeleteAllFiles(dirPath);
            isOpenMapView = false;
            // Pages opened from the home page go back to the navigation root. Otherwise the app
            // returns to the ProjectListPage instance held by BeanFactory.
            if (this.bMapPage.isFromHomePage)
            {
                Application.Current.MainPage.Navigation.PopToRootAsync();
            }
            else
            {
                ProjectListPage newPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
                PopToPage(newPage);
            }
        }

        /// <summary>
        /// 地图上点击：点击对象事件(点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void PointClicked(object sender, MapPinEventArgs args)
        {
            if (!canClick)
            {
                return;
            }

            Pin mapPin = args.MapPin;
            // Pins whose Info carries no Type are ignored and do not change the selection.
            if (mapPin.Info.Type == null)
            {
                return;
            }
            InitialPageClick();
            bMapPage.selectedPin = mapPin;
            CurrentPoint = (PointInfo)mapPin.Info;
            // Reform survey mode stores ReformFlag 1; normal mode stores 0. This is the same rule
            // used for dragged and new points.
            CurrentPoint.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            PointSurveyInfo pointSurveyInfo = _pointBll.GetPointSurveyInfoByPoint(CurrentPoint);

            // The edit button appears only when the user has the SurveyPoint menu privilege and
            // the zone's survey is enabled.
            if (UserRightsUtils.IsEditByMenuPrivilege(((int)OperationType.SurveyPoint).ToString()))
            {
                pointSurveyInfo.IsShowEdit = bMapPage.ZoneInfoParamIn.SurveyEnable;
            }
            else
            {
                pointSurveyInfo.IsShowEdit = false;
            }

            MapEvents.GetInstance().RaiseEditPinRiseViewEventHandle(pointSurveyInfo);
            // Pins of type "feature" keep their current image. Every other type switches to its
            // selected-state image.
            if (mapPin.Info.Type != "feature")
            {
                // The switch image is used only when switch equipment display is on and SwitchType
                // is neither empty nor "0". For example, SwitchType "0" falls back to TypeValue
                // with isSwitch false.
                bool isSwitch = mapPageModel.IsOpenSwitchEquip && !string.IsNullOrEmpty(pointSurveyInfo.SwitchType) && pointSurveyInfo.SwitchType!="0";
                mapPin.Image =ResourceUtils.GetSelectedPinImageSource(mapPin.Info.Type, isSwitch?pointSurveyInfo.SwitchType:pointSurveyInfo.TypeValue, isSwitch);
            }
        }

        /// <summary>
        /// 地图上点击：点击对象事件（标注）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MarkerClicked(object sender, MapPinEventArgs args)
        {
            // No canClick check here, so markers can be opened even while point clicks are
            // blocked.
            Pin mapPin = args.MapPin;
            InitialPageClick();
            MarkerInfo markerInfo = new MarkerInfo();
            markerInfo.MarkerName = mapPin.Info.Name;
            markerInfo.MarkerRemark = mapPin.Info.Memo;
            bMapPage.selectedPin = mapPin;
            mapPin.Image = ResourceUtils.GetXImageFromResource("selectedmarker");
            MapEvents.RaiseViewMarkerRiseViewEventHandle(markerInfo);
        }

        /// <summary>
        /// 单点拖动时处理对象信息及对象变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void PointDraged(object sender, MapPinEventArgs args)
        {
            // Puts the pin back at the coordinates stored in its Info before anything else. A
            // rejected drag therefore leaves the pin at its saved spot.
            args.MapPin.Coordinate = new Coordinate(args.MapPin.Info.Latitude, args.MapPin.Info.Longitude);
            InitialPageClick();
            // Drag mode is not entered when IsEnableDragEndingHandel refuses. That method may
            // already have shown an alert.
            if (!IsEnableDragEndingHandel(args.MapPin.Coordinate))
            {
                return;
            }
            // From here on, Mapview_StatusChanged treats the map center as the dragged point's
            // position.
            mapPageModel.IsDragPointMode = true;
            ReadyDrag((PointInfo)args.MapPin.Info);
            InitCommonView();
            InitCommonEvent();
            Pin mapPin = args.MapPin;
            // Centering on the stored position makes the first saved center equal to where the
            // point already was.
            bMapPage.MapView.Center = new Coordinate(mapPin.Info.Latitude, mapPin.Info.Longitude);
            bMapPage.selectedPin = mapPin;
            // Parks the pin at 0,0 so it is not drawn at its old position while the map is panned.
            // The dragPoint image set in ReadyDrag marks the point instead.
            mapPin.Coordinate = new Coordinate(0, 0);
            MapEvents.RaiseDragPointEventHandler();
            // Removes pile code text for every pin that has Info while the drag is in progress.
            MapEvents.RaiseRemoveRangeTextEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
        }

        /// <summary>
        /// 准备拖动
        /// </summary>
        /// <param name="pointInfo"></param>
        private void ReadyDrag(PointInfo pointInfo)
        {
            bool isMultiple = false;
            // isMultiple is filled through ref by the BLL and then selects the multiple-object
            // variant of the image name.
            string typeValue = _pointBll.GetRodeAndFetaureTypeValue(pointInfo.Id, pointInfo.Type, ref isMultiple, mapPageModel.IsOpenSwitchEquip);

            bool isFeature = pointInfo.Type == "feature";
            string imageName = PointTypeConsts.GetPointImageName(pointInfo.Type, typeValue, isMultiple, !isFeature);
            // Builds an embedded resource name loaded from the assembly that holds ResourceUtils.
            // For example, image name "x" gives "JaltaTor.Common.Images.x.png".
            string imageSource = "JaltaTor.Common.Images." + imageName + ".png";

            Image dragPoint = bMapPage.FindByName<Image>("dragPoint");
            dragPoint.Source = ImageSource.FromResource(imageSource, typeof(ResourceUtils).GetTypeInfo().Assembly);
            // Pulses the drag image to 1.5× and back to 1.0 on the UI thread, taking 300 ms each
            // way.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await dragPoint.ScaleTo(1.5, 300);
                await dragPoint.ScaleTo(1.0, 300);
            });
        }

        /// <summary>
        /// 拖动位置变化
        /// </summary>
        /// <param name="currentCoordinate"></param>
        private void DragPositionChanged(Coordinate currentCoordinate)
        {
            try
            {
                // The new center is checked against the same limits as at drag start. If it is
                // outside them, an alert is shown and nothing is saved.
                if (!IsEnableDragEndingHandel(currentCoordinate))
                {
                    return;
                }
                PointInfo pointInfo = (PointInfo)bMapPage.selectedPin.Info;
                pointInfo.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;

                // Coordinates are written into the selected pin's Info object before the IsEmpty
                // check. An empty point is therefore still moved in memory but not persisted.
                pointInfo.Latitude = currentCoordinate.Latitude;
                pointInfo.Longitude = currentCoordinate.Longitude;
                if (PointInfo.IsEmpty(pointInfo))
                {
                    return;
                }
                //save point when position has changed by drag
                _pointBll.SavePointEntity(pointInfo);
                _pointBll.SaveCellModelForPointCoordinate(pointInfo, true);
                //update point pile code text
                MapEvents.RaiseUpdateMapTextEventHandler(pointInfo);
                _mapBll.UpdateTransformPosition(pointInfo, bMapPage.MapView.Pins);

                if (bMapPage.MapView.Polylines == null)
                {
                    return;
                }
                // Moves the matching endpoints of connected polylines in place and hands only
                // those lines to UpdatePolylines.
                List<Polyline> polylineInfos = GetRelationUpdateLine(currentCoordinate, pointInfo.Id, bMapPage.MapView.Polylines);
                _mapBll.UpdatePolylines(polylineInfos);
                // Keeps LastPoint pointing at the moved object when it was the dragged point.
                if (LastPoint?.Id == pointInfo.Id)
                {
                    LastPoint = pointInfo;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the selected pin's id and are not rethrown into the timer
                // callback that calls this method.
                string errorInfo = "method:Point_Drag, details:curPointId:" + bMapPage.selectedPin.Info?.Id + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }

        /// <summary>
        /// 是否允许拖动点的结束处理
        /// </summary>
        /// <param name="currentCoordinate"></param>
        /// <returns></returns>
        private bool IsEnableDragEndingHandel(Coordinate currentCoordinate)
        {
            // Dragging is refused when the survey is disabled or while the corrected or branch
            // mode is active.
            if (!bMapPage.ZoneInfoParamIn.SurveyEnable || mapPageModel.IsCorrectedModel || mapPageModel.IsBranchModel)
            {
                return false;
            }

            //判断是否超出本地测量中心点限制
            DisplayAlertOptionModel alertOption = _mapBll.IsMoreThanLimitDistanceOrRange(currentCoordinate,
                bMapPage.baiduMapViewModel.rangeLimits, bMapPage.localPosition, double.Parse(bMapPage.ZoneInfoParamIn.MovingRange));
            if (!string.IsNullOrEmpty(alertOption.Message))
            {
                AlertUtils.DisplayAlert(alertOption);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取与拖动点有关系的线路
        /// </summary>
        /// <param name="currentCoordinate"></param>
        /// <param name="pointId"></param>
        /// <param name="Polylines"></param>
        /// <returns></returns>
        private List<Polyline> GetRelationUpdateLine(Coordinate currentCoordinate, string pointId, IList<Polyline> Polylines)
        {
            List<Polyline> lines = new List<Polyline>();
            // Endpoint index 0 is the start and index 1 is the end, so each line is treated as two
            // points. For a line A→B, dragging B rewrites Points[1]. A line that both starts and
            // ends at the point is added twice.
            foreach (var item in Polylines)
            {
                var lineInfo = item.Info;
                if (lineInfo?.EndId == pointId)
                {
                    item.Points[1] = currentCoordinate;
                    lines.Add(item);
                }
                if (lineInfo?.StartId == pointId)
                {
                    item.Points[0] = currentCoordinate;
                    lines.Add(item);
                }
            }

            return lines;
        }

        /// <summary>
        /// 地图上点击：点击指定空白处
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            // A blank tap only resets the page state through InitialPageClick.
            InitialPageClick();
        }

        /// <summary>
        /// 框选线控制台区文字显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mapview_StatusChanged(object sender, EventArgs e)
        {
            // The level is measured against 19. Zoom 18.5 gives -0.5 and zoom 19.2 gives 0.2.
            float diffLevel = bMapPage.MapView.ZoomLevel - 19F;
            PileCodeIsVisble(diffLevel);

            if (mapPageModel.IsDragPointMode)
            {
                isLastStatusChange = false;
                // Debounce: a change clears isLastStatusChange and starts a timer only if none is
                // running. Trace: tick 1 sees the flag cleared, sets it and keeps going. If no
                // change comes before tick 2, that tick saves the center through
                // DragPositionChanged, re-allows timers and stops. The save lands 200–400 ms after
                // the last move.
                if (isCreateTimer)
                {
                    Device.StartTimer(new TimeSpan(0, 0, 0, 0, 200), () =>
                    {
                        if (isLastStatusChange)
                        {
                            DragPositionChanged(bMapPage.MapView.Center);
                            isCreateTimer = true;
                            return false;
                        }
                        else
                        {
                            isLastStatusChange = true;
                            return true;
                        }
                    });
                }
                isCreateTimer = false;
            }
            UtilsForViewModelsBase.Logout();
        }

        /// <summary>
        /// piethfield显隐
        /// </summary>
        private void PileCodeIsVisble(float zoomLevel)
        {
            // zoomLevel here is already the difference from 19. The method acts only when that
            // difference and the one for lastMapLevel lie on opposite sides of 0, and never in
            // drag mode. Example: last 18 (-1), new 19.2 (0.2) crosses upward, so text is added.
            float lastDiffLevel = lastMapLevel - 19F;
            if (!(lastDiffLevel < 0 && zoomLevel >= 0
                 || zoomLevel < 0 && lastDiffLevel >= 0)
                 || mapPageModel.IsDragPointMode)
            {
                return;
            }
            if (zoomLevel >= 0)
            {
                AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
            }
            else
            {
                MapEvents.RaiseRemoveRangeTextEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
            }
            // Updated only on a crossing, so lastMapLevel records which side of 19 the text state
            // belongs to.
            lastMapLevel = bMapPage.MapView.ZoomLevel;
        }
        #endregion 点击事件绑定

        #region 隐藏其他页面
        /// <summary>
        /// 隐藏
        /// </summary>
        private void HideView()
        {
            // The map is given the content height minus 50.
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;

            // Only views whose Lazy value already exists are slid back to y 0 over 50 ms. Checking
            // IsValueCreated avoids building a view just to hide it.
            if (bMapPage.lazyLocationView.IsValueCreated)
            {
                bMapPage.lazyLocationView.Value.TranslateTo(0, 0, 50);
            }

            if (bMapPage.lazyEditPinRiseView.IsValueCreated)
            {
                bMapPage.lazyEditPinRiseView.Value.TranslateTo(0, 0, 50);
            }

            if (bMapPage.lazyAddPinView.IsValueCreated)
            {
                bMapPage.lazyAddPinView.Value.TranslateTo(0, 0, 50);
            }

            if (bMapPage.lazyAddTransView.IsValueCreated)
            {
                bMapPage.lazyAddTransView.Value.TranslateTo(0, 0, 50);
            }
            if (bMapPage.lazyViewMarkerRiseView.IsValueCreated)
            {
                bMapPage.lazyViewMarkerRiseView.Value.TranslateTo(0, 0, 50);
            }
            if (bMapPage.lazyViewNavigationPointRiseView.IsValueCreated)
            {
                bMapPage.lazyViewNavigationPointRiseView.Value.TranslateTo(0, 0, 50);
            }
            // An open drag view is closed through DragCancleHandle rather than by translating it.
            if (bMapPage.lazyViewDragRiseView.IsValueCreated)
            {
                DragCancleHandle(null);
            }
        }

        #endregion 隐藏其他页面

        #region Private Function

        /// <summary>
        /// 地图上点击：点击对象事件(图形)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_PoiClicked(object sender, MapPoiClickedEventArgs e)
        {
            // Tapping a map POI only resets the page state.
            InitialPageClick();
        }

        /// <summary>
        /// 地图上长按：在长按处新增点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_LongClicked(object sender, MapLongClickedEventArgs e)
        {
            // The privilege check runs before canClick and before InitialPageClick. Users without
            // edit rights leave the page state untouched.
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)OperationType.SurveyPoint).ToString()))
            {
                return;
            }

            if (!canClick)
            {
                return;
            }
            InitialPageClick();
            try
            {
                Logger.Logger_Info("Method:MapView_LongClicked() GetEditState: " + bMapPage.ZoneInfoParamIn.SurveyStateValue);
                // When the survey is disabled, a long press only resets the page state.
                if (bMapPage.ZoneInfoParamIn.SurveyEnable)
                {
                    //判断是否在大陆外
                    if (CoordinateUtils.IsOutOfChina(e.Coordinate.Longitude, e.Coordinate.Latitude))
                    {
                        AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OneButton, "请勿超出境外！", "确定", null));
                        return;
                    }

                    //判断是否超出本地测量中心点限制
                    DisplayAlertOptionModel alertOption = _mapBll.IsMoreThanLimitDistanceOrRange(e.Coordinate, 
                        this.rangeLimits, this.bMapPage.centerPin.Coordinate, double.Parse(bMapPage.ZoneInfoParamIn.MovingRange));
                    if (!string.IsNullOrEmpty(alertOption.Message))
                    {
                        Logger.Logger_Info("Method:MapView_LongClicked() alertOption ");
                        AlertUtils.DisplayAlert(alertOption);
                        return;
                    }
                    bMapPage.isAddByLongClicked = true;
                    // The add view is put into parentView once, at x 0 and y equal to the parent
                    // height. The translate below then slides it up by its own height into view.
                    if (!bMapPage.lazyAddPinView.IsValueCreated)
                    {
                        bMapPage.parentView.Children.Add(bMapPage.lazyAddPinView.Value,
                            Constraint.RelativeToParent((layoutView) =>
                            {
                                return 0;
                            }),
                            Constraint.RelativeToParent((layoutView) =>
                            {
                                return bMapPage.parentView.Height;
                            }));
                    }
                    // A new id is a GUID in "N" format, which is 32 hex digits without dashes. The
                    // point exists only in memory until the add view saves it.
                    CurrentPoint = new PointInfo()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Latitude = e.Coordinate.Latitude,
                        Longitude = e.Coordinate.Longitude,
                        SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                        ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0,
                    };
                    MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint));
                    double addPinViewHeight = bMapPage.lazyAddPinView.Value.Height;
                    bMapPage.lazyAddPinView.Value.TranslateTo(0, -addPinViewHeight, 50);

                    Logger.Logger_Info("Method:MapView_LongClicked() bMapPage.lazyAddPinView: End");
                    // Keys of the parent source list are passed to GetIdOfMaxCode to pick the
                    // default reference point type.
                    List<PullDownListEntity> parentSource = UpdateParentSource(2);
                    List<string> maxCodes = parentSource.Select(x => x.Key)?.ToList();
                    mapPageModel.AddRefPointType = _pointBll.GetIdOfMaxCode(maxCodes);
                    mapPageModel.LongClickParentSource = parentSource;
                }
            }
            catch (Exception ex)
            {
                string errorInfo = "method:MapView_LongClicked, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }

        /// <summary>
        /// 初始化地图数据
        /// </summary>
        public void InitMapData()
        {
            try
            {
                // Without a MainId nothing is loaded and mapPageModel stays null, so the handlers
                // that read it are not attached.
                if (bMapPage.ZoneInfoParamIn.MainId == null)
                {
                    return;
                }
                mapPageModel = new MapPageModel();
                // Reform and sync survey are switched on only when their zone flags equal "1".
                // Reform survey mode itself always starts off.
                mapPageModel.IsOpenReformSurvey = bMapPage.ZoneInfoParamIn.ReformFlag == "1";
                mapPageModel.IsOpenSyncSurvey = bMapPage.ZoneInfoParamIn.SyncFlag == "1";
                this.mapPageModel.IsReformSurveyMode = false;
                // Points and lines are read with reform flag 0, which matches IsReformSurveyMode
                // starting as false.
                List<PointInfo> Pointlist = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, 0);
                List<PolylineInfo> loopDetailList = _loopBll.GetLineDetailsBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, 0);
                List<MarkerInfo> markerList = _markerBll.GetMarkerInfoListByProjectId(bMapPage.ZoneInfoParamIn.MainId);
                // Drawing runs later on the UI thread. The surrounding try covers only the loading
                // above, so an exception in this lambda is not logged here.
                Device.BeginInvokeOnMainThread(() =>
                {
                    InitialLocalPostion(Pointlist, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    bMapPage.MapView.Center = bMapPage.localPosition;
                    InitialMapCenterPin(bMapPage.localPosition);
                    MapEvents.RaiseAddPinEventHandler(bMapPage.centerPin);

                    // The center circle, range limits and location button are set up only when the
                    // survey is enabled and the user may edit points. Otherwise
                    // isFirstInitMapCenter is set instead.
                    if (bMapPage.ZoneInfoParamIn.SurveyEnable
                        && UserRightsUtils.IsEditByMenuPrivilege(((int)OperationType.SurveyPoint).ToString()))
                    {
                        InitialMapCenterCircle(bMapPage.localPosition);
                        // Removing the circle before adding it keeps the map from holding it
                        // twice.
                        bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                        bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
                        AddSurveyRangeLimits();
                        mapPageModel.LocationBtnBool = true;
                    }
                    else
                    {
                        isFirstInitMapCenter = true;
                        mapPageModel.LocationBtnBool = false;
                    }

                    bMapPage.MapView.ZoomLevel = 18f;
                    // lastMapLevel must match the starting zoom. 18 lies below 19, which matches
                    // the pile code text being added directly below.
                    lastMapLevel = 18f;
                    AddPoints(Pointlist);
                    AddLines(loopDetailList, Pointlist);
                    AddPileCodeText(Pointlist);
                    //点标记控制
                    if (string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("CloseMapMarkerSwitch")))
                    {
                        AddMarkers(markerList);
                    }

                    bMapPage.MapView.ShowScaleBar = true;
                    bMapPage.MapView.ShowUserLocation = false;
                });
            }
            catch (Exception ex)
            {
                string errorInfo = "method:InitMapData, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }
        #endregion Private Function
    }
}
