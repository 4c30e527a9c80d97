/*
 * Keeps a survey map page in step with requests raised through MapEvents by adding and removing
 * pins, polylines and text labels. It slides bottom panels up from below the layout and shows the
 * location fix, its accuracy and a dashed distance line to the last point. The constructor
 * subscribes the map-object handlers for the page's lifetime. OnPush builds the view model on a
 * background task, binds controls, subscribes panel handlers and creates fresh lazy panels, and
 * OnPop clears the map and undoes that per-push work. OnAppearing and OnDisappearing start and
 * stop the location callbacks, which feed the shared localPosition used by the centre pin, circle
 * and distance line.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ContentViews;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Log;
using Plugin.Connectivity;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.FormViews
{
    public partial class BaiduMapPage : BaseContentPage
    {
        /// <summary>
        /// Pin whose coordinate AddEditPinRiseView converts into the edit panel's position text, so
        /// it has to be set before that panel is requested.
        /// </summary>
        public Pin selectedPin;
        /// <summary>
        /// Raw altitude from the most recent location callback, stored without any coordinate
        /// conversion.
        /// </summary>
        public double locationUpdateAltitude;
        /// <summary>
        /// Device position in the map's coordinate form. It is written only while
        /// isRefreshMapCenter is false, so it takes the first fix after a start or a failure, and
        /// later fixes leave it unchanged.
        /// </summary>
        public Coordinate localPosition;
        public Xamarin.Forms.CaltadexMap.Map MapView;
        public BaiduMapViewModel baiduMapViewModel;
        /// <summary>
        /// Centre circle and pin are moved to localPosition on that first fix and again each time
        /// UpdateDistanceText draws the distance line.
        /// </summary>
        public Circle centerCircle = new Xamarin.Forms.CaltadexMap.Circle();
        public Pin centerPin = new Xamarin.Forms.CaltadexMap.Pin();
        /// <summary>
        /// Dashed line from the last recorded point to localPosition. A null Points collection
        /// marks it as not yet added to the map, and OnPush and UpdateDistanceText replace it with
        /// a new instance.
        /// </summary>
        public Polyline distanceLine;
        /// <summary>
        /// Stays false until the first fix has been handled. LocationService_Failed sets it back to
        /// false, so the next successful fix re-centres the map and moves localPosition again.
        /// </summary>
        public bool isRefreshMapCenter = false;
        public bool isAddByLongClicked = false;

        public ZoneInfoDetail ZoneInfoParamIn = new ZoneInfoDetail();
        public bool isFromHomePage = false;
        /// <summary>
        /// Set at the end of OnPush. Until then UpdateDistanceText does not search the pins for a
        /// start point.
        /// </summary>
        public bool IsFinishedLoadData = false;
        /// <summary>
        /// True at start, after a failure and when a fix reports accuracy above 50 metres. Each
        /// update first sets it false, and ShowGps can then set it back to true.
        /// </summary>
        public bool noGPS = true;
        /// <summary>
        /// Label placed at the midpoint of the distance line and tagged "distanceTag" so it can be
        /// told apart from point labels.
        /// </summary>
        public Text distanceText = new Text();

        /// <summary>
        /// All panel fields are replaced by InitialRaiseView on every push. A new visit therefore
        /// sees IsValueCreated as false again, and the first request adds a freshly built panel.
        /// </summary>
        public Lazy<LocationRiseView> lazyLocationView;
        public SlideMenuRelativeLayout parentView;
        public Lazy<AddPinRiseView> lazyAddPinView;
        public Lazy<AddTransRiseView> lazyAddTransView;
        public Lazy<EditPinRiseView> lazyEditPinRiseView;
        public Lazy<ViewMarkerRiseView> lazyViewMarkerRiseView;
        public Lazy<DragPointRiseView> lazyViewDragRiseView;
        public Lazy<SetCodesRiseView> lazySetCodesRiseView;
        public Lazy<SetLoopsRiseView> lazySetLoopsRiseView;
        public Lazy<NavigationPointRiseView> lazyViewNavigationPointRiseView;
        static readonly IPointBLL _pointBll = PointBLL.GetInstance();
        static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapPage));
        /// <summary>
        /// A value of 0 means not read yet. ChangeCompassImage fills this field and compassImgWidth
        /// on first use, and then keeps them for the page's lifetime.
        /// </summary>
        private double screenDensity = 0;
        private double compassImgWidth = 0;

        /// <summary>
        /// The map is sized to the content height minus 50. The reset button, add overlay and
        /// reform tab start hidden, and OnPush later binds their visibility to the page model.
        /// </summary>
        public BaiduMapPage()
        {
            InitializeComponent();
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            MapView = mapView;
            InitialLocationMode();
            InitEventHandler();
            this.parentView = slideMenuLayout;

            resetBtn.IsVisible = false;
            AddView.IsVisible = false;
            this.reformtab.IsVisible = false;
        }


        /// <summary>
        /// These static MapEvents handlers are subscribed once per page instance and stay attached
        /// across pushes and pops. The four panel handlers are different: OnPush adds them and
        /// OnPop removes them.
        /// </summary>
        private void InitEventHandler()
        {
            MapView.Loaded += MapView_Loaded;

            OnAfterPushEventHander += OnPush;
            OnAfterPopEventHander += OnPop;
            MapEvents.AddMapPinEventHandler += AddMapPin;
            MapEvents.AddRangeMapPinEventHandler += AddRangeMapPin;
            MapEvents.RemoveMapPinEventHandler += RemoveMapPin;
            MapEvents.RemoveRangeMapPinEventHandler += RemoveRangeMapPin;
            MapEvents.RemoveRangeMapPinByPointIdsEventHandler += RemoveRangeMapPinByPointIds;
            MapEvents.RemoveRangeMapPinByPointIdEventHandler += RemoveRangeMapPinByPointId;
            MapEvents.AddMapPolylineEventHandler += AddMapPolyline;
            MapEvents.RemoveMapPolylineEventHandler += RemoveMapPolyline;
            MapEvents.RemoveRangeMapPolylineEventHandler += RemoveRangeMapPolylines;
            MapEvents.RemoveRangeMapPolylineByTextIdsEventHandler += RemoveRangeUnionMapPolylines;
            MapEvents.AddMapTextEventHandler += AddMapText;
            MapEvents.RemoveMapTextEventHandler += RemoveMapText;
            MapEvents.RemoveMapTextByTextIdEventHandler += RemoveMapTextByTextId;
            MapEvents.RemoveRangeMapTextEventHandler += RemoveRangeMapText;
            MapEvents.RemoveRangeMapTextByUnionIdsEventHandler += RemoveRangeMapTextByTextIds;
            MapEvents.AddLookUpMarkerPinRiseViewEventHandle += AddLookUpWarkerPinRiseView;
            MapEvents.UpdateMapTextPositionEventHandler += UpdateMapTextPosition;
            MapEvents.UpdateMapTextCodeEventHandler += UpdateMapTextCode;
            MapEvents.RemoveMaplineBylineEventHandler += RemoveMapPolylinesByline;
            MapEvents.AddRangeMapTextEventHandler += AddRangeMapText;
            MapEvents.AddRangeMapPolylinesEventHandler += AddRangeMapPolyline;
            MapEvents.AddDragPointRiseViewEventHandler += AddDragPointRiseView;
            MapEvents.UpdateRangeMapTextCodeEventHandler += UpdateRangeMapTextCode;
            MapEvents.AddLookUpNavigationPointPinRiseViewEventHandle += AddLookUpNavigationPointPinRiseView;
            InitAddBtnTapped();

        }

        /// <summary>
        /// Android only. It switches the map to the coordinate mode whose enum name equals the
        /// stored "LocattionMode" setting, ignoring case; for any other value the map keeps its
        /// default mode.
        /// </summary>
        private void InitialLocationMode()
        {
            Device.OnPlatform(Android: () =>
            {
                if (SharedPreferencesProxy.GetInstance().GetFunc("LocattionMode").ToUpper() == LocationMode.BaiduCoord.ToString().ToUpper())
                {
                    mapView.CurrentLocationMode = LocationMode.BaiduCoord;
                }
            });
        }

        private void MapView_Loaded(object sender, EventArgs e)
        {
            //左上角指南针边框默认实际地址距边距一个边框大小，所以左边距110，上边220
            mapView.CompassPosition = new Point(110, 220);
            // The built-in zoom buttons are hidden once the map has loaded.
            mapView.ShowZoomControl = false;
        }

        private async void OnPush(object sender, MyEventArgs e)
        {
            // Busy modal shown while the view model is being built. OnDisappearing pops the custom
            // modal.
            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            UpdateServeyState(this.ZoneInfoParamIn);
            distanceLine = new Polyline();
            MapBaseViewModel.LastPoint = null;      //加载地图时将上次线段结束点置空
            // The view model is constructed off the UI thread. The visibility bindings touch
            // controls, so they are posted to the main thread. The await makes the label and
            // binding-context steps below wait until construction has finished.
            await new TaskFactory().StartNew(() =>
            {
                baiduMapViewModel = new BaiduMapViewModel();

                Device.BeginInvokeOnMainThread(() =>
                {
                    resetBtn.SetBinding(IsVisibleProperty, "mapPageModel.IsCorrectedModel");
                    AddView.SetBinding(IsVisibleProperty, "mapPageModel.IsAddView");
                    reformtab.SetBinding(IsVisibleProperty, "mapPageModel.IsOpenReformSurvey");

                });
                // These handlers are added on every push and removed again in OnPop.
                MapEvents.GetInstance().EditPinRiseViewEventHandler += AddEditPinRiseView;
                MapEvents.GetInstance().ChangeCompassImageEventHandler += ChangeCompassImage;
                MapEvents.SetCodesRiseViewEventHandler += AddSetCodesRiseView;
                MapEvents.SetLoopsRiseViewEventHandler += AddSetLoopsRiseView;

            });
            this.zoneNameLabel.Text = this.ZoneInfoParamIn.ProjectName;
            // The binding context is set only after the model exists, so the "mapPageModel.*"
            // visibility bindings resolve against the new model.
            this.Content.BindingContext = baiduMapViewModel;

            // This has to run before any panel handler fires, because those handlers dereference
            // the lazy fields. The factories read baiduMapViewModel only when a panel is first
            // built, so they get the model assigned above.
            InitialRaiseView();
            this.IsFinishedLoadData = true;
        }

        /// <summary>
        /// Undoes OnPush. It clears the static current and last points and every map overlay,
        /// cancels any drag, unbinds the view model, drops the per-push handlers and panels, resets
        /// both revoke services and empties the image cache. The null-conditional calls cover a pop
        /// that happens before the model has been built.
        /// </summary>
        private void OnPop(object sender, MyEventArgs e)
        {
            Com.Caltadex.App.ViewModels.MapBaseViewModel.CurrentPoint = null;
            Com.Caltadex.App.ViewModels.MapBaseViewModel.LastPoint = null;
            MapView.Pins.Clear();
            MapView.Polylines.Clear();
            MapView.Circles.Clear();
            MapView.Texts.Clear();
            baiduMapViewModel?.DragCancleCommand.Execute(null);

            baiduMapViewModel?.UnbindingMapEvent();
            MapEvents.GetInstance().EditPinRiseViewEventHandler -= AddEditPinRiseView;
            MapEvents.GetInstance().ChangeCompassImageEventHandler -= ChangeCompassImage;
            MapEvents.SetCodesRiseViewEventHandler -= AddSetCodesRiseView;
            MapEvents.SetLoopsRiseViewEventHandler -= AddSetLoopsRiseView;
            this.RemoveRaiseView();
            MapBaseViewModel.normalRevokeService.Reset();
            MapBaseViewModel.reformRevokeService.Reset();
            ResourceUtils.ClearXImageCache();
        }

        private void AddMapPin(object sender, MapPinEventArgs args)
        {
            MapView.Pins.Add(args.MapPin);
        }

        private void AddRangeMapPin(object sender, MapPinEventArgs args)
        {
            // Each pin is added one at a time, so the map collection raises a change for every
            // item.
            foreach (var item in args.MaPinList)
            {
                MapView.Pins.Add(item);
            }
        }

        private void RemoveMapPin(object sender, MapPinEventArgs args)
        {
            MapView.Pins.Remove(args.MapPin);
        }

        private void RemoveRangeMapPin(object sender, RangeMapPinEventArgs args)
        {
            foreach (var item in args.MapPinList)
            {
                MapView.Pins.Remove(item);
            }
        }

        private void RemoveRangeMapPinByPointId(object sender, RangeMapPinEventArgs args)
        {
            if (args.MapPinId != null)
            {
                // Only the first pin whose Info.Id is contained in MapPinId is removed. Pins
                // without Info are never matched.
                var pin = MapView.Pins.FirstOrDefault(x => x.Info != null && args.MapPinId.Contains(x.Info.Id));
                MapView.Pins.Remove(pin);
            }
        }

        private void RemoveRangeMapPinByPointIds(object sender, RangeMapPinEventArgs args)
        {
            if (args.MapPinIds != null)
            {
                // ToList takes a snapshot of the matches first, so removing pins does not change
                // the live collection while it is being enumerated.
                foreach (var item in MapView.Pins.Where(x => x.Info != null && args.MapPinIds.Contains(x.Info.Id)).ToList())
                {
                    MapView.Pins.Remove(item);
                }
            }
        }

        private void AddMapPolyline(object sender, MapPolylineEventArgs args)
        {
            MapView.Polylines.Add(args.MapPolyline);
        }

        private void RemoveMapPolyline(object sender, MapPolylineEventArgs args)
        {
            // Removes every polyline whose Info.EndId equals the given end id, not just the first
            // one. The snapshot is taken for the same reason as with the pins.
            foreach (var item in MapView.Polylines.Where(x => x.Info != null && args.PolylineEndId == x.Info.EndId).ToList())
            {
                MapView.Polylines.Remove(item);
            }
        }

        private void RemoveMapPolylinesByline(object sender, MapPolylineEventArgs args)
        {
            // Removes by the given polyline object, unlike RemoveMapPolyline, which matches on the
            // end id.
            MapView.Polylines.Remove(args.MapPolyline);
        }

        private void RemoveRangeMapPolylines(object sender, RangeMapPolylineEventArgs args)
        {
            foreach (var item in args.MapPolylineList)
            {
                MapView.Polylines.Remove(item);
            }
        }

        private void RemoveRangeUnionMapPolylines(object sender, RangeMapPolylineEventArgs args)
        {
            if (args.MapPolylineUnionIds != null)
            {
                // A polyline goes if either its start id or its end id is in the list. For ids
                // {A}, the segments A→B and C→A are both removed.
                foreach (var item in MapView.Polylines.Where(x => x.Info != null && (args.MapPolylineUnionIds.Contains(x.Info.StartId) || args.MapPolylineUnionIds.Contains(x.Info.EndId))).ToList())
                {
                    MapView.Polylines.Remove(item);
                }
            }
        }

        private void AddRangeMapPolyline(object sender, RangeMapPolylineEventArgs args)
        {
            foreach (var item in args.MapPolylineList)
            {
                MapView.Polylines.Add(item);
            }
        }

        private void AddMapText(object sender, MapTextEventArgs args)
        {
            // Labels are added only at zoom level 19 or higher. At zoom 18 the test is 18 − 19 =
            // −1, so the label is dropped and is not queued for later.
            if (MapView.ZoomLevel - 19 >= 0)
            {
                MapView.Texts.Add(args.MapText);
            }
        }

        private void AddRangeMapText(object sender, RangeMapTextEventArgs args)
        {
            // The same zoom rule applies to the whole batch: below level 19, none of the labels
            // are added.
            if (MapView.ZoomLevel - 19 >= 0)
            {
                foreach (var item in args.MapTextList)
                {
                    MapView.Texts.Add(item);
                }
            }
        }

        private void RemoveMapText(object sender, MapTextEventArgs args)
        {
            MapView.Texts.Remove(args.MapText);
        }

        private void RemoveMapTextByTextId(object sender, MapTextEventArgs args)
        {
            // Labels are matched by casting Tag to string and comparing it with the text id. Only
            // the first match is removed.
            var item = MapView.Texts.FirstOrDefault(x => (string)x.Tag == args.MapTextId);
            if (item != null)
            {
                MapView.Texts.Remove(item);
            }
        }

        private void RemoveRangeMapText(object sender, RangeMapTextEventArgs args)
        {
            foreach (var item in args.MapTextList)
            {
                MapView.Texts.Remove(item);
            }
        }

        private void RemoveRangeMapTextByTextIds(object sender, RangeMapTextEventArgs args)
        {
            if (args.MapTextIds != null)
            {
                // Labels with a null Tag are skipped; the rest are removed when their Tag is in
                // MapTextIds.
                foreach (var item in MapView.Texts.Where(x => x.Tag != null && args.MapTextIds.Contains(x.Tag)).ToList())
                {
                    MapView.Texts.Remove(item);
                }
            }
        }

        /// <summary>
        /// Opens the edit panel for selectedPin after filling in its position text. Any exception,
        /// including from a missing pin or model, is logged with the method name as a prefix and
        /// not rethrown.
        /// </summary>
        private void AddEditPinRiseView(object sender, EditPinRiseViewEventArgs args)
        {
            try
            {
                if (!lazyEditPinRiseView.IsValueCreated)
                {
                    // The first request adds the panel at x = 0 and y = the layout height, so it
                    // sits just below the visible area. The constraint lambdas are evaluated again
                    // on each layout pass.
                    this.slideMenuLayout.Children.Add(lazyEditPinRiseView.Value,
                        Constraint.RelativeToParent(layoutView => 0),
                        Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
                }
                // GetD2Dms takes longitude before latitude, and it formats the position according
                // to the zone's survey coordinate type.
                args.EditPinModel.LatLng = CoordinateUtils.GetD2Dms(this.selectedPin.Coordinate.Longitude,
                                                                this.selectedPin.Coordinate.Latitude,
                                                                baiduMapViewModel.bMapPage.ZoneInfoParamIn.SurveyCoordType);
                baiduMapViewModel.mapPageModel.PointSurvey = args.EditPinModel;
                // Slides the panel up by its own height over 50 ms. With a layout 800 high and a
                // panel 300 high, the panel ends up covering y 500 to 800.
                lazyEditPinRiseView.Value.TranslateTo(0, -lazyEditPinRiseView.Value.Height, 50);
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(new Exception("AddEditPinRiseView: " + ex.Message, ex));
            }
        }

        private void AddLookUpWarkerPinRiseView(object sender, AddLookUpMarkerPinRiseViewEventArgs args)
        {
            if (!lazyViewMarkerRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Add(lazyViewMarkerRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
            }
            // The marker model is set before the slide, so the panel shows the new marker as it
            // comes into view.
            baiduMapViewModel.mapPageModel.Marker = args.LookUpMarkerPinModel;
            lazyViewMarkerRiseView.Value.TranslateTo(0, -lazyViewMarkerRiseView.Value.Height, 50);
        }

        private void AddDragPointRiseView(object sender, EventArgs args)
        {
            if (!lazyViewDragRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Add(lazyViewDragRiseView.Value,
                    Constraint.RelativeToParent(layoutview => 0),
                    Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
            }
            // The drag panel carries no data of its own and only slides into view.
            lazyViewDragRiseView.Value.TranslateTo(0, -lazyViewDragRiseView.Value.Height, 50);
        }

        private void UpdateMapTextPosition(object sender, UpdateMapTextEventArgs args)
        {
            // Only labels of these four point types follow a moved point; for any other type the
            // label stays where it is.
            if (args.PointInfo.Type == "rod" || args.PointInfo.Type == "electric" || args.PointInfo.Type == "cable" || args.PointInfo.Type == "crossarm")
            {
                var activedText = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == args.PointInfo.Id);
                if (activedText == null)
                {
                    return;
                }
                // The Coordinate constructor takes latitude first, the same order used everywhere
                // else on this page.
                activedText.Coordinate = new Coordinate(args.PointInfo.Latitude, args.PointInfo.Longitude);
            }
        }

        private void UpdateMapTextCode(object sender, UpdateMapTextEventArgs args)
        {
            var activedText = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == args.PointInfo.Id);
            if (activedText == null)
            {
                return;
            }
            // Replaces only the label text; its position is left as it is. A point with no label
            // is ignored.
            activedText.Content = args.NewValue;
        }

        private void UpdateRangeMapTextCode(object sender, UpdateRangeMapTextEventArgs args)
        {
            // Each key is matched to a label Tag, and that label's text is replaced with the
            // value. Keys with no label are skipped.
            foreach (var item in args.PointCodes)
            {

                var activedText = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == item.Key);
                if (activedText != null)
                    activedText.Content = item.Value;
            }
        }

        /// <summary>
        /// Centres the compass image on the map centre. The centre's screen pixels are divided by
        /// the density to get layout units. For example, with the centre at (540, 960), density 3
        /// and screen width 360, the centre is (180, 320) and the width is 252. The image is then
        /// laid out at (54, 244) with size 252×252, pushed 50 down.
        /// </summary>
        private void ChangeCompassImage(object sender, EventArgs args)
        {
            // Nothing is done if the compass image is missing or hidden, which also leaves the
            // cached density and width unset.
            if (this.compassImg == null) return;
            if (!this.compassImg.IsVisible) { return; }
            Point point1 = this.MapView.Projection.ToScreen(this.MapView.Center);
            if (screenDensity < 0.1)
            {
                this.screenDensity = AppNatureProxy.GetInstance().GetAppNature().Density;
            }
            double left = point1.X / screenDensity;
            double top = point1.Y / screenDensity;
            if (compassImgWidth < 0.1)
            {
                this.compassImgWidth = AppNatureProxy.GetInstance().GetAppScreenWidth() * 0.7;
            }
            this.compassImg.Layout(new Rectangle(left - this.compassImgWidth / 2, top - compassImgWidth / 2 + 50, compassImgWidth, compassImgWidth));
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Starts the location service and subscribes to it each time the page appears;
            // OnDisappearing removes the same handlers, so the subscriptions stay one per
            // appearance.
            MapView.LocationService.Start();
            MapView.LocationService.LocationUpdated += LocationService_LocationUpdated;
            MapView.LocationService.Failed += LocationService_Failed;
            if (baiduMapViewModel != null)
            {
                // Turns focus and click handling back on in the model whenever the page comes back
                // into view.
                baiduMapViewModel.mapPageModel.IsCanFocused = true;
                baiduMapViewModel.canClick = true;
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Location is stopped only while the accuracy panel is hidden. Once ShowGps has made
            // that panel visible, the service keeps running while the page is hidden.
            if (!this.signalsAccuracy.IsVisible) { this.MapView.LocationService.Stop(); }
            MapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            MapView.LocationService.Failed -= LocationService_Failed;
            baiduMapViewModel?.StopCompassHandle();
            baiduMapViewModel?.RevertSelectedPin();
            CrossModalViewFactory.Current.PopCustomModal();
        }

        private void LocationService_Failed(object sender, LocationFailedEventArgs e)
        {
            // Clearing the flag lets the next successful fix re-centre the map and reset
            // localPosition.
            isRefreshMapCenter = false;
            string locationTips = string.Empty;
            switch (e.Message)
            {
                case "62":
                    locationTips = "(定位失败,确认网络开启)";
                    break;
                case "63":
                    // For code "63" with no network connection the handler returns early, leaving
                    // the current tip and image in place.
                    if (CrossConnectivity.Current.IsConnected == false)
                    {
                        return;
                    }
                    locationTips = "(定位失败,确认网络通畅)";
                    break;
                case "167":
                    locationTips = "(定位失败,确认开启GPS)";
                    break;
                // Unknown codes show an empty tip, but they still set noGPS and switch to the base
                // signal image.
                default:
                    break;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                locationText.Text = locationTips;
                noGPS = true;
                signalsImg.Source = ImageSource.FromResource("JaltaTor.Common.Images.signals.png", typeof(ResourceUtils).GetTypeInfo().Assembly);
            });
        }

        public void LocationService_LocationUpdated(object sender, LocationUpdatedEventArgs e)
        {
            // Steps for each fix: convert the coordinate, pick the signal icon, store the
            // altitude, then show accuracy and position. The first fix also re-centres the map,
            // and survey zones also update the distance line.
            var currentCoordinate = GetLocationCoordinate(e);
            ShowPlusSignalImg(e.Type);
            noGPS = false;
            locationUpdateAltitude = e.Altitude;    //保存高度，打点数据使用
            ShowGps(e.Accuracy, currentCoordinate);

            // The flag is checked here but set inside the posted lambda, so map centring and the
            // localPosition update happen on the main thread.
            if (!isRefreshMapCenter)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    isRefreshMapCenter = true;
                    localPosition = currentCoordinate; //1.刚打开页面-定位回调
                    if (centerPin != null)
                    {
                        centerPin.Coordinate = localPosition;
                    }
                    if (centerCircle != null)
                    {
                        centerCircle.Coordinate = localPosition;
                    }
                    if (baiduMapViewModel != null && !baiduMapViewModel.isFirstInitMapCenter) //2.刚打开页面，带无栓子点时在此刷新一次地图中心
                    {
                        mapView.Center = this.localPosition;
                    }
                    if (!ZoneInfoParamIn.SurveyEnable && !this.signalsAccuracy.IsVisible)//3.如果关闭定位必须关闭检测,防止startLocation导致点击超时问题的出现
                    {
                        this.MapView.LocationService.Stop();
                    }
                });
            }
            // The distance line is updated only for survey-enabled zones on Android, and only when
            // the model is missing or is in survey or drag-point mode.
            if (this.ZoneInfoParamIn.SurveyEnable)
            {
                Device.OnPlatform(Android: () =>
                {
                    if (baiduMapViewModel == null || baiduMapViewModel.mapPageModel.IsSurveyMode || baiduMapViewModel.mapPageModel.IsDragPointMode)
                    {
                        UpdateDistanceText();
                    }
                });
            }
        }

        /// <summary>
        /// 获取定位回调坐标
        /// </summary>
        /// <param name="currentLocation"></param>
        /// <returns></returns>
        private Coordinate GetLocationCoordinate(LocationUpdatedEventArgs currentLocation)
        {
            // Fixes of GPS type are returned unchanged.
            if (currentLocation.Type == LocationMode.Gps)
            {
                return currentLocation.Coordinate;
            }
            //从未设定投影坐标系，或设定为84投影时，定位回调得到的坐标为Gps投影，需要转化为百度底图支持的坐标形式
            if (ZoneInfoParamIn.SurveyCoordType == null || ZoneInfoParamIn.SurveyCoordType == 0.ToString())
            {
                Coordinate gpsLocation = new Coordinate(currentLocation.Coordinate.Latitude, currentLocation.Coordinate.Longitude);
                return DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(gpsLocation, Constant.MapCoordType.gcj02.ToString());
            }
            // For any other survey coordinate type, the GPS84 position is converted with
            // Gps84ConvertToGcj02.
            return CoordinateUtils.Gps84ConvertToGcj02(currentLocation.Coordinate);
        }

        /// <summary>
        /// 根据GPS定位类型，是否显示加GPS图标
        /// </summary>
        /// <param name="locationType"></param>
        private void ShowPlusSignalImg(LocationMode locationType)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // A GPS fix shows the graded signal image. Any other fix type hides it and shows
                // the plus icon instead.
                if (locationType == LocationMode.Gps)
                {
                    signalPlus.IsVisible = false;
                    signalsImg.IsVisible = true;
                }
                else
                {
                    signalPlus.IsVisible = true;
                    signalsImg.IsVisible = false;
                }
            });
        }

        /// <summary>
        /// Picks a signal image from the accuracy in metres, with each step 10 m wide. For example,
        /// 35 is not above 50 or 40 but is above 30, so signals2 is chosen. At 60 the base image is
        /// used and noGPS is set.
        /// </summary>
        private void ShowGps(double accuracy, Coordinate coordinate)
        {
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
                // Latitude and longitude are shown with six decimals and the accuracy with two,
                // for example "(30.123456,120.654321)" and "  12.50m".
                locationText.Text = string.Format("({0},{1})", coordinate.Latitude.ToString("f6"), coordinate.Longitude.ToString("f6"));
                signalsImg.Source = ImageSource.FromResource(imgSourceName, typeof(ResourceUtils).GetTypeInfo().Assembly);
                this.signalsText.Text = "  " + accuracy.ToString("f2") + "m";
                this.signalsAccuracy.IsVisible = true; //默认值设为false，必须定位成功一次才显示
            });
        }

        /// <summary>
        /// Draws or moves the dashed line from the last recorded point to localPosition, with its
        /// length shown at the midpoint. When no start point exists it removes the line and label.
        /// </summary>
        private void UpdateDistanceText()
        {
            //如果开着档距测量，需要添加档距测量线段，
            Coordinate coordinate = new Coordinate(0, 0);
            if (MapBaseViewModel.LastPoint == null)
            {
                if (!IsFinishedLoadData)
                {
                    return;
                }
                // The start point is looked up from the current pins and cached in the static
                // LastPoint, so later updates skip this search.
                var pointInfo = _pointBll.GetPointInfoForDistanceLine(MapView.Pins);
                if (pointInfo != null)
                {
                    MapBaseViewModel.LastPoint = pointInfo;
                    coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
                }
                else
                {
                    // The label and line are removed and replaced by new instances. The new line's
                    // Points is null, so the next time a start point appears both are added to the
                    // map again with their styling.
                    this.mapView.Texts.Remove(distanceText);
                    MapView.Polylines.Remove(distanceLine);
                    //清空实例，下次打开档距重新显示 文字备注框 
                    distanceText = new Text();
                    distanceLine = new Polyline();
                }
            }
            else
            {
                coordinate = new Coordinate(MapBaseViewModel.LastPoint.Latitude, MapBaseViewModel.LastPoint.Longitude);
            }

            if (Math.Abs(coordinate.Latitude) > 0 && distanceLine != null)
            {
                ObservableCollection<Coordinate> points = new ObservableCollection<Coordinate>() { coordinate, localPosition };
                // The line's Points being null means it has not been added yet. The first draw
                // styles it and adds it to the map together with its label; later updates only
                // swap the two endpoints.
                if (distanceLine.Points == null)
                {
                    distanceLine.Color = Color.Gray;
                    distanceLine.Width = 2;
                    distanceLine.Points = points;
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
                    distanceLine.Points = points;
                }
                // The label sits at the midpoint of the two ends. For example, (30.000, 120.000)
                // and (30.002, 120.004) put it at (30.001, 120.002).
                distanceText.Coordinate = new Coordinate((points[0].Latitude + points[1].Latitude) / 2, (points[0].Longitude + points[1].Longitude) / 2);
                distanceText.Content = CoordinateUtils.CalCoodinateDistance(points[0], points[1]) + "M";
                if ((centerCircle != null) && (centerPin != null))
                {
                    this.centerPin.Coordinate = this.localPosition;
                    this.centerCircle.Coordinate = this.localPosition;
                }
            }
        }

        #region 上划界面初始化，回退后清空
        /// <summary>
        /// Builds a new Lazy for every panel on each push. No panel is constructed until a handler
        /// asks for it, and only the navigation-point panel is built without the view model.
        /// </summary>
        private void InitialRaiseView()
        {
            lazyLocationView = new Lazy<LocationRiseView>(() => { return new LocationRiseView(this.baiduMapViewModel); });
            lazyEditPinRiseView = new Lazy<EditPinRiseView>(() => { return new EditPinRiseView(this.baiduMapViewModel); });
            lazyAddPinView = new Lazy<AddPinRiseView>(() => { return new AddPinRiseView(this.baiduMapViewModel); });
            lazyAddTransView = new Lazy<AddTransRiseView>(() => { return new AddTransRiseView(this.baiduMapViewModel); });
            lazyViewMarkerRiseView = new Lazy<ViewMarkerRiseView>(() => { return new ViewMarkerRiseView(this.baiduMapViewModel); });
            lazyViewDragRiseView = new Lazy<DragPointRiseView>(() => { return new DragPointRiseView(this.baiduMapViewModel); });
            lazySetCodesRiseView = new Lazy<SetCodesRiseView>(() => { return new SetCodesRiseView(this.baiduMapViewModel); });
            lazySetLoopsRiseView = new Lazy<SetLoopsRiseView>(() => { return new SetLoopsRiseView(this.baiduMapViewModel); });
            lazyViewNavigationPointRiseView = new Lazy<NavigationPointRiseView>(() => { return new NavigationPointRiseView(); });
        }

        /// <summary>
        /// 返回主菜单，再回地图页面，再打开菜单，重新添加底部上划界面,这样底部控件数据才会重新按path加载，避免显示上次数据
        /// </summary>
        private void RemoveRaiseView()
        {
            // Only panels that were actually built are removed. The right panel is closed, and the
            // map height is restored to the constructor's value.
            if (this.lazyLocationView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyLocationView.Value);
            }
            if (this.lazyEditPinRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyEditPinRiseView.Value);
            }
            if (this.lazyAddPinView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyAddPinView.Value);
            }
            if (this.lazyAddTransView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyAddTransView.Value);
            }
            if (this.parentView.IsShowRightPanel)
            {
                this.parentView.IsShowRightPanel = false;
            }
            if ((this.lazyViewMarkerRiseView.IsValueCreated))
            {
                this.slideMenuLayout.Children.Remove(this.lazyViewMarkerRiseView.Value);
            }
            if (this.lazyViewDragRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyViewDragRiseView.Value);
            }
            // This also closes the add overlay, so it is not left open on the next visit. A zone
            // without a main id loads no page model, so there is no overlay to close.
            if (this.baiduMapViewModel.mapPageModel != null)
            {
                this.baiduMapViewModel.mapPageModel.IsAddView = false;
            }
            if (this.lazySetCodesRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazySetCodesRiseView.Value);
            }
            if (this.lazySetLoopsRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazySetLoopsRiseView.Value);
            }
            if (this.lazyViewNavigationPointRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Remove(this.lazyViewNavigationPointRiseView.Value);
            }

            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
        }

        private void UpdateServeyState(ZoneInfoDetail currentZoneInfoDetail)
        {
            // Survey states "2", "5" and "6" are all stored as "6" when the map opens, which opens
            // the zone for surveying. Any other state is left as it is.
            if (currentZoneInfoDetail.SurveyStateValue == "5" ||
                currentZoneInfoDetail.SurveyStateValue == "6" ||
                currentZoneInfoDetail.SurveyStateValue == "2"
                )
            {
                ProjectBLL.GetInstance().UpdateServeyState(currentZoneInfoDetail.SurveyId, "6");
                currentZoneInfoDetail.SurveyStateValue = "6";
            }
        }

        private void InitAddBtnTapped()
        {
            // Tapping the add overlay closes it. Because the overlay's visibility is bound to
            // IsAddView, clearing the flag hides it.
            var gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += (sender, e) =>
            {
                this.baiduMapViewModel.mapPageModel.IsAddView = false;
            };
            this.AddView.GestureRecognizers.Add(gestureRecognizer);
        }
        #endregion

        #region 设置栓子编码
        private void AddSetCodesRiseView(object sender, EventArgs args)
        {
            if (!lazySetCodesRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Add(lazySetCodesRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
            }
            // Each opening gives the panel a new BatchSetCodesModel instance, so values entered
            // last time are not reused.
            this.baiduMapViewModel.mapPageModel.SetCodesInfo = new BatchSetCodesModel();
            lazySetCodesRiseView.Value.TranslateTo(0, -lazySetCodesRiseView.Value.Height, 50);
        }
        #endregion

        #region 设置杆塔回环
        private void AddSetLoopsRiseView(object sender, EventArgs args)
        {
            if (!lazySetLoopsRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Add(lazySetLoopsRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
            }

            // The loops panel only slides into view; it does not reset any model first.
            lazySetLoopsRiseView.Value.TranslateTo(0, -lazySetLoopsRiseView.Value.Height, 50);
        }
        #endregion

        #region 添加导航点展示弹出框
        private void AddLookUpNavigationPointPinRiseView(object sender, AddLookUpNavigationPointPinRiseViewEventArgs args)
        {
            if (!lazyViewNavigationPointRiseView.IsValueCreated)
            {
                this.slideMenuLayout.Children.Add(lazyViewNavigationPointRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => (this.slideMenuLayout.Height)));
            }
            // The navigation point is set on the page model before the slide, so the panel shows
            // it as soon as it is visible.
            baiduMapViewModel.mapPageModel.NavigationPoint = args.LookUpNavigationPointPinModel;
            lazyViewNavigationPointRiseView.Value.TranslateTo(0, -lazyViewNavigationPointRiseView.Value.Height, 50);
        }
        #endregion
    }
}
