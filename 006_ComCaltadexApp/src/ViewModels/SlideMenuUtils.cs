/*
 * Builds the right-hand slide-out menu of the map page and turns taps and switch toggles in it
 * into actions on a BaiduMapViewModel. InitialRightMenu assembles the sections from a few builder
 * methods. Each tile's or row's tap handler chooses its action from its own label text, so the
 * display strings also serve as command keys. The single shared instance keeps the view model from
 * the latest InitialRightMenu call in a field that every handler reads, so that call must come
 * first. Most editing actions pass the same gate (panel shown, SketchMap edit privilege, survey
 * enabled), start a mode and then close the panel.
 */
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 滑动菜单工具类
    /// </summary>
    public class SlideMenuUtils
    {
        /// <summary>
        /// Lazily created shared instance returned by GetInstance; every caller gets the same menu
        /// helper and therefore the same stored view model.
        /// </summary>
        private static SlideMenuUtils _instance;
        /// <summary>
        /// View model that all tap and toggle handlers act on; it is set at the start of
        /// InitialRightMenu, and handlers that fire before that call would find it null.
        /// </summary>
        private BaiduMapViewModel bMapViewModel;
        /// <summary>
        /// Marker data access used by the marker switch to load the current project's markers
        /// before adding or removing their pins.
        /// </summary>
        private readonly IMarkerBLL _markerBll = MarkerBLL.GetInstance();

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static SlideMenuUtils GetInstance()
        {
            // Creates the instance on first use only; later calls return the same object, so state
            // such as bMapViewModel survives across map pages.
            if (_instance == null)
            {
                _instance = new SlideMenuUtils();
            }
            return _instance;
        }

        /// <summary>
        /// 初始化右侧滑动菜单
        /// </summary>
        public void InitialRightMenu(BaiduMapViewModel mapViewModel)
        {
            // Assigned before the early return below, so a panel built during an earlier call
            // keeps working: its handlers read this field at tap time and therefore act on the
            // newest view model.
            bMapViewModel = mapViewModel;
            // The menu is built at most once per parent view; if a right panel is already
            // attached, it is reused as it is, with its bound switches and handlers.
            if (mapViewModel.bMapPage.parentView.RightPanel != null)
            {
                return;
            }
            //创建右滑菜单UI
            var menu = new SlideMenuLayout { BackgroundColor = Color.White };
            // Vertical container with zero spacing that holds every section in order; grey header
            // bands and one-pixel BoxView lines separate the groups.
            StackLayout sl = new StackLayout()
            {
                Spacing = 0,
            };
            //添加地图类型
            var stackLayout_MapType = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(20, 20, 20, 10)
            };
            // The map-type tiles come first. Their label text must match the cases in
            // GetMapTypeRelativeLayout exactly, because a tap is dispatched on that text.
            stackLayout_MapType.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.satellitemap.png", "卫星图"));
            stackLayout_MapType.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.standardmap.png", "2D平面图"));
            sl.Children.Add(stackLayout_MapType);
            //添加矫正
            sl.Children.Add(GetSlideMenuAlertLabel("仅勘察中状态可矫正"));
            var stackLayout_1 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(20, 10, 20, 10)
            };
            // Correction tiles; the grey header above them only informs the user, and the
            // survey-state check itself happens in CorrectedTappedHandle when the tile is tapped.
            stackLayout_1.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.correctlinemap.png", "线性矫正"));
            stackLayout_1.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.correctroadmap.png", "沿路矫正"));

            sl.Children.Add(stackLayout_1);

            //添加批量设置
            sl.Children.Add(GetSlideMenuAlertLabel("批量设置"));
            var stackLayout_Sets = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(10, 10, 20, 10)
            };
            // Passing true selects the smaller batch-setting tile size (60 wide instead of 80,
            // with a smaller font and margin), so three tiles fit in one row.
            stackLayout_Sets.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.setcodemap.png", "编号设置", true));
            stackLayout_Sets.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.setwirewaymap.png", "导线设置", true));
            stackLayout_Sets.Children.Add(GetMapTypeRelativeLayout("JaltaTor.Common.Images.setdiaanmap.png", "电缆设置", true));
            sl.Children.Add(stackLayout_Sets);

            //添加矫正-部分勘察支链
            sl.Children.Add(GetSlideMenuAlertLabel("仅勘察中状态可连接"));
            var stackLayout_3 = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // A row with a trailing arrow image; tapping anywhere in the row runs
            // BranchTappedHandle, selected by this exact text.
            stackLayout_3.Children.Add(GetPathCorrectTypeAndMarkStackLayout("点位连接"));
            sl.Children.Add(stackLayout_3);

            //添加复制数据
            sl.Children.Add(GetSlideMenuAlertLabel("     "));
            var stackLayout_7 = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // Row text that GetPathCorrectTypeAndMarkStackLayout maps to CopySurveyHandle.
            stackLayout_7.Children.Add(GetPathCorrectTypeAndMarkStackLayout("复制数据"));
            sl.Children.Add(stackLayout_7);

            //分割线
            sl.Children.Add(new BoxView { Margin = new Thickness(20, 0, 0, 0), HeightRequest = 1, BackgroundColor = Color.FromHex("#F5F5F5") });
            //辅助导航（仅支持84坐标系）入口
            var stackLayout_8 = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // This label text is also the dispatch key for AidedNavigationHandle, so changing the
            // wording here means changing the matching case too.
            stackLayout_8.Children.Add(GetPathCorrectTypeAndMarkStackLayout("辅助导航（仅支持84坐标系）"));
            sl.Children.Add(stackLayout_8);

            //添加标记
            sl.Children.Add(new BoxView { Margin = new Thickness(20, 0, 0, 0), HeightRequest = 1, BackgroundColor = Color.FromHex("#F5F5F5") });
            var stackLayout_6 = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // Marker visibility switch; its starting state is read from shared preferences when
            // the row is built.
            stackLayout_6.Children.Add(GetMapMarkerStackLayout("标记"));
            sl.Children.Add(stackLayout_6);

            //添加-改造前、同步勘察
            sl.Children.Add(new BoxView { Margin = new Thickness(20, 0, 0, 0), HeightRequest = 1, BackgroundColor = Color.FromHex("#F5F5F5") });
            var stackLayout_Reform = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // Reform-survey switch, bound to mapPageModel.IsOpenReformSurvey; its toggles are
            // persisted as the project's REFORM_FLAG.
            stackLayout_Reform.Children.Add(GetReformStackLayout("改造前勘测"));
            sl.Children.Add(stackLayout_Reform);
            var stackLayout_Sync = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // Sync-survey row; its visibility is bound to IsOpenReformSurvey, so it only appears
            // while the reform switch is on.
            stackLayout_Sync.Children.Add(GetSyncStackLayout("同步勘测"));
            sl.Children.Add(stackLayout_Sync);
            var stackLayout_SwitchEquip = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 0)
            };
            // Pole-mounted switch equipment toggle; its handler only refreshes the rod view on the
            // map.
            stackLayout_SwitchEquip.Children.Add(GetSwitchStackLayout("柱上开关设备"));
            sl.Children.Add(stackLayout_SwitchEquip);

            // The assembled content goes into the slide menu layout, and only after that is the
            // menu attached to the parent view and shown.
            menu.AddToContext(sl, true);
            // Attaching the menu here is what makes the RightPanel null check at the top return
            // early on the next call.
            mapViewModel.bMapPage.parentView.RightPanel = menu;
            mapViewModel.bMapPage.parentView.IsShowRightPanel = true;
        }
        /// <summary>
        /// 获取地图类型布局
        /// </summary>
        /// <returns></returns>
        private RelativeLayout GetMapTypeRelativeLayout(string mapTypeImagePath, string mapTypeLabelText, bool isSetBtn = false)
        {
            // Tile sizes: a normal tile is an 80-wide image with margin 5 and font 12; a
            // batch-setting tile (isSetBtn) is 60 wide with margin 2 and font 10. Both images are
            // 40 high.
            var _width = 80;
            if (isSetBtn)
            {
                _width = 60;
            }
            // Image loaded as an embedded resource from the assembly that contains ResourceUtils,
            // so the resource name must exist in that assembly.
            var mapTypeImage = new Image
            {
                Source = ImageSource.FromResource(mapTypeImagePath, typeof(ResourceUtils).GetTypeInfo().Assembly),
                Margin = isSetBtn ? 2 : 5,
                WidthRequest = _width,
                HeightRequest = 40
            };
            var mapTypeTapGesture = new TapGestureRecognizer();
            // Only the image receives the tap recognizer; tapping the caption under it does
            // nothing.
            mapTypeTapGesture.Tapped += (s, e) =>
            {
                // Dispatches on the caption text. A caption with no matching case builds a tile
                // that ignores taps.
                switch (mapTypeLabelText)
                {
                    case "卫星图":
                        // Switching the map type needs no privilege or survey-state check and
                        // closes the panel right away.
                        bMapViewModel.bMapPage.MapView.MapType = MapType.Satellite;//卫星图
                        bMapViewModel.mapPageModel.IsShowRightPanel = false;
                        break;
                    case "沿路矫正":
                        // The tile order on screen (linear, then road) differs from the case order
                        // here; only the text matters.
                        CorrectedTappedHandle(CorrectType.RoadCorrect);
                        break;
                    case "线性矫正":
                        CorrectedTappedHandle(CorrectType.LinearCorrect);
                        break;
                    case "2D平面图":
                        bMapViewModel.bMapPage.MapView.MapType = MapType.Standard;//默认
                        bMapViewModel.mapPageModel.IsShowRightPanel = false;
                        break;
                    case "编号设置":
                        SetCodesTapped_Handle();
                        break;
                    case "导线设置":
                        // Type 1 selects wire settings and type 2 cable settings;
                        // SetLoopTapped_Handle passes the number on to StartSetLoopsMode.
                        SetLoopTapped_Handle(1);
                        break;
                    case "电缆设置":
                        SetLoopTapped_Handle(2);
                        break;
                }
            };
            mapTypeImage.GestureRecognizers.Add(mapTypeTapGesture);
            var mapTypeLabel = new Xamarin.Forms.Label
            {
                Text = mapTypeLabelText,
                FontSize = isSetBtn ? 10 : 12,
                WidthRequest = _width,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // Container width for the tile: 80 for normal tiles and 60 for batch-setting tiles,
            // with a fixed height of 60.
            var _height = 80;
            if (isSetBtn)
            {
                _height = 60;
            }
            RelativeLayout rl = new RelativeLayout
            {
                WidthRequest = _height,
                HeightRequest = 60
            };
            // The image is pinned at the top-left corner (0,0), and the caption below is placed at
            // (5,45), just under the 40-high image.
            rl.Children.Add(mapTypeImage, xConstraint: Constraint.RelativeToParent(parent => { return 0; }), yConstraint: Constraint.RelativeToParent(parent => { return 0; }));
            rl.Children.Add(mapTypeLabel, xConstraint: Constraint.RelativeToParent(parent => { return 5; }), yConstraint: Constraint.RelativeToParent(parent => { return 45; }));
            return rl;
        }
        /// <summary>
        /// 获取线路改造-分支矫正排列与标签、删除点位、局部复制以及标记布局
        /// </summary>
        /// <returns></returns>
        private StackLayout GetPathCorrectTypeAndMarkStackLayout(string contentText, string operateImagePath = "JaltaTor.Common.Images.go.png", double width = 160)
        {
            // Row of fixed height 40 holding a label of the given width (default 160) followed by
            // an operation image, by default the go arrow.
            var referenStackLayout = new StackLayout
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };
            referenStackLayout.Children.Add(new Xamarin.Forms.Label
            {
                VerticalOptions = LayoutOptions.Center,
                Text = contentText,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = width
            });
            var operateImage = new Image
            {
                Source = ImageSource.FromResource(operateImagePath, typeof(ResourceUtils).GetTypeInfo().Assembly)
            };
            referenStackLayout.Children.Add(operateImage);
            var tapGestureRecognizer = new TapGestureRecognizer();
            // Dispatches on the row text. Any text without a matching case produces a row that
            // shows an arrow but does nothing when tapped.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                switch (contentText)
                {
                    case "点位连接":
                        BranchTappedHandle();
                        break;
                    case "复制数据":
                        CopySurveyHandle();
                        break;

                    case "辅助导航（仅支持84坐标系）":
                        AidedNavigationHandle();
                        break;
                }
            };
            // The recognizer is attached to the whole row, so a tap on either the label or the
            // arrow starts the action.
            referenStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            return referenStackLayout;
        }
        /// <summary>
        /// Builds a grey section header band whose small grey text is right-aligned with a 10-unit
        /// right margin.
        /// </summary>
        private StackLayout GetSlideMenuAlertLabel(string labelText)
        {
            StackLayout sl = new StackLayout()
            {
                BackgroundColor = Color.FromHex("#F5F5F5")
            };
            sl.Children.Add(new Xamarin.Forms.Label()
            {
                BackgroundColor = Color.FromHex("#F5F5F5"),
                Text = labelText,
                TextColor = Color.FromHex("#8C888C"),
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = 12,
                HeightRequest = 25,
                Margin = new Thickness(0,0,10,0)
            });

            return sl;
        }

        /// <summary>
        /// 地标设置开关变化触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private void markSwitch_Toggled(object sender, ToggledEventArgs s)
        {
            // Loads the project's markers on every toggle, whatever the direction, so that their
            // pins can be added or their ids collected for removal.
            var sw = (Switch)sender;
           var markerInfos = _markerBll.GetMarkerInfoListByProjectId(bMapViewModel.bMapPage.ZoneInfoParamIn.MainId);
           // The switch state is persisted by the presence of a preference key: removing the key
           // means markers are shown, and storing it means they are hidden.
           // GetMapMarkerStackLayout reads the same key.
           if (sw.IsToggled)
           {
               //打开地标设置开关
               SharedPreferencesProxy.GetInstance().RemoveFunc("CloseMapMarkerSwitch");
               bMapViewModel.AddMarkers(markerInfos);
           }
           else
           {
               //关闭地标设置开关
               SharedPreferencesProxy.GetInstance().SetFunc("CloseMapMarkerSwitch",
                    "CloseMapMarkerSwitch");
               // Only the marker ids are collected, and they are removed in a single batch through
               // the RemoveRangePin map event instead of one pin at a time.
               var removePinInfos = new System.Collections.Generic.List<string>();
               for (int i = 0; i < markerInfos.Count; i++)
               {
                   removePinInfos.Add(markerInfos[i].Id);
               }
               MapEvents.RaiseRemoveRangePinEventHandler(removePinInfos);
           }
        }
        /// <summary>
        /// 获取标记布局
        /// </summary>
        /// <returns></returns>
        private StackLayout GetMapMarkerStackLayout(string contentText, double width = 160)
        {
            var referenStackLayout = new StackLayout
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };
            referenStackLayout.Children.Add(
                new Xamarin.Forms.Label()
                {
                    Text = contentText,
                    FontSize = 12,
                    HorizontalTextAlignment = TextAlignment.Start,
                    WidthRequest = width
                }
            );
            // Markers start visible unless the CloseMapMarkerSwitch preference holds any non-empty
            // value, in which case the switch starts off.
            var showFlag = true;
            if (!string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("CloseMapMarkerSwitch")))
            {
                showFlag = false;
            }
            Switch markSwitch = new Switch()
            {
                IsToggled = showFlag,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            // This handler is attached after IsToggled is set from the preference, so building the
            // row does not fire it and does not add or remove pins.
            markSwitch.Toggled += markSwitch_Toggled;
            referenStackLayout.Children.Add(markSwitch);
            return referenStackLayout;
        }

        /// <summary>
        /// 矫正菜单项点击
        /// </summary>
        /// <param name="type">矫正类型</param>
        /// <returns></returns>
        private void CorrectedTappedHandle(CorrectType type)
        {
            // The same guard order is used by the other edit handlers: ignore taps while the panel
            // is hidden, show a toast without edit privilege on the SketchMap menu, show a toast
            // unless the survey is enabled, and only then start the mode.
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
            {
                return;
            }

            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)Constant.MenuPrivilege.SketchMap).ToString()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("查看权限无法设置"));
                return;
            }
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可矫正"));
                return;
            }

            // The correction mode is started first, and the panel is then hidden so that the map
            // is free for the user's input.
            bMapViewModel.Startup(type);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 点位连接菜单项点击
        /// </summary>
        /// <returns></returns>
        private void BranchTappedHandle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
            {
                return;
            }
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)Constant.MenuPrivilege.SketchMap).ToString()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("查看权限无法设置"));
                return;
            }
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可连接"));
                return;
            }

            // Starts the point-connection (branch) mode; the guards above are the same as those
            // for correction, with a different toast text.
            bMapViewModel.StartupBranch();
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 全图复制
        /// </summary>
        /// <returns></returns>
        private void CopySurveyHandle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
            {
                return;
            }
            // Looks up the survey's points with reform flag 0. Copying only continues when at
            // least one exists; a null or empty result shows a "no data" toast and leaves the
            // panel open.
            var haveChoosePointInfos =
                PointBLL.GetInstance().GetPointInfoByReformFlag(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, 0);
            if (haveChoosePointInfos != null && haveChoosePointInfos.Any())
            {
                // The choose-zone page comes from BeanFactory and receives the current survey id
                // as its copy source before it is pushed.
                var _chooseZonePage = BeanFactory.Instance().GetBean<ChooseZonePage>(typeof(ChooseZonePage));
                _chooseZonePage.SourceSurveyId = bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId;
                bMapViewModel.Push(_chooseZonePage);
                bMapViewModel.mapPageModel.IsShowRightPanel = false;
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前台区无数据"));
            }
        }
        private void AidedNavigationHandle()
        {
            // Unlike the other handlers, this one runs without checking panel visibility,
            // privilege or survey state.
            var _aidedNavigationListPage = BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.AidedNavigationListPage>(typeof(Com.Caltadex.App.FormViews.AidedNavigationListPage));
            // Null-conditional access: if the page or its zone info is missing, projectId becomes
            // null instead of throwing.
            _aidedNavigationListPage.projectId = bMapViewModel.bMapPage?.ZoneInfoParamIn?.SurveyId;
            bMapViewModel.Push(_aidedNavigationListPage);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 编号设置菜单项
        /// </summary>
        /// <returns></returns>
        private void SetCodesTapped_Handle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
            {
                return;
            }
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)Constant.MenuPrivilege.SketchMap).ToString()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("查看权限无法设置"));
                return;
            }
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可批量设置编号"));
                return;
            }
            // Starts batch numbering mode after the usual panel, privilege and survey-state
            // checks.
            bMapViewModel.StartSetCodesMode();
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 导线还是电缆设置菜单项
        /// </summary>
        /// <returns></returns>
        private void SetLoopTapped_Handle(int type)
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
            {
                return;
            }
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)Constant.MenuPrivilege.SketchMap).ToString()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("查看权限无法设置"));
                return;
            }
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                // The toast text depends on the type: 1 gives the wire message, and any other
                // value gives the cable message.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(type == 1 ? "仅勘察中状态可批量设置导线" : "仅勘察中状态可批量设置电缆"));
                return;
            }
            bMapViewModel.StartSetLoopsMode(type);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }



        /// <summary>
        /// 获取改造前勘测开关布局
        /// </summary>
        /// <returns></returns>
        private StackLayout GetReformStackLayout(string contentText)
        {
            var referenStackLayout = new StackLayout
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };
            referenStackLayout.Children.Add(new Xamarin.Forms.Label
            {
                Text = contentText,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = 160
            });

            // The starting value comes from the binding. The path is resolved against the binding
            // context that the switch inherits, so the switch reflects
            // mapPageModel.IsOpenReformSurvey.
            var reformSwitch = new Switch
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            reformSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenReformSurvey");
            // The handler is attached after the binding, and it ignores toggles while the panel is
            // hidden; such toggles include ones caused by bound value changes from code.
            reformSwitch.Toggled += ReformSwitch_Toggled;
            referenStackLayout.Children.Add(reformSwitch);
            return referenStackLayout;
        }

        /// <summary>
        /// 改造勘察开关钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private void ReformSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            // Toggled fires for changes made from code as well as for user taps. This check keeps
            // such changes from writing project flags while the right panel is not shown.
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
            {
                return;
            }
            var sw = (Switch)sender;
            if (sw.IsToggled)
            {
                // Turning the switch on only stores REFORM_FLAG as 1 for the survey; it does not
                // reload any map data.
                ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "REFORM_FLAG", "1");
            }
            else//打开状态转换成关闭勘察时
            {
                //判断是否还有已改造勘察数据，有则不让关闭，没有则关闭
                var reformPointInfos = PointBLL.GetInstance().GetPointInfoByReformFlag(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, 1);
                if (reformPointInfos != null && reformPointInfos.Any())
                {
                    //有已勘察改造数据时
                    bMapViewModel.mapPageModel.IsOpenReformSurvey = true;
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OnlyOneButton, "“现状”中有勘测数据，无法关闭", "确定"));
                }
                else//删除改造勘测数据
                {
                    // Turning reform off also turns sync off, because the sync row is only
                    // meaningful, and only visible, while reform is on.
                    bMapViewModel.mapPageModel.IsOpenSyncSurvey = false;
                    if (bMapViewModel.mapPageModel.IsReformSurveyMode)
                    {
                        // If the map is currently showing reform-mode data, it is reloaded with
                        // flag 0 data first, so the view does not keep showing a mode that is
                        // being switched off.
                        bMapViewModel.InitDataAndViewByReformFlag(0);
                    }
                    ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "REFORM_FLAG", "0");
                    // Both project flags are cleared together, so that REFORM_FLAG 0 is never
                    // stored alongside SYNC_FLAG 1.
                    ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "SYNC_FLAG", "0");
                }
            }
        }

        /// <summary>
        /// 获取同步勘测开关布局
        /// </summary>
        /// <returns></returns>
        private StackLayout GetSyncStackLayout(string contentText)
        {
            var referenStackLayout = new StackLayout
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };
            referenStackLayout.Children.Add(new Xamarin.Forms.Label
            {
                Text = contentText,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = 160
            });
            // IsToggled = true is only a default. The binding set next replaces it with
            // mapPageModel.IsOpenSyncSurvey once the binding context supplies that value.
            var syncSwitch = new Switch
            {
                IsToggled = true,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            syncSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenSyncSurvey");
            syncSwitch.Toggled += SyncSwitch_Toggled;
            referenStackLayout.Children.Add(syncSwitch);
            // Visibility is bound to the reform flag, so the sync row hides whenever reform survey
            // is off.
            referenStackLayout.SetBinding(VisualElement.IsVisibleProperty, "mapPageModel.IsOpenReformSurvey");
            return referenStackLayout;
        }

        /// <summary>
        /// 同步勘察开关钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private void SyncSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
            {
                return;
            }
            var sw = (Switch)sender;
            // Turning sync on first shows a one-button notice about automatic syncing; the flag is
            // saved either way.
            if (sw.IsToggled)
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OnlyOneButton,
                    "现状中勘测的原有、换装点位将自动同步至新建", "确定", null));
            }
            // Stores SYNC_FLAG as 1 or 0 to match the switch. Because of the guard above, this
            // runs only while the panel is shown.
            ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "SYNC_FLAG", sw.IsToggled ? "1" : "0");
        }

        /// <summary>
        /// Same row layout as the sync row, but bound to mapPageModel.IsOpenSwitchEquip and without
        /// a visibility binding, so it is always shown.
        /// </summary>
        private StackLayout GetSwitchStackLayout(string contentText)
        {
            var referenStackLayout = new StackLayout
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6
            };
            referenStackLayout.Children.Add(new Xamarin.Forms.Label
            {
                Text = contentText,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = 160
            });
            var syncSwitch = new Switch
            {
                IsToggled = true,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            // The binding replaces the initial IsToggled value, so the switch follows
            // mapPageModel.IsOpenSwitchEquip.
            syncSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenSwitchEquip");
            syncSwitch.Toggled += SwitchSwitch_Toggled;
            referenStackLayout.Children.Add(syncSwitch);
            return referenStackLayout;
        }

        /// <summary>
        /// 柱上开关设备开关钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private void SwitchSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            // Like the other switches, this ignores toggles while the panel is hidden, so a bound
            // value change from code does not trigger a redraw.
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
            {
                return;
            }
            // Saves nothing here; it only asks the view model to redraw the rods, which is
            // expected to read the bound IsOpenSwitchEquip value.
            bMapViewModel.UpdateMapRodView();
        }
    }
}
