/*
 * Shows a map page that tracks the device location, reports fix quality as a signal icon, accuracy
 * text and coordinates, and offers a right-hand panel to switch between satellite and plain maps.
 * The constructor sizes the map, sets the Android location mode and builds the panel. Each
 * OnAppearing starts location updates, hooks the update and failure handlers, and builds a fresh
 * view model off the UI thread before binding it. Location callbacks convert the raw fix by mode
 * and coordinate type, then move every UI change to the main thread. Teardown runs either in
 * CloseView or in OnPop and OnDisappearing, and the IsClearMap flag stops the later ones from
 * repeating it.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using CommonUtils = Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class BaiduMapSurveyPage : BaseContentPage
    {
        public string ProjectId;
        public string TitleName;
        /// <summary>The module whose list opened the map, handed on to a zone's construction map.</summary>
        public ProjectTypeEnum ProjectType;
        /// <summary>
        /// Replaced on every OnAppearing, and null until the first one finishes building it on a
        /// worker task.
        /// </summary>
        public BaiduMapSurveyViewModel viewModel;
        /// <summary>
        /// Public alias of the XAML map control, set in the constructor; the page's own code keeps
        /// using the generated field.
        /// </summary>
        public Map SurveyMapView;
        /// <summary>
        /// Picks the conversion in GetLocationCoordinate: null or the BAIDU name gives the
        /// WGS84-to-BD conversion, and any other value gives GCJ-02.
        /// </summary>
        public string surveyCoordType;
        /// <summary>
        /// Set by CloseView and reset by OnAppearing; while true, OnPop does nothing and
        /// OnDisappearing only pops the loading modal.
        /// </summary>
        private bool IsClearMap;
        /// <summary>
        /// Last converted fix, written only on the main thread after each location update.
        /// </summary>
        public Coordinate localPosition;
        /// <summary>
        /// Starts true, goes false on each update, and goes back to true when accuracy is over 50 m
        /// or location fails.
        /// </summary>
        public bool noGPS = true;

        public BaiduMapSurveyPage()
        {
            InitializeComponent();
            // Leaves 50 units below the map out of the content height reported by the app proxy.
            surveyMapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight()-50;
            SurveyMapView = surveyMapView;
            InitialLocationMode();
            InitEventHandler();
            InitialRightMenu();
        }

        protected override async void OnAppearing()
        {
            //当界面出现的时候才显示亿点加载提示语
            base.OnAppearing();
            // This modal is popped again in OnDisappearing, on both of its paths.
            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            // Clears the flag a previous CloseView set, so the next pop or disappearance tears the
            // map down again.
            IsClearMap = false;
            surveyMapView.LocationService.Start();
            // Each appearance adds one subscription per handler, which the next OnDisappearing or
            // CloseView removes.
            surveyMapView.LocationService.LocationUpdated += LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed += LocationService_Failed;
            // The view model is built on a worker task so the UI thread stays free; binding waits
            // until the await resumes.
            await new TaskFactory().StartNew(() =>
            {
                viewModel = new BaiduMapSurveyViewModel();
            });
            this.Content.BindingContext = viewModel;
        }

        private void InitEventHandler()
        {
            SurveyMapView.Loaded += MapView_Loaded;
            this.OnAfterPopEventHander += OnPop;
        }

        private void OnPop(object sender, MyEventArgs e)
        {
            if (IsClearMap)
            {
                return;
            }
            // Hides the view model's content, empties all four overlay collections, detaches the
            // view model's map events and clears the image cache; location itself is stopped in
            // OnDisappearing.
            viewModel?.HideView();
            surveyMapView.Pins.Clear();
            surveyMapView.Polylines.Clear();
            surveyMapView.Circles.Clear();
            surveyMapView.Texts.Clear();
			viewModel?.UnbindingMapEvent();
            CommonUtils.ResourceUtils.ClearXImageCache();
        }

        private void MapView_Loaded(object sender, EventArgs e)
        {
            // Compass placement and zoom-button hiding are done once the map has raised Loaded.
            surveyMapView.CompassPosition = new Point(110, 220);
            //隐藏百度的放大和缩小按钮
            surveyMapView.ShowZoomControl = false;
        }

        private void InitialLocationMode()
        {
            // Runs only on Android, the second OnPlatform action; task mode is chosen when the
            // stored LocattionMode preference matches TaskMode ignoring case, otherwise the
            // control keeps its default mode.
            Device.OnPlatform(null, () =>
            {
                if (SharedPreferencesProxy.GetInstance().GetFunc("LocattionMode").ToUpper() == LocationMode.TaskMode.ToString().ToUpper())
                {
                    surveyMapView.CurrentLocationMode = LocationMode.TaskMode;
                }
            }, null, null);
        }

        public void LocationService_LocationUpdated(object sender, Xamarin.Forms.CaltadexMap.LocationUpdatedEventArgs e)
        {
            // Converted first, so the coordinate text and localPosition both get the converted
            // value.
            Coordinate currentCoordinate = GetLocationCoordinate(e);
            ShowPlusSignalImg(e.Type);
            // Cleared before ShowGps, which sets it again when accuracy is over 50 m.
            noGPS = false;
            ShowGps(e.Accuracy, currentCoordinate);
            Device.BeginInvokeOnMainThread(() =>
            {
                localPosition = currentCoordinate;
            });
        }

        private void LocationService_Failed(object sender, Xamarin.Forms.CaltadexMap.LocationFailedEventArgs e)
        {
            string locationTips = string.Empty;
            // Code 63 while offline returns early and leaves the previous text and icon as they
            // are; codes other than 63, 62 and 167 set an empty tip, and every case that reaches
            // the main-thread block resets the icon to the base image and sets noGPS.
            switch (e.Message)
            {
                case "63":
                    if (CrossConnectivity.Current.IsConnected)
                    {
                        locationTips = "(定位失败,确认网络通畅)";//网络异常,需确认网络通畅
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "62":
                    locationTips = "(定位失败,确认网络开启)";//网络不开启,需要打开网络
                    break;
                case "167":
                    locationTips = "(定位失败,确认开启GPS)";//服务端定位失败－可能没有开启GPS
                    break;
                default:
                    break;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                locationText.Text = locationTips;
                noGPS = true;
                signalsImg.Source = ImageSource.FromResource("CaltadexSurveyApp.Images.signals.png");
            });
        }

        /// <summary>
        /// Pops the loading modal pushed in OnAppearing. After CloseView the location teardown is
        /// skipped, since CloseView already stopped location and unhooked its handlers.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (IsClearMap)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                return;
            }
            // Removes the handlers OnAppearing added, so a later appearance does not fire them
            // twice.
            surveyMapView.LocationService.Stop();
            surveyMapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed -= LocationService_Failed;
            CrossModalViewFactory.Current.PopCustomModal();
        }

        public void CloseView()
        {
            // Set first, so the OnPop and OnDisappearing that follow skip the teardown done here.
            IsClearMap = true;
            viewModel.HideView();
            surveyMapView.Pins.Clear();
            surveyMapView.Polylines.Clear();
            surveyMapView.Circles.Clear();
            surveyMapView.Texts.Clear();
            viewModel?.UnbindingMapEvent();
            // Unlike OnPop, this path also stops location and unhooks its handlers, as
            // OnDisappearing will skip that step.
            surveyMapView.LocationService.Stop();
            surveyMapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed -= LocationService_Failed;
        }

        private void ShowGps(double accuracy, Coordinate coordinate)
        {
            string imgSourceName = "CaltadexSurveyApp.Images.signals.png";
            // Accuracy, shown in meters by the label, picks one of five icons in 10 m bands: for
            // 35, the checks > 50 and > 40 fail and > 30 passes, giving signals2; 20 or less gives
            // signals4; over 50 gives the base icon and marks noGPS.
            if (accuracy > 50)
            {
                noGPS = true;
                imgSourceName = "CaltadexSurveyApp.Images.signals.png";
            }
            else if (accuracy > 40)
            {
                imgSourceName = "CaltadexSurveyApp.Images.signals1.png";
            }
            else if (accuracy > 30)
            {
                imgSourceName = "CaltadexSurveyApp.Images.signals2.png";
            }
            else if (accuracy > 20)
            {
                imgSourceName = "CaltadexSurveyApp.Images.signals3.png";
            }
            else
            {
                imgSourceName = "CaltadexSurveyApp.Images.signals4.png";
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                // Coordinates get six decimals and accuracy two, so an accuracy of 12.3 shows as "
                // 12.30 m".
                locationText.Text = string.Format("({0},{1})", coordinate.Latitude.ToString("f6"), coordinate.Longitude.ToString("f6"));
                signalsImg.Source = ImageSource.FromResource(imgSourceName);
                signalsImg.IsVisible = true;
                signalsText.IsVisible = true;
                signalsText.Text = " " + accuracy.ToString("f2") + " m";
            });
        }

        //真机需要要对接口返回的坐标选项进行转换
        private Coordinate GetLocationCoordinate(Xamarin.Forms.CaltadexMap.LocationUpdatedEventArgs currentLocation)
        {
            // Normal-mode fixes are used as delivered; fixes in other modes are treated as WGS84
            // and converted according to surveyCoordType.
            if (currentLocation.Type == LocationMode.NormalMode)
            {
                return currentLocation.Coordinate;
            }
            if ((this.surveyCoordType == null || this.surveyCoordType == FlatCoordType.BAIDU.ToString()))
            {
                Coordinate wgs84 = new Coordinate(currentLocation.Coordinate.Latitude, currentLocation.Coordinate.Longitude);
                // The BD conversion comes from a platform service resolved through
                // DependencyService.
                return DependencyService.Get<Xamarin.Forms.CaltadexMap.ICalculateUtils>().CoordinateConverterToBd(wgs84, MapCoordType.WGS84_CONVERT_TO_BD.ToString());
            }
            return CommonUtils.CoordinateUtils.Gps84ConvertToGcj02(currentLocation.Coordinate);
        }

        private void ShowPlusSignalImg(LocationMode locationType)
        {
            // The plus badge is shown for every mode except NormalMode.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (locationType == LocationMode.NormalMode) //转换就是GPS
                {
                    signalPlus.IsVisible = false;
                }
                else
                {
                    signalPlus.IsVisible = true;
                }
            });
        }

        /// <summary>
        /// Builds a white slide-out panel holding one horizontal row of two map-type tiles and sets
        /// it as the right panel of the XAML slide menu.
        /// </summary>
        public void InitialRightMenu()
        {
            //整体右侧面板布局
            SlideMenuLayout menuPanel = new SlideMenuLayout
            {
                BackgroundColor = Color.White
            };

            //右侧tab容器布局
            var RightMenu = new StackLayout
            {
                Spacing = 0,
                Children = {
                    //外部tab布局
                    new StackLayout{
                        Padding = 10,
                        Spacing = 20,
                        Orientation = StackOrientation.Horizontal,//摆放的方向
                        Margin = new Thickness(0, 20, 0, 10),
                        Children = {
                            GetMapTypeRelativeLayout("JaltaTor.Common.Images.satellitemap.png", "卫星图"),
                            GetMapTypeRelativeLayout("JaltaTor.Common.Images.standardmap.png", "2D平面图")
                        }
                    }
                }
            };
            menuPanel.AddToContext(RightMenu, true);
            slideMenuLayout.RightPanel = menuPanel;
        }
        private RelativeLayout GetMapTypeRelativeLayout(String mapTypeImagePath, String mapTypeLabelText)
        {
            // The tile image is loaded from the assembly that holds ResourceUtils.
            Image image = new Image()
            {
                Source = ImageSource.FromResource(mapTypeImagePath, typeof(Com.Caltadex.App.CommonUtils.ResourceUtils).GetTypeInfo().Assembly),
                Margin = new Thickness(5),
                WidthRequest = 80,
                HeightRequest = 40
            };

            var tapGestureRecognizer = new TapGestureRecognizer();
            // Only the image takes taps; the label under it does not.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                // The label text decides the type: the satellite tile gives Hybrid and any other
                // gives Normal, after which the panel closes through the view model's
                // IsShowRightPanel.
                surveyMapView.MapType = (mapTypeLabelText == "卫星图") ? MapType.Hybrid : MapType.Normal;
                viewModel.pageModel.IsShowRightPanel = false;
            };
            image.GestureRecognizers.Add(tapGestureRecognizer);
            var label = new Label
            {
                Text = mapTypeLabelText,
                FontSize = 12,
                WidthRequest = 80,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // An 80x60 tile with the image at the top-left and the label at x 5, y 45, just below
            // the image's 5 margin and 40 height.
            var rellayout = new RelativeLayout
            {
                WidthRequest = 80,
                HeightRequest = 60,
                Children = {
                    {image, Constraint.RelativeToParent(parent=>{return 0; }), Constraint.RelativeToParent(parent=>{return 0; })},
                    {label, Constraint.RelativeToParent(parent=>{return 5; }), Constraint.RelativeToParent(parent=>{return 45; })}
                }
            };
            return rellayout;
        }
    }
}
