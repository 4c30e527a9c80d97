/*
 * Shows a map page that tracks the device's location and reports fix quality. OnAppearing starts
 * the map's location service, subscribes to its update and failure events and builds the view
 * model on a worker task. Each update converts the coordinate, refreshes the position text and
 * signal icons, and starts a 6-second timer that calls the view model's UpdatePoint while the page
 * is shown. OnDisappearing, OnPop and CloseView tear this down, and CloseView sets IsClearMap so
 * the later handlers skip cleanup it has already done. A slide-out right panel switches the map
 * between satellite and standard types.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Xamarin.Forms.CaltadexMap;
using System.Reflection;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Plugin.Connectivity;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaiduMapAuxiliaryPage : BaseContentPage
    {

        public string content;//已选择坐标点
        public string TitleName;//中间标题名称

        public double latitude;//已选择坐标地图点纬度
        public double longitude;//已选择坐标地图点经度

        /// <summary>
        /// 是否编辑模式
        /// </summary>
        public bool isEdit;
        /// <summary>
        /// 事故地点是否横向触发
        /// </summary>
        public bool IsPosition;

        public BaiduMapAuxiliaryViewModel viewModel;

        public Map SurveyMapView;
        public PointInfoForConstruct curPoint;//当前点对象

        /// <summary>
        /// A null value here is treated the same as COORD_GPS when a location fix is converted.
        /// </summary>
        public string surveyCoordType;//保存时的坐标类型

        /// <summary>
        /// 标识是否清空地图信息
        /// </summary>
        bool IsClearMap = false;
        public Coordinate localPosition;//现在定位位置

        public bool noGPS = true;//判断GPS定位成功与否

        /// <summary>
        /// Whether the page is shown; the point update timer stops itself once this is false.
        /// </summary>
        private bool isPageShown;
        /// <summary>
        /// Whether a point update timer is running, so only one runs at a time.
        /// </summary>
        private bool isUpdateTimerRunning;

        /// <summary>
        /// SurveyMapView must be assigned before InitEventHandler runs, because InitEventHandler
        /// subscribes through that field and would dereference null otherwise; the map's height is
        /// the app's content height less 50.
        /// </summary>
        public BaiduMapAuxiliaryPage()
        {
            InitializeComponent();
            surveyMapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;


            this.SurveyMapView = surveyMapView;
            InitialLocationMode();
            InitEventHandler();
            InitialRightMenu();

        }

        /// <summary>
        /// Location handlers are added on every appearance and removed again in OnDisappearing or
        /// CloseView, which keeps one subscription per showing; IsClearMap is reset so that a page
        /// closed earlier through CloseView tears down normally the next time.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            isPageShown = true;
            this.IsClearMap = false;
            surveyMapView.LocationService.Start();
            surveyMapView.LocationService.LocationUpdated += LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed += LocationService_Failed;

            // The view model is constructed on a worker task, and Content only receives it as
            // binding context after the await completes, so the bindings target a fully built
            // object.
            var fac = new TaskFactory();
            await fac.StartNew(() =>
            {
                viewModel = new BaiduMapAuxiliaryViewModel();
            });


            Content.BindingContext = viewModel;


        }
        /// <summary>
        /// The map's Loaded event adjusts its controls, and the base page's after-pop event clears
        /// the overlays.
        /// </summary>
        private void InitEventHandler()
        {
            this.SurveyMapView.Loaded += MapView_Loaded;

            this.OnAfterPopEventHander += this.OnPop;
        }
        /// <summary>
        /// Returns early when CloseView has already cleared the overlays and unbound the view
        /// model's map events, so the same cleanup is not repeated.
        /// </summary>
        private void OnPop(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            if (IsClearMap)
            {
                return;
            }
            this.surveyMapView.Pins.Clear();
            this.surveyMapView.Polylines.Clear();
            this.surveyMapView.Circles.Clear();
            this.surveyMapView.Texts.Clear();


            viewModel?.UnbindingMapEvent();
        }

        /// <summary>
        /// Places the compass at (110, 220) and hides the built-in zoom buttons once the map has
        /// loaded.
        /// </summary>
        private void MapView_Loaded(object sender, EventArgs e)
        {
            this.surveyMapView.CompassPosition = new Point(110, 220);
            this.surveyMapView.ShowZoomControl = false;
        }

        /// <summary>
        /// Runs only on Android. When the stored "LocattionMode" preference matches PushWithHeading
        /// by name, ignoring case, the map uses that mode; any other stored value keeps the map's
        /// default. No action is passed for iOS.
        /// </summary>
        private void InitialLocationMode()
        {
            Device.OnPlatform(
                default(Action),
                Android: () =>
                {
                    if(SharedPreferencesProxy.GetInstance().GetFunc("LocattionMode").ToUpper()== LocationMode.PushWithHeading.ToString().ToUpper())
                    {
                        surveyMapView.CurrentLocationMode = LocationMode.PushWithHeading;
                    }
                    
                }
                );
        }

        /// <summary>
        /// 定位回掉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LocationService_LocationUpdated(object sender, LocationUpdatedEventArgs e)
        {
            Coordinate currentCoordinate = this.GetLocationCoordinate(e);
            ShowPlusSignalImg(e.Type);
            // Order matters: noGPS is cleared here, before ShowGps, which sets it back to true
            // when the accuracy exceeds 50 m.
            noGPS = false;
            ShowGps(e.Accuracy, currentCoordinate);


            // localPosition is assigned through the main-thread queue rather than directly on the
            // event's own thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                //默认定位视图为当前坐标
                this.localPosition = currentCoordinate;

            });

            // One repeating 6000 ms timer is started by a location update when none is running;
            // it stops itself once the page is no longer shown.
            if (!isUpdateTimerRunning)
            {
                isUpdateTimerRunning = true;
                Device.StartTimer(new TimeSpan(0, 0, 0, 0, 6000), () =>
                {
                    // The flag is set before the timer starts, so later updates in the same
                    // showing skip this block. The callback clears the flag when it stops. For
                    // example, if the page is hidden at 3 s, the tick at 6 s returns false, and
                    // the first update after the page reappears starts a fresh timer.
                    if (!isPageShown)
                    {
                        isUpdateTimerRunning = false;
                        return false;
                    }
                    // Returning true schedules the next tick 6000 ms later.
                    this.viewModel.UpdatePoint();
                    return true;
                });
            }
        }

        /// <summary>
        /// 定位失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocationService_Failed(object sender, LocationFailedEventArgs e)
        {
            // Each known message code selects a tip. Any other code leaves the tip empty, which
            // still blanks the position text and resets the signal icon.
            string locationTips = string.Empty;
            switch (e.Message)
            {
                case "63":
                    // For code 63, when there is no network connection, the handler returns and
                    // leaves the display untouched.
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        return;
                    }
                    locationTips = "(定位失败,确认网络通畅)";
                    break;
                case "167":
                    locationTips = "(定位失败,确认开启GPS)";
                    break;
                case "62":
                    locationTips = "(定位失败,确认网络开启)";
                    break;
            }
            // A failure sets noGPS and shows the lowest signal icon, the same one ShowGps uses for
            // accuracy above 50 m.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.locationText.Text = locationTips;
                this.noGPS = true;
                this.signalsImg.Source = ImageSource.FromResource("CaltadexSurveyApp.Images.signals.png");

            });
        }

        /// <summary>
        /// isPageShown is cleared first so the update timer stops at its next tick, even when the
        /// early return below is taken.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isPageShown = false;
            // After CloseView, the location service is already stopped and unsubscribed, so this
            // path is skipped, including the custom modal pop.
            if (IsClearMap)
            {
                return;
            }
            //取消定位状态等
            surveyMapView.LocationService.Stop();
            surveyMapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed -= LocationService_Failed;
            CrossModalViewFactory.Current.PopCustomModal();
        }
        /// <summary>
        /// Sets IsClearMap so that OnPop and OnDisappearing skip their cleanup, and stops the
        /// update timer through isPageShown. It then clears every overlay collection, unbinds the
        /// view model's map events and stops location tracking.
        /// </summary>
        public void CloseView()
        {

            IsClearMap = true;
            isPageShown = false;
            this.surveyMapView.Pins.Clear();
            this.surveyMapView.Polylines.Clear();
            this.surveyMapView.Circles.Clear();
            this.surveyMapView.Texts.Clear();


            viewModel?.UnbindingMapEvent();

            surveyMapView.LocationService.Stop();
            surveyMapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            surveyMapView.LocationService.Failed -= LocationService_Failed;
        }


        #region========GPS定位信号显示========

        /// <summary>
        /// Maps the accuracy in metres to one of five icons: above 50 gives signals.png and sets
        /// noGPS to true; above 40 gives signals1; above 30 gives signals2; above 20 gives
        /// signals3; anything else gives signals4. For example, 35 picks signals2 and shows " 35.00
        /// m", and the position text shows both coordinates to six decimals.
        /// </summary>
        void ShowGps(double accuracy, Coordinate coordinate)
        {
            string imgSourceName = "CaltadexSurveyApp.Images.signals.png";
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
                locationText.Text = $"({coordinate.Latitude.ToString("f6")},{coordinate.Longitude.ToString("f6")})";
                signalsImg.Source = ImageSource.FromResource(imgSourceName);
                signalsImg.IsVisible = true;
                signalsText.IsVisible = true;
                signalsText.Text = " "+accuracy.ToString("f2")+" m";
            });

        }

        #endregion 


        #region===========坐标转换=========
        /// <summary>
        /// 获取坐标（GPS转百度坐标）
        /// </summary>
        /// <param name="currentLocation"></param>
        /// <returns></returns>
        private Coordinate GetLocationCoordinate(LocationUpdatedEventArgs currentLocation)
        {
            // Normal-mode fixes are returned unchanged. Other fixes are converted: when
            // surveyCoordType is null or names COORD_GPS, the platform's ICalculateUtils service
            // converts them to the Baidu type; any other value goes through Gps84ConvertToGcj02.
            if (currentLocation.Type == LocationMode.Normal)
            {
                //原生地图不做转换
                return currentLocation.Coordinate;
            }
            else
            {
                if (this.surveyCoordType == null || this.surveyCoordType == Com.Caltadex.App.CommonUtils.CoordType.COORD_GPS.ToString())
                {
                    //当前坐标系为GPS84 将坐标系转换为百度坐标
                    Coordinate coordinateBeforeConvert = new Coordinate(currentLocation.Coordinate.Latitude, currentLocation.Coordinate.Longitude);
                    // DependencyService resolves the ICalculateUtils implementation registered by
                    // the platform project.
                    return DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(coordinateBeforeConvert, MapCoordType.COORD_BAIDU.ToString());
                }
                else
                {
                    //当前坐标系为百度坐标系
                    return CoordinateUtils.Gps84ConvertToGcj02(currentLocation.Coordinate);

                }
            }

        }
        #endregion


        /// <summary>
        /// 设置增强图标的显示
        /// </summary>
        /// <param name="locationType"></param>
        private void ShowPlusSignalImg(LocationMode locationType)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // The plus icon is shown for every location mode except Normal.
                if (locationType == LocationMode.Normal)
                {
                    //当前为普通定位模式 隐藏掉标记
                    this.signalPlus.IsVisible = false;
                }
                else
                {
                    this.signalPlus.IsVisible = true;
                }
            });

        }

        #region ======== 构造右侧拖出来的菜单栏 ======
        /// <summary>
        /// Builds the right slide-out panel, a white SlideMenuLayout holding one vertical stack
        /// with a satellite tile and a 2D tile, and installs it as slideMenuLayout's right panel.
        /// </summary>
        public void InitialRightMenu()
        {
            var rightMenuLayout = new SlideMenuLayout()
            {
                BackgroundColor = Color.White
            };

            var stlContext = new StackLayout() { Spacing = 0 };

            var ssl1 = new StackLayout()
            {
                Padding = new Thickness(10),
                Spacing = 20,
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0, 20, 0, 10),
                Children =
                {
                    GetMapTypeRelativeLayout("JaltaTor.Common.Images.satellitemap.png","卫星图"),
                    GetMapTypeRelativeLayout("JaltaTor.Common.Images.standardmap.png","2D平面图")
                }
            };

            stlContext.Children.Add(ssl1);

            rightMenuLayout.AddToContext(stlContext, true);
            slideMenuLayout.RightPanel = rightMenuLayout;

        }

        /// <summary>
        /// Builds an 80×60 tile with the image at (0, 0) and the label at (5, 45), just below the
        /// image's 40 px height. The images load from the assembly that defines ResourceUtils.
        /// </summary>
        private RelativeLayout GetMapTypeRelativeLayout(string mapTypeImagePath, string mapTypeLabelText)
        {
            var imgMapType = new Image()
            {
                Source = ImageSource.FromResource(mapTypeImagePath, typeof(ResourceUtils).GetTypeInfo().Assembly),
                Margin = 5,
                WidthRequest = 80,
                HeightRequest = 40
            };
            var imgMapTypeGestureRecognizer = new TapGestureRecognizer();
            imgMapTypeGestureRecognizer.Tapped += (s, e) =>
            {
                 // The label text decides the map type: only "卫星图" gives Satellite, and any other
                 // label gives Normal. The tap also closes the right panel through the view model,
                 // so viewModel must exist by then.
                 surveyMapView.MapType = mapTypeLabelText == "卫星图" ? MapType.Satellite : MapType.Normal;
                viewModel.pageModel.IsShowRightPanel = false;
            };
            imgMapType.GestureRecognizers.Add(imgMapTypeGestureRecognizer);

            var lblMapType = new Label()
            {
                Text = mapTypeLabelText,
                FontSize = 12,
                WidthRequest = 80,
                HorizontalTextAlignment = TextAlignment.Center
            };

            var rlContext = new RelativeLayout()
            {
                WidthRequest = 80,
                HeightRequest = 60
            };
            rlContext.Children.Add(imgMapType,
                                   Constraint.RelativeToParent((parent) =>
                                   {
                                       return 0;
                                   }),
                                   Constraint.RelativeToParent((parent) =>
                                   {
                                       return 0;
                                   })
                                   );
            rlContext.Children.Add(lblMapType,
                                   Constraint.RelativeToParent((parent) =>
                                   {
                                       return 5;
                                   }),
                                   Constraint.RelativeToParent((parent) =>
                                   {
                                       return 45;
                                   })
                                   );
            return rlContext;
        }


        #endregion 

    }
}
