/*
 * A Xamarin.Forms page that shows a construction survey map with the device's live position. It
 * also draws a dashed line with a distance label from the last point to that position, drives the
 * pickers used to add points, and builds a right slide menu for map type, path correction and
 * point connection. The constructor sizes the map, picks the location mode and wires events.
 * OnPush, or OnAppearing for a survey-map entry, builds BaiduMapViewModel on a background task,
 * binds it and prepares the lazy rise view. While the page is visible, location updates flow
 * through GetLocationCoordinate, ShowGps, a one-time recentre and UpdateDistanceText. OnPop clears
 * the overlays and resets the shared state held in curPoint, lastPoint, pickers and the lazy view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.ConstructApp.ViewModels;
using System.Threading.Tasks;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CrossModal;
using System.Collections.Concurrent;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.Events;
using Xamarin.Forms.CaltadexMap;
using Plugin.Connectivity;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Log;
using Com.Caltadex.ConstructApp.ContentViews;
using Com.Caltadex.App.Constant;
using BaiduMapViewModel = Com.Caltadex.ConstructApp.ViewModels.BaiduMapViewModel;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class BaiduMapPage : BaseContentPage
	{
        /// <summary>
        /// Static, so a single logger is shared by every instance of this page.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapPage));

        public string CityGroupId { get; set; }
        public Pin selectedPin = null;
        public PointInfoForConstruct curPoint = null;
        public PointInfoForConstruct lastPoint = null;
        public Coordinate curPosition = null;
        public Circle centerCircle = new Circle();
        public Pin centerPin = new Pin();
        public bool isSurveyMapEntry = false;
        public double locationUpdateAltitude = 0;
        public Coordinate localPosition;
        public Map MapView = null;
        public bool isReturnSurveyMap = false;
        public string surveyID = string.Empty;
        public string surveyState = string.Empty;
        public string surveyRange = string.Empty;
        public string surveyCoordType = null;
        public string zoneID = string.Empty;
        public BaiduMapViewModel baiduMapViewModel;
        public bool noGPS = true;
        public Polyline distanceLine = null;
        public Text distanceText = null;
        public string IsBifurcate = "false";
        /// <summary>
        /// Stays false until a location update has recentred the map; LocationService_Failed sets
        /// it back to false so the next good fix recentres again.
        /// </summary>
        public bool isRefreshMapCenter = false;
        /// <summary>
        /// Both business objects come from GetInstance and are held for the page's lifetime.
        /// </summary>
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly IMapBLL _mapBll = MapBLL.GetInstance();
        public bool isAddByLongClicked = false;
        public bool isFirstEntryMapView = false;
        /// <summary>
        /// Set to true only after the view model has been built and bound; until then
        /// UpdateDistanceText does not query pins for an origin point.
        /// </summary>
        public bool IsFinishedLoadData = false;
        public ProjectTypeEnum projectType;
        /// <summary>
        /// Caches one ImageSource per embedded resource name, so each signal image is loaded at
        /// most once per page instance however often the accuracy changes.
        /// </summary>
        private Dictionary<string, ImageSource> signalsImgDic = new Dictionary<string, ImageSource>();

        /// <summary>
        /// Null until InitialRaiseView runs in OnPush or in the survey entry branch of OnAppearing;
        /// the view itself is built only when AddDragPointRiseView first reads Value.
        /// </summary>
        public Lazy<DragPointRiseView> lazyViewDragRiseView;

		public BaiduMapPage ()
		{
            Logger.Logger_Info("地图加载开始时间" + DateTime.Now);
            InitializeComponent();
            // The map fills the content height minus 50; UpLayoutHideClicked and RemoveRaiseView
            // use the same formula to restore this height after a panel changes it.
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            // Must follow InitializeComponent because it writes to the XAML-created mapView.
            InitialLocationMode();
            // MapView aliases the XAML map; InitEventHandler subscribes through MapView, so this
            // assignment has to come first.
            MapView = mapView;
            InitEventHandler();
            InitialRightMenu();
        }

        private void InitEventHandler()
        {
            // The compass and zoom settings are applied only once the native map reports it has
            // loaded.
            MapView.Loaded += MapView_Loaded;
            this.OnAfterPushEventHander += OnPush;
            this.OnAfterPopEventHander += OnPop;

            // These events are reached through the MapEvents type, so other code can raise them on
            // this page without holding a reference to it.
            MapEvents.AddDragPointRiseViewEventHandler += AddDragPointRiseView;
            MapEvents.RemoveRangeMapTextByUnionIdsEventHandler += RemoveRangeMapTextByTextIds;
        }


        private void InitialLocationMode()
        {
            // Only the Android action of Device.OnPlatform is given. A stored "LocattionMode"
            // value equal to LocalMode, compared case-insensitively, switches the map to local
            // mode; a null or other value leaves the map's default.
            Device.OnPlatform(null, () =>
            {
                string locationMode = SharedPreferencesProxy.GetInstance().GetFunc("LocattionMode");
                if (locationMode?.ToUpper() == LocationMode.LocalMode.ToString().ToUpper())
                {
                    mapView.CurrentLocationMode = LocationMode.LocalMode;
                }
            }, null, null);
        }

        private void MapView_Loaded(object sender, EventArgs e)
        {
            // Moves the compass to a fixed screen offset and hides the built-in zoom buttons.
            MapView.CompassPosition = new Point(110, 220);
            MapView.ShowZoomControl = false;
        }

        private async void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            Logger.Logger_Info("OnPush");
            // Shows a loading modal; this method does not close it, and OnDisappearing pops a
            // custom modal.
            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);

            // The view model constructor runs on the thread pool so the UI thread stays free;
            // CityGroupId must already be set, because it is read inside the task.
            await new TaskFactory().StartNew(() =>
            {
                baiduMapViewModel = new BaiduMapViewModel(CityGroupId);
            });    

            // Runs after the await, so the binding is set only once the view model exists.
            Content.BindingContext = baiduMapViewModel;
            IsFinishedLoadData = true;

            // The lazy factory reads the baiduMapViewModel field when its value is first built, so
            // it has to be prepared after the view model is assigned.
            InitialRaiseView();
        }

        private void OnPop(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            try
            {
                Logger.Logger_Info("OnPop");
                // Resets the long-click and point tracking so a later push starts with no current
                // or previous point.
                isAddByLongClicked = false;
                curPoint = null;
                lastPoint = null;
                // Empties every overlay collection on the map; UpdateDistanceText will add the
                // distance line and text again only if they are set up anew.
                MapView.Pins.Clear();
                MapView.Polylines.Clear();
                MapView.Circles.Clear();
                MapView.Texts.Clear();
                // Null-conditional, because a pop can come before OnPush has finished creating the
                // view model.
                baiduMapViewModel?.UnbindingMapEvent();

                // Clearing every picker selection leaves the forms empty for the next visit.
                dwPicker.SelectedItem = null;
                zwPicker.SelectedItem = null;
                ckdPinker.SelectedItem = null;
                zwPinker_addPin.SelectedItem = null;
                ckdPicker.SelectedItem = null;
                zgPicker_addTrans.SelectedItem = null;
                fgPicker_addTrans.SelectedItem = null;

                // Removes the rise view from the layout if it was ever shown and restores the map
                // height.
                RemoveRaiseView();

                ResourceUtils.ClearXImageCache();
            }
            catch (Exception ex)
            {
                // Any failure while clearing is logged with the method name and swallowed, so the
                // pop itself is not interrupted.
                string exception = "method:OnPop, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exception, ex));
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Location tracking is started and its handlers attached here, then detached in
            // OnDisappearing, so updates reach the page only while it is visible.
            MapView.LocationService.Start();
            MapView.LocationService.LocationUpdated += LocationService_LocationUpdated;
            MapView.LocationService.Failed += LocationService_Failed;

            // Resets the previously highlighted point image, then looks for the pin whose bound
            // point has the same Id as curPoint. refreshPin stays null when curPoint is null or no
            // pin matches, and it is passed on in either case.
            _mapBll.RevertSelectedPointImage();
            Pin refreshPin = null;
            foreach (Pin pin in MapView.Pins)
            {
                if (pin.BindingContext is PointInfoForConstruct pt && curPoint != null && pt.Id == curPoint.Id)
                {
                    refreshPin = pin;
                    break;
                }
            }
            _mapBll.RefreshCurPointImage(refreshPin);

            if (isSurveyMapEntry)
            {
                // Survey-map entry repeats the OnPush loading sequence because this page is shown
                // without a push.
                CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
                // Unbinds the old view model's map events before it is replaced, so the old
                // instance stops reacting to the map.
                baiduMapViewModel?.UnbindingMapEvent();
                // A map entered in place of the survey map was never pushed, so OnPush has not made
                // the lazy view yet.
                if (lazyViewDragRiseView != null)
                {
                    RemoveRaiseView();
                }
                // Same background construction as in OnPush: the view model is built off the UI
                // thread and bound after the await.
                await new TaskFactory().StartNew(() =>
                {
                    baiduMapViewModel = new BaiduMapViewModel(CityGroupId);
                });

                Content.BindingContext = baiduMapViewModel;
                IsFinishedLoadData = true;
                InitialRaiseView();
                // The entry flag is consumed so later appearances skip the rebuild, and
                // isReturnSurveyMap records that this entry path was taken.
                isSurveyMapEntry = false;
                isReturnSurveyMap = true;
            }            
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Stops location updates and the compass, then calls the hide handlers with null
            // arguments to slide every panel back to its origin before the page goes away.
            MapView.LocationService.Stop();
            MapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            MapView.LocationService.Failed -= LocationService_Failed;
            baiduMapViewModel?.StopCompassHandle(null);
            UpLayoutHideClicked(null, null);
            AddPinLayoutHideClicked(null, null);
            editPinLayoutHideClicked(null, null);
            // Pops the custom modal, including one pushed by OnPush or OnAppearing that might
            // still be open.
            CrossModalViewFactory.Current.PopCustomModal();
        }

        /// <summary>
        /// Strips every decimal point so the entry holds whole numbers only, for example "12.5"
        /// becomes "125". The assignment raises TextChanged again, and that second pass finds no
        /// '.' and stops.
        /// </summary>
        private void EntryDFS_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            if (entry.Text != null && entry.Text.Contains("."))
            {
                entry.Text = entry.Text.Replace(".", string.Empty);
            }
        }

        void LocationService_Failed(object sender, LocationFailedEventArgs e)
        {
            // Cleared so the next successful fix recentres the map.
            isRefreshMapCenter = false;
            string locationTips = string.Empty;
            // Maps the reported error code to a hint: "62" asks to enable the network, "63" asks
            // to check it, and "167" asks to enable GPS. Any other code leaves the hint empty,
            // which still clears the text.
            switch (e.Message)
            {
                case "62":
                    locationTips = "(定位失败,确认网络开启)";
                    break;
                case "63":
                    // For code "63" with no network connection the handler returns early, and the
                    // label and signal image keep their current state.
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        return;
                    }
                    locationTips = "(定位失败,确认网络通畅)";
                    break;
                case "167":
                    locationTips = "(定位失败,确认开启GPS)";
                    break;
            }

            // The failure may be reported off the UI thread, so the label and image are set
            // through the main thread. The image falls back to the base signals resource.
            Device.BeginInvokeOnMainThread(() => 
            {
                locationText.Text = locationTips;
                noGPS = true;
                signalsImg.Source = ImageSource.FromResource("JaltaTor.Common.Images.signals.png", typeof(ResourceUtils).GetTypeInfo().Assembly);
            });
        }

        /// <summary>
        /// Handles each fix: it converts the coordinate, updates the signal UI, stores altitude and
        /// position, recentres the map only on the first fix after start or failure, and refreshes
        /// the distance line while the survey is editable.
        /// </summary>
        public void LocationService_LocationUpdated(object sender, LocationUpdatedEventArgs e)
        {
            Coordinate currentCoordinate = GetLocationCoordinate(e);

            // noGPS is cleared here, but ShowGps sets it back to true when accuracy is worse than
            // 50 m.
            ShowPlusSignalImg(e.Type);
            noGPS = false;
            locationUpdateAltitude = e.Altitude;
            ShowGps(e.Accuracy, currentCoordinate);
            localPosition = currentCoordinate;
            
            // The flag is set inside the main-thread action, and that action moves the center pin,
            // the circle and the map center to the new position.
            if (!isRefreshMapCenter)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    isRefreshMapCenter = true;
                    localPosition = currentCoordinate;
                    if (centerPin != null)
                    {
                        centerPin.Coordinate = localPosition;
                    }
                    if (centerCircle != null)
                    {
                        centerCircle.Coordinate = localPosition;
                    }
                    mapView.Center = localPosition;
                    Logger.Logger_Debug("定位回调："+ mapView.Center.Latitude.ToString());
                });
            }
            // The distance line follows the position only while the survey state counts as
            // editable, and only through the Android action of Device.OnPlatform.
            if (UtilsForViewModelsBase.GetEditState(surveyState))
            {
                Device.OnPlatform(null, () =>
                {
                    UpdateDistanceText();
                }, null, null);
            }
        }

        /// <summary>
        /// Converts a fix into the map's coordinate system. Baidu-mode fixes are used unchanged.
        /// Other fixes are treated as WGS-84: they are converted to Baidu coordinates by the
        /// platform ICalculateUtils service when surveyCoordType is null or "0", and to GCJ-02 for
        /// any other value.
        /// </summary>
        private Coordinate GetLocationCoordinate(LocationUpdatedEventArgs currentLocation)
        {
            if (currentLocation.Type == LocationMode.BaiduMode)
            {
                return currentLocation.Coordinate;
            }

            if (surveyCoordType == null || surveyCoordType == "0")
            {
                Coordinate originalCoodinate = new Coordinate(currentLocation.Coordinate.Latitude, currentLocation.Coordinate.Longitude);
                return DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(originalCoodinate, MapCoordType.GPS84.ToString());
            }

            return CoordinateUtils.Gps84ConvertToGcj02(currentLocation.Coordinate);
        }

        private void ShowPlusSignalImg(LocationMode locationType)
        {
            Device.BeginInvokeOnMainThread(() => {
                // The plus marker is shown for every mode except BaiduMode.
                signalPlus.IsVisible = locationType == LocationMode.BaiduMode ? false : true;
            });
        }

        private void ShowGps(double accuracy, Coordinate coordinate)
        {
            // Picks a signal image from the accuracy in metres. Above 50 gives the base image and
            // marks noGPS, over 40 gives signals1, over 30 signals2, over 20 signals3, and 20 or
            // below signals4. For example, 35 fails the first two tests and matches "> 30", which
            // gives signals2.
            string imgSourceName = "JaltaTor.Common.Images.signals.png";

            if (accuracy > 50)
            {
                noGPS = true;
                imgSourceName = "JaltaTor.Common.Images.signals.png";
            }
            else if (accuracy > 40)
            {
                imgSourceName = "JaltaTor.Common.Images.signals1.png";
            }
            else if (accuracy > 30)
            {
                imgSourceName = "JaltaTor.Common.Images.signals2.png";
            }
            else if (accuracy > 20)
            {
                imgSourceName = "JaltaTor.Common.Images.signals3.png";
            }
            else
            {
                imgSourceName = "JaltaTor.Common.Images.signals4.png";
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                // Shows the converted position to six decimals, for example
                // "(30.123456,120.654321)".
                locationText.Text = string.Format("({0},{1})",coordinate.Latitude.ToString("f6"), coordinate.Longitude.ToString("f6"));

                // The image is loaded only on the first use of its resource name and reused from
                // the cache afterwards.
                if (!signalsImgDic.ContainsKey(imgSourceName))
                {
                    signalsImgDic[imgSourceName] = ImageSource.FromResource(imgSourceName, typeof(ResourceUtils).GetTypeInfo().Assembly);
                }
                signalsImg.Source = signalsImgDic[imgSourceName];
                signalsImg.IsVisible = true;
                signalsText.IsVisible = true;
                // Accuracy is shown to two decimals with a leading space, for example 12.345 gives
                // " 12.35 m".
                signalsText.Text = " " + accuracy.ToString("f2") + " m";
            });
        }

        private void UpdateDistanceText()
        {
            // A (0,0) origin means there is no reference point; the latitude test below then skips
            // drawing.
            Coordinate originCood = new Coordinate(0, 0);
            // Without a lastPoint, the origin comes from the business layer's choice among the
            // current pins, but only once data has loaded. If it returns null, the origin stays
            // (0,0), which covers a first marker with no earlier point.
            if (lastPoint == null)
            {
                if (!IsFinishedLoadData)
                {
                    return;
                }

                PointInfoForConstruct lastPointList = _pointBll.GetPointInfoForDistanceLine(MapView.Pins);

                //之前没有点，marker为第一个点，不计算距离
                if (lastPointList != null)
                {
                    originCood = new Coordinate(lastPointList.Latitude, lastPointList.Longitude);
                }
            }
            else
            {
                originCood = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);
            }

            // Drawing also needs distanceLine and distanceText to have been assigned; while
            // distanceLine is null nothing is drawn.
            if (Math.Abs(originCood.Latitude) > 0 && distanceLine != null)
            {
                ObservableCollection<Coordinate> tmpPoints = new ObservableCollection<Coordinate>() { originCood, localPosition };

                // A null Points list marks the first draw. The line is styled as a grey dotted
                // line and added to the map together with its text, which first reads as a
                // placeholder. Later updates only replace the two points.
                if (distanceLine.Points == null)
                {
                    //创建距离值文本消息
                    distanceLine.Color = Color.Gray;
                    distanceLine.Width = 2;
                    distanceLine.Points = tmpPoints;
                    distanceLine.IsDottedLine = true;
                    MapView.Polylines.Add(distanceLine);

                    distanceText.TextColor = Color.Black;
                    distanceText.TextSize = 25;
                    distanceText.Content = "档距计算中...";
                    distanceText.Tag = "distanceTag";
                    MapView.Texts.Add(distanceText);
                }
                else
                {
                    distanceLine.Points = tmpPoints;
                }

                // The label sits at the midpoint of the segment. For example, (30.000,120.000) and
                // (30.002,120.004) give (30.001,120.002).
                distanceText.Coordinate = new Coordinate((tmpPoints[0].Latitude + tmpPoints[1].Latitude) / 2, (tmpPoints[0].Longitude + tmpPoints[1].Longitude) / 2);
                // The distance from the business-layer helper is shown with an "M" suffix.
                distanceText.Content = BLL.UtilsForBll.GetDistanceForPoint(tmpPoints[0], tmpPoints[1]) + "M";

                if (centerCircle != null && centerPin != null)
                {
                    // Keeps the center marker and accuracy circle on the current position whenever
                    // the line is redrawn.
                    centerPin.Coordinate = localPosition;
                    centerCircle.Coordinate = localPosition;
                }
            }
        }

        void UpLayoutHideClicked(object sender, EventArgs e)
        {
            // Restores the full map height and slides the location layout back to its origin over
            // 50 ms.
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            locationLayout.TranslateTo(0, 0, 50);
        }

        void AddPinLayoutHideClicked(object sender, EventArgs e)
        {
            // Both add-panel layouts slide back to their origin over 50 ms.
            addPinLayout.TranslateTo(0, 0, 50);
            addTransLayout.TranslateTo(0, 0, 50);
        }

        void editPinLayoutHideClicked(object sender, EventArgs e)
        {
            // Both edit-panel layouts slide back to their origin over 50 ms.
            editPinLayout.TranslateTo(0,0,50);
            transformerLayout.TranslateTo(0, 0, 50);
        }

        void DwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops the compass and clears and hides both distance entries before each new
            // location-type choice, so values from the previous type never carry over.
            baiduMapViewModel.StopCompassHandle(null);
            entryDJ.Text = string.Empty;
            entryDFS.Text = string.Empty;
            entryDJ.IsVisible = false;
            entryDFS.IsVisible = false;

            // An empty or null selection, for example after OnPop clears the picker, ends here
            // with both entries hidden.
            if (string.IsNullOrEmpty(dwPicker.SelectedItem))
            {
                return;
            }

            List<PullDownListEntity> parentItemsSource = new List<PullDownListEntity>();
            switch (dwPicker.SelectedItem)
            {
                // Each location type decides which of the DJ and DFS values is typed into an entry
                // and which is shown as a label, where the parent list comes from, and which list
                // the zwPicker uses.
                case "ydLocation":
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;
                    parentItemsSource = baiduMapViewModel.UpdateLPAndYDParentSource();
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;
                    zwPicker.ItemsSource = baiduMapViewModel.zwPickerSourceForYD;
                    break;
                case "fdLocation":
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    parentItemsSource = baiduMapViewModel.UpdateFDParentSource();
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;
                    zwPicker.ItemsSource = baiduMapViewModel.zwPickerSource;
                    break;
                case "sxLocation":
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    parentItemsSource = _mapBll.InitParentNodeSourceByLocationType(surveyID, baiduMapViewModel.GetCurrentPoint(), 1);
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;
                    zwPicker.ItemsSource = baiduMapViewModel.zwPickerSource;
                    break;
                case "lpLocation":
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;
                    parentItemsSource = baiduMapViewModel.UpdateLPAndYDParentSource();
                    baiduMapViewModel.mapPageModel.CompassIsVisible = true;
                    zwPicker.ItemsSource = baiduMapViewModel.zwPickerSourceForLP;
                    // Only lpLocation shows the compass, toggles the orientation sensor with the
                    // view model's handler, and removes the center circle from the map.
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(baiduMapViewModel.OrientationSensorValueChanged);
                    MapView.Circles.Remove(centerCircle);
                    break;
            }
            // The add-point layout state depends on whether the current zwPicker item is
            // "feature"; the second argument false marks this as not being the long-click path.
            baiduMapViewModel.SetAddPointEditLayoutState(zwPicker.SelectedItem == "feature", false);

            // The zone comes from the ZoneDetailsPage instance held by BeanFactory. Its points are
            // filtered against the new parent list, and the business layer picks the reference
            // point style from the highest code among them.
            ZoneDetailsPage zoneDetailsPage = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            List<PointInfoForConstruct> sortPointList = _pointBll.GetPointInfoByZoneId(zoneDetailsPage.ZoneId, null);
            List<PointInfoForConstruct> sortPinSource = UtilsForViewModelsBase.GetPointInfoSpurce(sortPointList, parentItemsSource);
            baiduMapViewModel.mapPageModel.ReferencePointstyle = MapBLL.GetInstance().GetIdOfMaxCode(sortPinSource);

            baiduMapViewModel.mapPageModel.CkdPinkerSource = parentItemsSource;
        }

        void ZwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parent picker is enabled again before every check, so only the "feature" case
            // below leaves it disabled.
            ckdPinker.IsEnabled = true;
            if (zwPicker.SelectedIndex < 0)
            {
                return;
            }

            PullDownListEntity selectedPickerEntity = zwPicker.ItemsSource[zwPicker.SelectedIndex];
            // An entity whose key is the empty string is a placeholder and changes nothing.
            if (selectedPickerEntity.Key.Equals(string.Empty))
            {
                return;
            }

            switch (selectedPickerEntity.Key)
            {
                case "feature":
                    // A feature point has no parent, so its distance label is cleared and parent
                    // selection is blocked.
                    baiduMapViewModel.mapPageModel.LabelDJText = string.Empty;
                    ckdPinker.IsEnabled = false;
                    break;
                default:
                    // ydLocation and lpLocation share one parent list and fdLocation has its own;
                    // sxLocation keeps the list set in DwPicker_SelectedIndexChanged.
                    if (dwPicker.SelectedItem == "ydLocation" || dwPicker.SelectedItem == "lpLocation")
                    {
                        ckdPinker.ItemsSource = baiduMapViewModel.UpdateLPAndYDParentSource();
                    }
                    if (dwPicker.SelectedItem == "fdLocation")
                    {
                        ckdPinker.ItemsSource = baiduMapViewModel.UpdateFDParentSource();
                    }

                    // When this type and location combination is auto-calculated, the distance
                    // label is filled from the current local position.
                    if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
                    {
                        baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(localPosition);
                    }
                    break;
            }

            // In long-click add mode ChangeHander sets the layout state instead, so it is not set
            // twice here.
            if (!isAddByLongClicked)
            {
                baiduMapViewModel.SetAddPointEditLayoutState(selectedPickerEntity.Key == "feature", false);
            }
        }

        void CkdPinker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the auto-calculated distance whenever the parent point changes, using the
            // same test as the zwPicker handler.
            if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
            {
                baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(localPosition);
            }            
        }

        void ChangeHander(object sender, EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            // Acts only while a point is being added by long click. A non-feature choice reloads
            // the long-click parent list, and the layout state is set only when
            // isFirstEntryMapView is true.
            if (isAddByLongClicked)
            {
                if (picker.SelectedItem != "feature")
                {
                    baiduMapViewModel.mapPageModel.LongClickParentSource = baiduMapViewModel.UpdateLPAndYDParentSource();
                }

                if (isFirstEntryMapView)
                {
                    baiduMapViewModel.SetAddPointEditLayoutState(picker.SelectedItem == "feature", true);
                }
            }
        }       

        void MainSourceChanged(object sender, EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            if (picker != null)
            {
                // The side-tower list is rebuilt from the survey each time, without the key chosen
                // as main tower, so one tower cannot be both main and side.
                List<PullDownListEntity> enableSideTowerList = MapBLL.GetInstance().InitEnableSideTowerPickerSource(surveyID);
                fgPicker_addTrans.ItemsSource = enableSideTowerList.FindAll(f => f.Key != picker.SelectedItem);
            }
        }

        void SideSourceChanged(object sender,EventArgs e)
        {
            // Unless both towers are chosen, the distance label is cleared.
            if (zgPicker_addTrans.SelectedIndex == -1 || fgPicker_addTrans.SelectedIndex == -1 || string.IsNullOrEmpty(zgPicker_addTrans.SelectedItem) || string.IsNullOrEmpty(fgPicker_addTrans.SelectedItem))
            {
                ZFDistanceLabel.Text = "";
                return;
            }

            var mainEntity = zgPicker_addTrans.ItemsSource.FirstOrDefault(x=>x.Key == zgPicker_addTrans.SelectedItem);
            var sideEntity = fgPicker_addTrans.ItemsSource.FirstOrDefault(x => x.Key == fgPicker_addTrans.SelectedItem);
            // The distance is shown only when both selected keys are found in their sources. It is
            // measured between the two entities' EndLatLng positions.
            if (mainEntity !=null && sideEntity !=null)
            {
                ZFDistanceLabel.Text = BLL.UtilsForBll.GetDistanceForPoint(mainEntity.EndLatLng, sideEntity.EndLatLng).ToString();
            }
        }

        /// <summary>
        /// SlideMenu
        /// </summary>

        public void InitialRightMenu()
        {
            // Builds the right slide panel from top to bottom: two map-type tiles, a hint, the two
            // correction rows split by a thin rule, a second hint, and the point-connection row.
            SlideMenuLayout slideLayout = new SlideMenuLayout() { BackgroundColor = Color.White };
            var layout = new StackLayout { Spacing = 0 };
            layout.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 10),
                Spacing = 20,
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 20, 0, 10),
                Children =
                {
                    GetMapTypeRelativeLayout("JaltaTor.Common.Images.satellitemap.png", "卫星图"),
                    GetMapTypeRelativeLayout("JaltaTor.Common.Images.standardmap.png","2D平面图")
                }
            });

            layout.Children.Add(GetSlideMenuAlertLabel("仅勘察中状态可矫正     "));

            var correctModeLayout = new StackLayout()
            {
                Padding = new Thickness(20, 10, 0, 10),
                Spacing = 10
            };
            // The row texts double as dispatch keys in GetPathCorrectTypeAndMarkStackLayout, so
            // changing the displayed text also changes what a tap does.
            correctModeLayout.Children.Add(GetPathCorrectTypeAndMarkStackLayout("沿路矫正", "JaltaTor.Common.Images.go.png"));
            correctModeLayout.Children.Add(new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("#F5F5F5")
            });
            correctModeLayout.Children.Add(GetPathCorrectTypeAndMarkStackLayout("线性矫正", "JaltaTor.Common.Images.go.png"));
            layout.Children.Add(correctModeLayout);

           
            layout.Children.Add(GetSlideMenuAlertLabel("仅勘察中状态可连接     "));
            var connectModelLayout = new StackLayout()
            {
                Padding = new Thickness(20, 20, 0, 20),
                Spacing = 20
            };
            connectModelLayout.Children.Add(GetPathCorrectTypeAndMarkStackLayout("点位连接", "JaltaTor.Common.Images.go.png"));
            layout.Children.Add(connectModelLayout);

            slideLayout.AddToContext(layout, true);
            this.slideMenuLayout.RightPanel = slideLayout;
        }

        RelativeLayout GetMapTypeRelativeLayout(string mapTypeImagePath, string mapTypeLabelText)
        {
            Image image = new Image
            {
                Source = ImageSource.FromResource(mapTypeImagePath, typeof(ResourceUtils).GetTypeInfo().Assembly),
                Margin = 5,
                WidthRequest = 80,
                HeightRequest = 40,
                GestureRecognizers =
                {
                    new TapGestureRecognizer
                    {
                        Command = new Command((obj) =>
                        {
                            // The tile's label text picks the map type: the satellite label gives
                            // Satellite and any other text gives Standard. Each tap also closes
                            // the right panel.
                            MapView.MapType = mapTypeLabelText == "卫星图" ? MapType.Satellite : MapType.Standard;
                            baiduMapViewModel.mapPageModel.IsShowRightPanel = false;
                        })
                    }
                }

            };
            Label label = new Label
            {
                Text = mapTypeLabelText,
                FontSize = 12,
                WidthRequest = 80,
                HorizontalTextAlignment = TextAlignment.Center
            };
            RelativeLayout relativeLayout = new RelativeLayout
            {
                WidthRequest = 80,
                HeightRequest = 60
            };
            // The image is placed at the tile's top-left, with the label at (5,45) below the
            // 40-high image.
            relativeLayout.Children.Add(image, Constraint.RelativeToParent((parent) => { return 0; }), Constraint.RelativeToParent((parent) => { return 0; }), null, null);
            relativeLayout.Children.Add(label, Constraint.RelativeToParent((parent) => { return 5; }), Constraint.RelativeToParent((parent) => { return 45; }), null, null);
            return relativeLayout;
        }

        /// <summary>
        /// Builds one menu row with a label of the given width and an arrow image; width defaults
        /// to 160.
        /// </summary>
        StackLayout GetPathCorrectTypeAndMarkStackLayout(string contentText,string operateImagePath = "JaltaTor.Common.Images.go.png",double width = 160)
        {
            StackLayout horizontalStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };

            horizontalStackLayout.Children.Add(new Label()
            {
                Text = contentText,
                FontSize = 12,
                WidthRequest = width,
                HorizontalTextAlignment = TextAlignment.Start
            });

            horizontalStackLayout.Children.Add(new Image()
            {
                Source = ImageSource.FromResource(operateImagePath, typeof(ResourceUtils).GetTypeInfo().Assembly)
            });

            // The tap handler is attached only when the user's role permits editing, so for other
            // roles the rows are inert.
            if (UserRoleUtils.IsEditByRole())
            {
                TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (s, e) =>
                {
                    // The along-road correction row starts correction type 1, the linear
                    // correction row type 0, and the point-connection row starts branch
                    // connection. Any other text does nothing.
                    switch (contentText)
                    {
                        case "沿路矫正":
                            this.CorrectedTappedHandle(1);
                            break;
                        case "线性矫正":
                            this.CorrectedTappedHandle(0);
                            break;
                        case "点位连接":
                            this.BranchTappedHandle();
                            break;
                    }
                };
                horizontalStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            }

            return horizontalStackLayout;
        }

        Label GetSlideMenuAlertLabel(string labelText)
        {
            Label slideMenuAlertLabel = new Label();
            // Grey, right-aligned, 25-high hint bar used above each group of menu rows.
            slideMenuAlertLabel.BackgroundColor = Color.FromHex("#F5F5F5");
            slideMenuAlertLabel.Text = labelText;
            slideMenuAlertLabel.TextColor = Color.FromHex("#8C888C");
            slideMenuAlertLabel.HorizontalTextAlignment = TextAlignment.End;
            slideMenuAlertLabel.FontSize = 12;
            slideMenuAlertLabel.HeightRequest = 25;
            return slideMenuAlertLabel;
        }

        public void CorrectedTappedHandle(int type)
        {
            // Correction needs menu privilege "3" or "4" and a survey in an editable state;
            // otherwise a toast explains why and nothing starts.
            if (!UserRightsUtils.IsEditByMenuPrivilege("3") && !UserRightsUtils.IsEditByMenuPrivilege("4"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("查看权限无法设置", false));
                return;
            }
            if (!UtilsForViewModelsBase.GetEditState(surveyState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可矫正", false));
                return;
            }
            // Starts the chosen correction mode in the view model and closes the right panel.
            baiduMapViewModel.Startup(type);
            baiduMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        public void BranchTappedHandle()
        {
            // Connection checks only the survey state, not menu privileges.
            if (!UtilsForViewModelsBase.GetEditState(surveyState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可连接", false));
                return;
            }

            baiduMapViewModel.StartupBranch();
            baiduMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        void AddDragPointRiseView(object sender, EventArgs args)
        {
            // A page that was never pushed (one made by another page's view model and dropped at a
            // logout) has no lazy view and shows nothing.
            if (lazyViewDragRiseView == null)
            {
                return;
            }
            // On first use the view is created and placed at x 0, with its top at the layout's
            // current height, just below the visible area.
            if (!lazyViewDragRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazyViewDragRiseView.Value, Constraint.RelativeToParent(layoutview => 0), Constraint.RelativeToParent(layoutView => slideMenuLayout.Height));
            }
            // Slides the view up by its own height over 50 ms so it rises into view, on the first
            // call and on every later call.
            lazyViewDragRiseView.Value.TranslateTo(0, -lazyViewDragRiseView.Value.Height, 50);
        }

        void InitialRaiseView()
        {
            // Replaces any earlier lazy instance, so each load gets a fresh DragPointRiseView
            // bound to the current view model, built only when first shown.
            lazyViewDragRiseView = new Lazy<DragPointRiseView>(() =>
            {
                return new DragPointRiseView(baiduMapViewModel);
            });
        }

        void RemoveRaiseView()
        {
            // Only a view that was actually built has been added to the layout and needs removing;
            // the map height is restored either way.
            if (lazyViewDragRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyViewDragRiseView.Value);
            }
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
        }

        void RemoveRangeMapTextByTextIds(object sender, RangeMapTextEventArgs args)
        {
            // A null id list removes nothing.
            if (args.MapTextIds != null)
            {
                // Matches map texts by Tag against the given ids; untagged texts are never
                // removed.
                var activeTexts = from mapText in mapView.Texts where mapText.Tag != null && args.MapTextIds.Contains(mapText.Tag) select mapText;
                // The query is copied to a list first, so texts can be removed from mapView.Texts
                // without changing the collection while the query enumerates it.
                foreach (Text text in activeTexts.ToList())
                {
                    mapView.Texts.Remove(text);
                }
            }
        }

    }
}
