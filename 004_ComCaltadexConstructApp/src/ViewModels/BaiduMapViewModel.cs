/*
 * Runs the construction survey map screen. It loads a zone's points and loop lines from the
 * business-layer singletons into the page's MapView as pins, polylines and pile-code texts, and
 * turns user actions into new or changed records. Points are added by long press or through the
 * location panel (in place, span division, ray or compass), moved by dragging, and relinked or
 * corrected in two modes that use a pin adjacency table and an undo service. State is shared
 * through the BaiduMapPage bean and through mapPageModel, which the view binds to. Normal map
 * handlers are detached while dragging, correcting or relinking, and InitMapEvent reattaches them
 * when those modes end.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Models.Material;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.Events;
using Com.Caltadex.ConstructApp.FormViews;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using IProjetBLL = Com.Caltadex.ConstructApp.BLL.IProjetBLL;
using IMapBLL = Com.Caltadex.ConstructApp.BLL.IMapBLL;
using MapBLL = Com.Caltadex.ConstructApp.BLL.MapBLL;
using IPointBLL = Com.Caltadex.ConstructApp.BLL.IPointBLL;
using PointBLL = Com.Caltadex.ConstructApp.BLL.PointBLL;
using IPassageBLL = Com.Caltadex.ConstructApp.BLL.IPassageBLL;
using PassageBLL = Com.Caltadex.ConstructApp.BLL.PassageBLL;
using ILoopBLL = Com.Caltadex.ConstructApp.BLL.ILoopBLL;
using LoopBLL = Com.Caltadex.ConstructApp.BLL.LoopBLL;
using ProjectBLL = Com.Caltadex.ConstructApp.BLL.ProjectBLL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Some methods reach rangeLimits and pileCodeList through bMapPage.baiduMapViewModel rather
    /// than through this object. Both paths give the same lists only when the page's view model is
    /// this instance.
    /// </summary>
    public class BaiduMapViewModel : BaseViewModels
    {
        /// <summary>
        /// 创建地图控制层
        /// </summary>
        #region 公共属性
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapViewModel));
        /// <summary>
        /// 撤销恢复对象
        /// </summary>
        public static IBnsCommandService commandService = BnsCommandService.GetInstance();

        /// <summary>
        /// Slide-up panels of the page. Each is looked up by name in context just before use, shown
        /// by translating it upward (negative y), and hidden again by HideView, which translates it
        /// back to 0.
        /// </summary>
        private RelativeLayout editPinLayout,
                               addTransLayout;
        /// <summary>
        /// Looked up together with the layouts above and moved the same way, by translating to a
        /// negative y to open and back to 0 to close.
        /// </summary>
        private StackLayout locationLayout,
                            transformerLayout,
                            addPinLayout;
        /// <summary>
        /// Debounce flag for drag mode. Every map status change sets it false. The 200 ms timer in
        /// Mapview_StatusChanged sets it true on a tick with no change in between, and fires the
        /// position update on the following tick.
        /// </summary>
        private bool isLastStatusChange;
        /// <summary>
        /// True while no debounce timer is running. It is cleared right after a timer starts and
        /// set again by the timer when it fires the update, so a burst of status changes shares one
        /// timer.
        /// </summary>
        private bool isCreateTimer = true;

        /// <summary>
        /// Heading line for compass locating. It is created on the first usable sensor reading,
        /// moved in place afterwards, and removed together with compasspin by
        /// RemoveCompassLineAndPin.
        /// </summary>
        private Polyline compassline;
        private Pin compasspin;
        /// <summary>
        /// Where the dragged pin stood when PointDraged entered drag mode. DragCancleHandle writes
        /// it back and saves it, because intermediate positions are already persisted during the
        /// drag.
        /// </summary>
        private Coordinate dragOriginCoordinate;
        /// <summary>
        /// One coordinate array per polygon of AppVersionConfig.RANGE, filled by InitRangeList and
        /// drawn by AddSurveyRangeLimits. Every range check in this class receives this list, and
        /// an empty list is passed as it is.
        /// </summary>
        public List<Coordinate[]> rangeLimits = new List<Coordinate[]>();

        /// <summary>
        /// Chooses which menu privilege MapView_LongClicked and InitMapData test; LINE and TRANS
        /// each have their own. Any other value passes the long-press tests and leaves
        /// UserPrivilegeState untouched.
        /// </summary>
        public ProjectTypeEnum projectType;
        /// <summary>
        /// Holds every pile-code Text created here, whether or not it is currently on the map. Tag
        /// holds the point id, and PileCodeIsVisble leaves alone any text tagged "distanceTag".
        /// </summary>
        public List<Text> pileCodeList = new List<Text>();
        /// <summary>
        /// Absolute zoom level recorded at the last show or hide of the pile codes.
        /// PileCodeIsVisble compares it with 19 to detect a crossing.
        /// </summary>
        private float lastMapLevel = 0;
        /// <summary>
        /// Android alert dialog. IsEnableDragEndingHandel resolves it from DependencyService on
        /// first need and reuses it afterwards.
        /// </summary>
        private ICustomDialog customDialog;
        public string CityGroupId { get; set; }
        /// <summary>
        /// Set true at construction and false by FinishHandle when the user leaves the map.
        /// </summary>
        public bool isOpenConstructMapView = true;
        /// <summary>
        /// Tower id handed unchanged to TransformerDetailPage when EditHandle opens an existing
        /// transformer, together with _sideTowerId.
        /// </summary>
        public string _mainTowerId;
        public string _sideTowerId;
        #region 基础对象创建
        /// <summary>
        /// 地图业务层
        /// </summary>
        public readonly IMapBLL _mapBll = MapBLL.GetInstance();
        /// <summary>
        /// 项目业务层
        /// </summary>
        readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        /// <summary>
        /// 勘察点业务层
        /// </summary>
        readonly IPointBLL _pointBll = PointBLL.GetInstance();
        /// <summary>
        /// 线段详情业务层
        /// </summary>
        readonly IPassageBLL _passageBll = PassageBLL.GetInstance();
        /// <summary>
        /// 回路详情业务层
        /// </summary>
        readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        /// <summary>
        /// Gives FinishHandle the app data root, which it uses to find and empty the temp folder.
        /// </summary>
        readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();
        /// <summary>
        /// The page bean this view model drives. Nearly every method reads or writes its fields, so
        /// its state lasts beyond a single command.
        /// </summary>
        public BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        /// <summary>
        /// 下拉框控件
        /// </summary>
        UserDefinedPicker zwPicker,
                          ckdPinker,
                          zwPinker_addPin,
                          ckdPicker;
        /// <summary>
        /// Re-entry guard for ConfirmHandle. It is set on confirm and cleared when LocationSubmit
        /// fails or when a location, refresh or clock-in command starts. NavigationHandle also does
        /// nothing while it is set.
        /// </summary>
        bool isClickedConfirm = false;
        #endregion
        #region 下拉框数据构造 
        /// <summary>
        /// 点位类型
        /// </summary>
        public List<PullDownListEntity> dwPickerSource { get; set; }
        /// <summary>
        /// 杆塔
        /// </summary>
        public List<PullDownListEntity> zwPickerSource { get; set; }
        /// <summary>
        /// 是否为分支点
        /// </summary>
        public List<PullDownListEntity> IsbifurcatePickerSource { get; set; }
        /// <summary>
        /// 原地定位  -> 杆塔专门
        /// </summary>
        public List<PullDownListEntity> zwPickerSourceForYD { get; set; }
        /// <summary>
        /// 罗盘定位  -> 杆塔专门
        /// </summary>
        public List<PullDownListEntity> zwPickerSourceForLP { get; set; }
        /// <summary>
        /// Content view of the page, searched with FindByName for named controls. InitBaiduMapPage
        /// fetches it again if it is null.
        /// </summary>
        private View context = (BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)) as ContentPage).Content;
        /// <summary>
        /// 点位类型  ->新增点
        /// </summary>
        public List<PullDownListEntity> zwPinkerSourceForAddPin { get; private set; }
        /// <summary>
        /// 分档射线连接点
        /// </summary>
        public List<PullDownListEntity> ckdPinkerSource { get; set; }
        #endregion

        /// <summary>
        /// _isCanSave turns true when BranchPointSelected accepts the second point, and it gates
        /// BranchConfirmHandle. _isSave stops further branch selection while it is true.
        /// </summary>
        private bool _isCanSave = false, _isSave;
        #endregion

        /// <summary>
        /// The zone's project name from InitMapData, or null when no zone info is found. It is
        /// passed into the loop and passage segment builders.
        /// </summary>
        public string ProjectName { get; private set; }

        /// <summary>
        /// Bound state of the page: pickers, panel visibility, tips and mode flags. The constructor
        /// creates it before anything else writes to it.
        /// </summary>
        public MapPageModelForConstruct mapPageModel { get; set; }

        /// <summary>
        /// Set when both directions of a branch link run into a substation. ChangeSegmentDirection
        /// then refuses, and BranchConfirmHandle stays in branch mode, until InitBranchModelPin or
        /// a finished relink clears it.
        /// </summary>
        private bool _isExchangeStartId;

        /// <summary>
        /// Pin adjacency that PathSearch.BuildNearTable builds from the pins present when
        /// correction or branch mode starts. FindPath searches it to tell whether two picked pins
        /// are connected.
        /// </summary>
        protected IDictionary<Pin, IList<Pin>> nearTable;
        #region 线段段头变化使用 分支点类型
        /// <summary>
        /// 分支点钉子
        /// </summary>
        public List<Pin> BranchedPinList = new List<Pin>();
        #endregion
        #region 校正使用
        /// <summary>
        /// Correction kind given to Startup and passed on to ApplyCommand. The MOVE kind also
        /// requires a network connection.
        /// </summary>
        protected int correctedType = 0;
        /// <summary>
        /// 要被校正的钉子
        /// </summary>
        public List<Pin> correctedPinList = new List<Pin>();
        #endregion
        #region 按钮状态
        /// <summary>
        /// canApply gates ApplyHandle and is set by both selection handlers. canUndo gates
        /// UndoHandle; InitTipsAndButton recomputes it from whether the undo service holds
        /// commands.
        /// </summary>
        bool canUndo, canApply;
        #endregion
        #region 方法
        /// <summary>
        /// Order matters. InitMapPageModel must run before InitPickerData, which writes
        /// mapPageModel.IsBifurcate, and before InitMapData, which sets its flags. InitMapData and
        /// InitMapEvent post their UI work to the main thread, so the map is not yet populated when
        /// the constructor returns.
        /// </summary>
        public BaiduMapViewModel(string cityGroupId)
        {
            CityGroupId = cityGroupId;
            isOpenConstructMapView = true;
            InitMapPageModel();
            InitPickerData();
            InitMapData();
            InitMapEvent();
            // Pops the current custom modal, then starts the custom-data sync unless the survey
            // state is one of the listed codes or the config flag is off. The sync is a callback
            // chain: material download, deleted-scheme upload, then scheme download, each step
            // popping its own modal.
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                //审核已通过的不会更新
                if (bMapPage.surveyState != "16"
                    && bMapPage.surveyState != "12"
                    && bMapPage.surveyState != "17"
                    && bMapPage.surveyState != "11"
                    && bMapPage.surveyState != "13"
                    && bMapPage.surveyState != "14"
                    && bMapPage.surveyState != "15"
                    && AppVersionConfig.IS_UPDATE_CUST_DATA)
                {
                    DownloadCusMaterial();
                }
            });
        }
        /// <summary>
        /// 初始化页面模型
        /// </summary>
        private void InitMapPageModel()
        {
            // Starts with DJBool, DFSBool and CompassIsVisible false. Everything else keeps the
            // model's defaults until the init methods below fill it.
            mapPageModel = new MapPageModelForConstruct
            {
                DJBool = false,
                DFSBool = false,
                CompassIsVisible = false
            };
        }
        /// <summary>
        /// Called from InitMapData in both role branches, just before AddSurveyRangeLimits draws
        /// the result.
        /// </summary>
        private void InitRangeList()
        {
            // A null or empty RANGE leaves rangeLimits empty, so no polygons are drawn and range
            // checks get an empty list.
            if (AppVersionConfig.RANGE == null || !(AppVersionConfig.RANGE.Count > 0))
            {
                return;
            }
            foreach (List<Coordinate> range in AppVersionConfig.RANGE)
            {
                // Survey type "1" needs the range polygons in GCJ-02. The converted values go
                // into a copy, so AppVersionConfig.RANGE keeps the original coordinates.
                var points = range.ToArray();
                if (bMapPage.surveyCoordType == "1")
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i] = CoordinateUtils.Bd09ConvertToGcj02(points[i]);
                    }
                }
                // Arrays are appended. Nothing in this class clears rangeLimits, so each call adds
                // another full set.
                rangeLimits.Add(points);
            }
        }
        /// <summary>
        /// 初始化下拉框数据源
        /// </summary>
        private void InitPickerData()
        {
            //杆塔类型
            zwPickerSource = new List<PullDownListEntity>() {
                new PullDownListEntity { Key = "rod", Value = "杆塔" },
                new PullDownListEntity { Key = "electric", Value = "电气设备" },
                new PullDownListEntity { Key = "cable", Value = "电缆井" },
                new PullDownListEntity { Key = "substation", Value = "变电站" },
                new PullDownListEntity { Key = "crossarm", Value = "进户线横担" }
            };
            //原地定位
            zwPickerSourceForYD = new List<PullDownListEntity>() {
                new PullDownListEntity { Key = "rod", Value = "杆塔" },
                new PullDownListEntity { Key = "electric", Value = "电气设备" },
                new PullDownListEntity { Key = "feature", Value = "地物" },
                new PullDownListEntity { Key = "cable", Value = "电缆井" },
                new PullDownListEntity { Key = "house", Value = "下户" },
                new PullDownListEntity { Key = "corner", Value = "电缆转角" },
                new PullDownListEntity { Key = "substation", Value = "变电站" },
                new PullDownListEntity { Key = "crossarm", Value = "进户线横担" },
        };
            //罗盘定位
            zwPickerSourceForLP = new List<PullDownListEntity>() {
                new PullDownListEntity { Key = "rod", Value = "杆塔" },
                new PullDownListEntity { Key = "electric", Value = "电气设备" },
                new PullDownListEntity { Key = "cable", Value = "电缆井" },
                new PullDownListEntity { Key = "house", Value = "下户" },
                new PullDownListEntity { Key = "corner", Value = "电缆转角" },
                new PullDownListEntity { Key = "substation", Value = "变电站" },
                new PullDownListEntity { Key = "crossarm", Value = "进户线横担" },
              };

            //打点里杆塔点位
            zwPinkerSourceForAddPin = zwPickerSourceForYD;

            //定位方式
            dwPickerSource = new List<PullDownListEntity>() {
                new PullDownListEntity { Key = "ydLocation", Value = "原地定位" },
                new PullDownListEntity { Key = "fdLocation", Value = "分档定位" },
                new PullDownListEntity { Key = "sxLocation", Value = "射线定位" }
            };

            // zwPinkerSourceForAddPin above refers to the same list object as zwPickerSourceForYD,
            // so a change to one shows in the other. The keys here are the strings "true" and
            // "false" because mapPageModel.IsBifurcate is a string that is copied straight into
            // PointInfoForConstruct.IsBifurcate.
            IsbifurcatePickerSource = new List<PullDownListEntity>()
            {
                new PullDownListEntity { Key = "true",Value="是"},
                new PullDownListEntity { Key = "false",Value="否"},
            };
            // Default answer. InitialPageClick and LocationHandle reset it to the same value.
            mapPageModel.IsBifurcate = "false";
            //加入罗盘定位方式
            if (AppNatureProxy.GetInstance().GetDeviceCompassFlag())
            {
                // The compass option is appended only when the device reports a compass, so
                // dwPickerSource ends up with three or four entries.
                dwPickerSource.Add(new PullDownListEntity()
                {
                    Key = "lpLocation",
                    Value = "罗盘定位"
                });
            }
        }
        /// <summary>
        /// 初始化地图控件的事件
        /// </summary>
        private void InitMapEvent()
        {
            // Handlers are attached on the main thread. Each call adds another subscription, so a
            // call must follow UnbindingMapEvent or the detach in PointDraged.
            // CancelPointDraggModel and UnBindingViewAndEvent call it after such a detach.
            Device.BeginInvokeOnMainThread(() =>
            {
                bMapPage.MapView.PoiClicked += MapView_PoiClicked;
                bMapPage.MapView.Unfocused += MapView_Unfocused;
                bMapPage.MapView.BlankClicked += MapView_BlankClicked;
                bMapPage.MapView.LongClicked += MapView_LongClicked;
                bMapPage.MapView.StatusChanged += Mapview_StatusChanged;
                MapEvents.DragedMapPinEventHandler += PointDraged;
                bMapPage.MapView.ShowScaleBar = true;
                bMapPage.MapView.ShowUserLocation = false;
            });
        }
        /// <summary>
        /// 解绑地图控件的事件
        /// </summary>
        public void UnbindingMapEvent()
        {
            // Reverses InitMapEvent and also stops the orientation sensor by passing a null
            // callback. ShowScaleBar and ShowUserLocation stay as they are.
            bMapPage.MapView.LongClicked -= MapView_LongClicked;
            bMapPage.MapView.PoiClicked -= MapView_PoiClicked;
            bMapPage.MapView.Unfocused -= MapView_Unfocused;
            bMapPage.MapView.BlankClicked -= MapView_BlankClicked;
            bMapPage.MapView.StatusChanged -= Mapview_StatusChanged;
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            MapEvents.DragedMapPinEventHandler -= PointDraged;
        }

        /// <summary>
        /// A tap on empty map clears transient state the same way a point-of-interest tap does.
        /// </summary>
        private void MapView_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitialPageClick();
        }

        /// <summary>
        /// 缩放时显示隐藏文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mapview_StatusChanged(object sender, EventArgs e)
        {
            // Zoom 19 is the pile-code threshold. At 18.5 the offset is -0.5 and texts are hidden;
            // at 19 or more they show.
            var zoomLevel = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisble(zoomLevel);
            // In drag mode the map moves under a fixed overlay, so the new point position is the
            // map center once panning stops.
            if (mapPageModel.IsDragPointMode)
            {
                isLastStatusChange = false;

                if (isCreateTimer)
                {
                    // Runs every 200 ms. A tick that follows a change finds the flag false, sets
                    // it true and keeps the timer. A tick with no change since then finds it true,
                    // updates the dragged point from the center, allows a new timer, and returns
                    // false to stop. The update therefore lands 200 to 400 ms after the last
                    // movement.
                    Device.StartTimer(new System.TimeSpan(0, 0, 0, 0, 200), () =>
                    {
                        if (isLastStatusChange == true)
                        {
                            if (mapPageModel.IsDragPointMode)
                            {
                                DragPositionChanged(bMapPage.MapView.Center);
                            }
                            isCreateTimer = true;
                            return false;
                        }
                        else
                        {
                            isLastStatusChange = true;
                            return true;
                        }
                    }
                    );

                }
                // Set after the optional start, so later status changes only reset the flag and
                // reuse the running timer.
                isCreateTimer = false;
            }
            UtilsForViewModelsBase.Logout();
        }

        /// <summary>
        /// Only acts when the zoom crosses 19 relative to lastMapLevel. With lastMapLevel 19 and
        /// zoomLevel -1 (zoom 18) the two sides differ, so every pile code except distance labels
        /// is removed and lastMapLevel becomes 18. Callers pass an offset, but lastMapLevel stores
        /// the absolute level. Passing 1 forces the show branch whenever the last level was below
        /// 19.
        /// </summary>
        public void PileCodeIsVisble(float zoomLevel)
        {
            var lastMapLevelTemp = lastMapLevel - 19;
            if (lastMapLevelTemp >= 0 && zoomLevel >= 0 || zoomLevel < 0 && lastMapLevelTemp < 0)
            {
                return;
            }
            //测距文本不变化
            var pileCodeListTemp = pileCodeList.Where(o => o.Tag as string != "distanceTag");
            foreach (Text t in pileCodeListTemp)
            {
                if (zoomLevel >= 0)
                {
                    bMapPage.MapView.Texts.Add(t);
                }
                else
                {
                    bMapPage.MapView.Texts.Remove(t);
                }
            }
            // Records the map's actual level, not the argument. A forced call with 1 at zoom 17
            // therefore still leaves the stored level below 19.
            lastMapLevel = bMapPage.MapView.ZoomLevel;
        }

        /// <summary>
        /// 隐藏视图
        /// </summary>
        private void HideView()
        {
            // Looks each panel up again, so this works even before any command has cached them.
            addPinLayout = context.FindByName<StackLayout>("addPinLayout");
            editPinLayout = context.FindByName<RelativeLayout>("editPinLayout");
            locationLayout = context.FindByName<StackLayout>("locationLayout");
            addTransLayout = context.FindByName<RelativeLayout>("addTransLayout");
            transformerLayout = context.FindByName<StackLayout>("transformerLayout");
            // Sets the map height back to content height minus 50, the size used whenever no panel
            // is open.
            context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            locationLayout.TranslateTo(0, 0, 50);
            addPinLayout.TranslateTo(0, 0, 50);
            editPinLayout.TranslateTo(0, 0, 50);
            addTransLayout.TranslateTo(0, 0, 50);
            transformerLayout.TranslateTo(0, 0, 50);
            //拖拽钉子取消选择
            if (bMapPage.lazyViewDragRiseView.IsValueCreated)
            {
                // The lazy drag view is only checked, not created, so closing panels does not
                // build it. When it exists, a drag in progress is cancelled and the pin goes back
                // to its original position.
                DragCancleHandle(null);
            }
        }
        private void MapView_Unfocused(object sender, FocusEventArgs e)
        {
            // Logs a warning on every unfocus of the map.
            Logger.Logger_Warn("MapView_Unfocused");
            UtilsForViewModelsBase.Logout();
        }
        private void MapView_PoiClicked(object sender, MapPoiClickedEventArgs e)
        {
            InitialPageClick();
        }
        /// <summary>
        /// 地图长按事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_LongClicked(object sender, MapLongClickedEventArgs e)
        {
            // Long press requires the edit privilege of the project type. LINE and TRANS each test
            // their own privilege, and other project types pass both tests.
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.EditSurveyPrivilege).ToString())
                && projectType == ProjectTypeEnum.LINE)
            {
                return;
            }
            if (!UserRightsUtils.IsEditByMenuPrivilege(((int)MenuPrivilege.EditTransQCYEditSurveyPrivilege).ToString())
                && projectType == ProjectTypeEnum.TRANS)
            {
                return;
            }
            // Clears any earlier unsaved pin and any open panels before a new pin is placed.
            InitialPageClick();

            try
            {
                // Nothing happens outside edit state.
                if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
                {
                    // The check gets the pressed coordinate, rangeLimits, the center pin's
                    // coordinate and surveyRange; a non-empty Message means refusal. double.Parse
                    // throws for a non-numeric surveyRange, and the catch below logs that and
                    // rethrows it.
                    var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(e.Coordinate, rangeLimits, bMapPage.centerPin.Coordinate, double.Parse(bMapPage.surveyRange));
                    if (!string.IsNullOrEmpty(displayAlertOption.Message))
                    {
                        AlertUtils.DisplayAlert(displayAlertOption);
                        return;
                    }
                    // Makes UpdateLPAndYDParentSource read AddPilePositionstyle instead of
                    // PilePositionstyle.
                    bMapPage.isAddByLongClicked = true;
                    // The new point has no Type yet and stays a placeholder until SurveyHandle
                    // submits it. InitialPageClick removes its pin whenever _mapBll.IsEmptyPin
                    // reports it empty.
                    bMapPage.curPoint = new PointInfoForConstruct
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Latitude = e.Coordinate.Latitude,
                        Longitude = e.Coordinate.Longitude,
                        SurveyId = bMapPage.surveyID
                    };

                    //init pin
                    Pin pin = _mapBll.InitPin(bMapPage.curPoint, null, true);
                    bMapPage.MapView.Pins.Add(pin);

                    // Duration 0 hides the other panels instantly before the add panel slides in.
                    context.FindByName<StackLayout>("locationLayout").TranslateTo(0, 0, 0);
                    context.FindByName<RelativeLayout>("editPinLayout").TranslateTo(0, 0, 0);
                    context.FindByName<StackLayout>("transformerLayout").TranslateTo(0, 0, 0);
                    context.FindByName<RelativeLayout>("addTransLayout").TranslateTo(0, 0, 0);

                    bMapPage.isFirstEntryMapView = true;
                    // Long-press variant: feature points hide the connection-point fields and
                    // raise the add panel to -190; other types raise it to -240.
                    SetAddPointEditLayoutState(mapPageModel.AddPilePositionstyle == "feature", true);

                    // Parent candidates are computed around GetCurrentPoint, which is
                    // localPosition, not the pressed coordinate.
                    var tempPickerSource = UpdateLPAndYDParentSource();
                    var surveyData = UtilsForViewModelsBase.GetPointInfoSpurce(_pointBll.GetPointInfoByZoneId(bMapPage.zoneID), tempPickerSource);

                    // Preselects the candidate with the highest code among the zone's points
                    // matched to the candidates.
                    mapPageModel.AddReferencePointstyle = _mapBll.GetIdOfMaxCode(surveyData);
                    mapPageModel.LongClickParentSource = tempPickerSource;
                }
            }
            catch (Exception ex)
            {
                // Logged with context, then rethrown to the caller.
                var errorMsg = "method:MapView_LongClicked, ex:" + ex.Message + " Map view long clicked failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                throw ex;
            }
        }

        /// <summary>
        /// 地图数据初始化
        /// </summary>
        public void InitMapData()
        {
            try
            {
                // Fresh distance overlays are created even when there is no zone.
                bMapPage.distanceLine = new Polyline();
                bMapPage.distanceText = new Text();

                // Without a zone nothing is loaded: pickers, center pin and overlays all stay
                // unset.
                if (bMapPage.zoneID == null)
                {
                    return;
                }
                //初始化台区名称
                var projectInfo = _projectBll.GetZoneInfoDetailByMainId(bMapPage.zoneID);
                this.ProjectName = projectInfo?.ProjectName;

                // Database reads run on the calling thread, and only the UI work below is posted
                // to the main thread. The lists fetched with the extra "1" argument are drawn in
                // gray before the regular lines.
                List<PointInfoForConstruct> Pointlist = _pointBll.GetPointInfoByZoneId(bMapPage.zoneID);
                List<LoopDetailForConstruct> loopDetailList = _loopBll.GetLoopDetailByZoneId(bMapPage.zoneID);
                List<PointInfoForConstruct> PointList_XQBZ = _pointBll.GetPointInfoByZoneId(bMapPage.zoneID, "1");
                List<LoopDetailForConstruct> LoopDetailList_XQBZ = _loopBll.GetLoopDetailByZoneId(bMapPage.zoneID, "1");
                Device.BeginInvokeOnMainThread(() =>
                {
                    // zwPicker is cached here and read later by YDLocation and LPLocation, so
                    // those methods depend on this block having run.
                    zwPicker = bMapPage.FindByName<UserDefinedPicker>("zwPicker");
                    zwPicker.ItemsSource = zwPickerSourceForYD;

                    // Sets localPosition from existing points unless the center is being
                    // refreshed; curPosition follows it.
                    InitialLocalPostion(Pointlist, bMapPage.surveyCoordType);
                    bMapPage.curPosition = bMapPage.localPosition;
                    Logger.Logger_Debug("初始化：" + bMapPage.MapView.Center.Latitude);
                    // Management board roles center on the first point in list order when there is
                    // one. All other roles center on localPosition.
                    if (UserRoleUtils.IsManagementBoardRole())
                    {
                        if (Pointlist?.Count > 0)
                        {
                            bMapPage.MapView.Center = new Coordinate(Pointlist[0].Latitude, Pointlist[0].Longitude);
                        }
                        else
                        {
                            bMapPage.MapView.Center = bMapPage.localPosition;
                        }
                    }
                    else
                    {
                        bMapPage.MapView.Center = bMapPage.localPosition;
                    }
                    // UserPrivilegeState is true only when the project type's clock-in privilege
                    // is granted and the stored "IsISC" value is not exactly "True".
                    if (projectType == ProjectTypeEnum.LINE)
                    {
                        if (UserRightsUtils.IsDaKaPaiZhaoByMenuPrivilege(((int)MenuPrivilege.DakaPaiusSeminarAndTrainingPrivilege).ToString()))
                        {
                            mapPageModel.UserPrivilegeState = true;
                            if (SharedPreferencesProxy.GetInstance().GetFunc("IsISC").Equals("True", StringComparison.Ordinal))
                            {
                                mapPageModel.UserPrivilegeState = false;
                            }
                        }
                        else
                        {
                            mapPageModel.UserPrivilegeState = false;
                        }
                    }
                    if (projectType == ProjectTypeEnum.TRANS)
                    {
                        if (UserRightsUtils.IsDaKaPaiZhaoByMenuPrivilege(((int)MenuPrivilege.DakaPaiZhaoTransQYCyxPrivilege).ToString()))
                        {
                            mapPageModel.UserPrivilegeState = true;
                            if (SharedPreferencesProxy.GetInstance().GetFunc("IsISC").Equals("True", StringComparison.Ordinal))
                            {
                                mapPageModel.UserPrivilegeState = false;
                            }
                        }
                        else
                        {
                            mapPageModel.UserPrivilegeState = false;
                        }
                    }

                    // Editors in edit state get the center pin, a circle of radius surveyRange,
                    // the range polygons and the location button. Editors outside edit state have
                    // location stopped. Other roles get the pin, a circle of clock-in radius and
                    // the polygons, but no location button.
                    if (UserRoleUtils.IsEditByRole())
                    {
                        if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
                        {
                            InitialMapCenterPin(bMapPage.localPosition);
                            InitialMapCenterCircle(bMapPage.localPosition);

                            // Removing before adding keeps exactly one copy of the shared circle
                            // on the map.
                            bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                            bMapPage.MapView.Circles.Add(bMapPage.centerCircle);

                            bMapPage.MapView.Pins.Add(bMapPage.centerPin);
                            InitRangeList();
                            AddSurveyRangeLimits();
                            mapPageModel.LocationBtnBool = true;
                        }
                        else
                        {
                            bMapPage.MapView.LocationService.Stop();
                            mapPageModel.LocationBtnBool = false;
                        }
                    }
                    else//审核人员不定位显示
                    {
                        InitialMapCenterPin(bMapPage.localPosition);
                        InitMapCenterCircleByDaka(bMapPage.localPosition);

                        bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                        bMapPage.MapView.Circles.Add(bMapPage.centerCircle);

                        bMapPage.MapView.Pins.Add(bMapPage.centerPin);
                        InitRangeList();
                        AddSurveyRangeLimits();
                        mapPageModel.LocationBtnBool = false;
                        // UserRoleState is set only in this non-editor branch.
                        mapPageModel.UserRoleState = true;
                    }

                    //地图默认比例尺
                    bMapPage.MapView.ZoomLevel = 19f;
                    // Zoom and lastMapLevel both start at 19, so the first crossing
                    // PileCodeIsVisble sees comes from a real zoom change.
                    lastMapLevel = 19f;

                    // Gray is used for the second set of lines; pins and the regular lines are
                    // added after them.
                    Color color = default;
                    color = Color.Gray;
                    AddLines(LoopDetailList_XQBZ, PointList_XQBZ, color);
                    AddPoints(Pointlist);
                    AddLines(loopDetailList, Pointlist);

                    // Pile codes are built last, and only for rod, electric, cable and crossarm
                    // points.
                    AddPileCodeText(Pointlist);
                });
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown. Exceptions inside the posted main-thread block
                // happen later and are not caught here.
                var errorMsg = "method:InitMapData, details:ex:" + ex.Message + " Init map data failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// 地图钉子构造
        /// </summary>
        /// <param name="pointlist">点集合</param>
        private void AddPoints(List<PointInfoForConstruct> pointlist)
        {
            try
            {
                // Transformers are skipped in the loop and placed afterwards by
                // GetTransformerPointList, because their position is derived from their rods.
                bool isExsit = false;
                if (pointlist == null || pointlist.Count == 0)
                {
                    return;
                }
                List<CellModelInfoForPoint> rodInfo = _pointBll.GetTypeValueForPointBySurveyId(bMapPage.surveyID);
                // Holds GetEditState's result, which InitPin receives as its third argument for
                // every non-transformer pin.
                var isNotEditState = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
                for (var i = 0; i < pointlist.Count; i++)
                {
                    var (mType, mSurveyState) = (pointlist[i].Type, bMapPage.surveyState);
                    if (mType == "transformer")
                    {
                        isExsit = true;
                    }
                    else
                    {
                        var type = string.Empty;
                        if (mType == "rod" || mType == "feature")
                        {
                            // Rod and feature pins take their subtype from the cell whose MainId
                            // is the point, or null when no such cell exists.
                            type = rodInfo.FirstOrDefault(x => x.MainId == pointlist[i].Id)?.FormValue;
                        }
                        var pin = _mapBll.InitPin(pointlist[i], type, isNotEditState);
                        bMapPage.MapView.Pins.Add(pin);
                    }
                }
                if (isExsit)
                {
                    // Runs once, after all other pins are on the map, and only if at least one
                    // transformer was seen.
                    GetTransformerPointList(pointlist);
                }
            }
            catch (Exception ex)
            {
                var errorMsg = string.Format("method:AddPoints, details:Pointlist:{0}, ex:{1} Add points failed", pointlist, ex.Message);
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// 获取杆塔链接的点集合对象
        /// </summary>
        /// <param name="Pointlist"></param>
        private void GetTransformerPointList(List<PointInfoForConstruct> Pointlist)
        {
            // For each transformer, finds its MAIN_ROD_ID and SUB_ROD_ID cells, collects whichever
            // of those rods exist in the list, and places the transformer from them. The computed
            // position is written into the list's own objects before the pin is built, so callers
            // see the changed coordinates.
            List<CellModelInfoForPoint> cellModelInfoForPoints = _pointBll.GetCellTransformerListByZoneId(bMapPage.zoneID);
            foreach (PointInfoForConstruct items in Pointlist)
            {
                if (items.Type == "transformer")
                {
                    var mainRodId = GetPointIdByCellList(cellModelInfoForPoints, items.Id, "MAIN_ROD_ID");
                    var subRodId = GetPointIdByCellList(cellModelInfoForPoints, items.Id, "SUB_ROD_ID");

                    List<PointInfoForConstruct> points = new List<PointInfoForConstruct>();
                    var tempMainRodPoint = Pointlist?.Find(x => x.Id == mainRodId);
                    if (tempMainRodPoint != null)
                    {
                        points.Add(tempMainRodPoint);
                    }
                    var tempSubRodPoint = Pointlist?.Find(x => x.Id == subRodId);
                    if (tempSubRodPoint != null)
                    {
                        points.Add(tempSubRodPoint);
                    }
                    // When neither rod is found, GetTransCoordinate returns a default Coordinate.
                    Coordinate coor = GetTransCoordinate(points);
                    items.Latitude = coor.Latitude;
                    items.Longitude = coor.Longitude;
                    // Transformer pins always get false as InitPin's third argument.
                    Pin pin = _mapBll.InitPin(items,null,false);
                    bMapPage.MapView.Pins.Add(pin);
                }
            }
        }

        private string GetPointIdByCellList(List<CellModelInfoForPoint> cellModelInfoForPoints, string id, string key)
        {
            // A transformer without a main or sub rod cell gives a null id for that rod.
            return cellModelInfoForPoints?.Find(x => x.Key == key && x.MainId == id)?.FormValue;
        }

        /// <summary>
        /// 地图线条构造
        /// </summary>
        /// <param name="zoneId">台区Id</param>
        private void AddLines(List<LoopDetailForConstruct> loopDetailList, IList<PointInfoForConstruct> pointInfoList)
        {
            try
            {
                // Null or empty input draws nothing.
                if (loopDetailList == null || loopDetailList.Count == 0)
                {
                    return;
                }
                foreach (var loop in loopDetailList)
                {
                    // A null polyline from InitPolyline is skipped.
                    var polyline = _mapBll.InitPolyline(loop, pointInfoList);
                    if (polyline != null)
                    {
                        bMapPage.MapView.Polylines.Add(polyline);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorMsg = string.Format("method:AddLines, details:loopDetailList:{0}, ex:{1} Add lines failed", loopDetailList, ex.Message);
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// Same as the overload above, except that each line is built by InitPolylineByColor with
        /// the given color.
        /// </summary>
        private void AddLines(List<LoopDetailForConstruct> loopDetailList, IList<PointInfoForConstruct> pointInfoList, Color color)
        {
            try
            {
                if (loopDetailList == null || loopDetailList.Count == 0)
                {
                    return;
                }
                foreach (var loop in loopDetailList)
                {
                    var polyline = _mapBll.InitPolylineByColor(loop, pointInfoList, color);
                    if (polyline != null)
                    {
                        bMapPage.MapView.Polylines.Add(polyline);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorMsg = string.Format("method:AddLines, details:loopDetailList:{0}, ex:{1} Add lines failed", loopDetailList, ex.Message);
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// 地图杆号构造
        /// </summary>
        /// <param name="pointInfoList">点集合</param>
        private void AddPileCodeText(List<PointInfoForConstruct> pointInfoList)
        {

            try
            {
                // Rebuilds all pile codes. It removes every Text in pileCodeList from the map,
                // distance labels included, clears the list, then adds one Text per rod, electric,
                // cable or crossarm point. Drag confirm and cancel call it so texts follow moved
                // pins.
                var cellModelInfoForPoints = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.surveyID);
                pointInfoList = pointInfoList
                    .Where(x => x.Type == "rod" || x.Type == "electric"
                    || x.Type == "cable" || x.Type == "crossarm")
                    .ToList();
                foreach (Text t in pileCodeList)
                {
                    bMapPage.MapView.Texts.Remove(t);
                }
                pileCodeList.Clear();
                foreach (var point in pointInfoList)
                {
                    string code = cellModelInfoForPoints.FirstOrDefault(x => x.MainId == point.Id)?.FormValue;
                    if (string.IsNullOrEmpty(code))
                    {
                        // Points without a code get the placeholder "空", so each one still shows a
                        // label.
                        code = "空";
                    }
                    InitPileCodeList(point, code);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, at debug level.
                var errorMsg = "method: AddPileCodeText PointInfoForConstruct, details:ex:" + ex.Message;
                Logger.Logger_Debug(errorMsg);
            }
        }
        private void InitialPageClick()
        {
            // Resets transient UI before most commands. It stops the compass, drops an unsaved
            // placeholder pin, restores the highlighted pin's image, slides panels down and resets
            // the branch-point answer.
            UtilsForViewModelsBase.Logout();
            StopCompassHandle(null);
            if (_mapBll.IsEmptyPin(bMapPage.curPoint))
            {
                _mapBll.RemoveMapPin(bMapPage.curPoint, bMapPage.MapView.Pins);
            }
            _mapBll.RevertSelectedPointImage();
            HideView();
            mapPageModel.IsBifurcate = "false";
        }

        /// <summary>
        /// 更新杆号前节点
        /// </summary>
        /// <returns></returns>  
        public List<PullDownListEntity> UpdateLPAndYDParentSource()
        {
            // Starts from the location-type-2 candidates, removes any whose key is also a corner
            // or house candidate, and keeps copies of the entries that have a non-empty Value.
            var tempSource = _mapBll.InitParentNodeSourceByLocationType(bMapPage.surveyID, GetCurrentPoint(), 2);
            List<PullDownListEntity> lastTempSource = _mapBll.AddParentCornerSource(bMapPage.surveyID, GetCurrentPoint());
            lastTempSource.AddRange(_mapBll.AddParentHouseSource(bMapPage.surveyID, GetCurrentPoint()));
            tempSource.RemoveAll(x => lastTempSource.Select(h => { return h.Key; }).Contains(x.Key));
            var ckdParentSource = new List<PullDownListEntity>();
            if (tempSource != null && tempSource.Count > 0)
            {
                foreach (var item in tempSource)
                {
                    PullDownListEntity pt = new PullDownListEntity();
                    pt.Key = item.Key;
                    pt.EndLatLng = item.EndLatLng;
                    pt.Value = item.Value;
                    pt.Distance = item.Distance;
                    if (!string.IsNullOrEmpty(pt.Value))
                    {
                        ckdParentSource.Add(pt);
                    }
                }
            }
            List<PullDownListEntity> tempSource1 = null;

            // Long-press adds read AddPilePositionstyle; location-panel adds read
            // PilePositionstyle. House gets house and crossarm candidates, cable and electric get
            // corners, and crossarm gets crossarms. Corner and substation replace the whole list
            // with their own sources.
            switch (bMapPage.isAddByLongClicked ? mapPageModel.AddPilePositionstyle : mapPageModel.PilePositionstyle)
            {
                case "house":
                    tempSource1 = _mapBll.AddParentHouseSource(bMapPage.surveyID, GetCurrentPoint());
                    tempSource1.AddRange(_mapBll.AddParentCrossarmSource(bMapPage.surveyID, GetCurrentPoint()));
                    break;
                case "cable":
                case "electric":
                    tempSource1 = _mapBll.AddParentCornerSource(bMapPage.surveyID, GetCurrentPoint());
                    break;
                case "corner":
                    ckdParentSource = _mapBll.NewCornerParentSource(bMapPage.surveyID, GetCurrentPoint());
                    break;
                case "crossarm":
                    tempSource1 = _mapBll.AddParentCrossarmSource(bMapPage.surveyID, GetCurrentPoint());
                    break;
                case "substation":
                    ckdParentSource = _mapBll.NewSubstationParentSource(bMapPage.surveyID, GetCurrentPoint());
                    break;
            }

            // Only appended lists are re-sorted, by Distance ascending with empty distances
            // counted as 0: "12.5", "", "3" become "", "3", "12.5". Replacement lists from corner
            // or substation keep their source order. A non-numeric Distance makes double.Parse
            // throw.
            if (tempSource1 != null && tempSource1.Count > 0)
            {
                ckdParentSource.AddRange(tempSource1);
                ckdParentSource = ckdParentSource.OrderBy(x => string.IsNullOrEmpty(x.Distance) ? 0 : double.Parse(x.Distance)).ToList();
            }

            return ckdParentSource;
        }

        /// <summary>
        /// 更新分档射线前节点
        /// </summary>
        /// <returns></returns>
        public List<PullDownListEntity> UpdateFDParentSource()
        {
            // Span-division candidates come from location type 3, minus crossarm candidates.
            // Crossarms are added back only when the point type is crossarm, and sorting then
            // follows the same rule as in UpdateLPAndYDParentSource.
            var tempSource = _mapBll.InitParentNodeSourceByLocationType(bMapPage.surveyID, GetCurrentPoint(), 3);
            var tempSource1 = _mapBll.AddParentCrossarmSource(bMapPage.surveyID, GetCurrentPoint());
            tempSource.RemoveAll(x => tempSource1.Select(h => { return h.Key; }).Contains(x.Key));
            var ckdParentSource = new List<PullDownListEntity>();
            if (tempSource != null && tempSource.Count > 0)
            {
                foreach (var item in tempSource)
                {
                    PullDownListEntity pt = new PullDownListEntity();
                    pt.Key = item.Key;
                    pt.EndLatLng = item.EndLatLng;
                    pt.Value = item.Value;
                    pt.Distance = item.Distance;
                    if (!string.IsNullOrEmpty(pt.Value))
                    {
                        ckdParentSource.Add(pt);
                    }
                }
            }
            List<PullDownListEntity> tempSource3 = null;

            if (mapPageModel.PilePositionstyle == "crossarm")
            {
                tempSource3 = _mapBll.AddParentCrossarmSource(bMapPage.surveyID, GetCurrentPoint());
            }

            if (tempSource3 != null && tempSource3.Count > 0)
            {
                ckdParentSource.AddRange(tempSource3);
                ckdParentSource = ckdParentSource.OrderBy(x => string.IsNullOrEmpty(x.Distance) ? 0 : double.Parse(x.Distance)).ToList();
            }
            return ckdParentSource;
        }

        private Coordinate GetDefaultPosition(string mSurveyCoordType)
        {
            // Fallback center when the zone has no points. A null or Normal survey coordinate type
            // gets the first fixed coordinate; any other type gets the second.
            if (mSurveyCoordType == null || mSurveyCoordType.Equals(((int)SurveyCoordEnum.Normal).ToString(), StringComparison.Ordinal))
            {
                return new Coordinate(28.692913, 115.957614);
            }
            return new Coordinate(28.687038, 115.951614);
        }

        /// <summary>
        /// 初始化地图中心点
        /// </summary>
        /// <param name="currentPointInfo"></param>
        private void InitialLocalPostion(List<PointInfoForConstruct> currentPointInfo, string mSurveyCoordType)
        {
            // Unless isRefreshMapCenter is set, localPosition becomes the point with the highest
            // Code: with codes 3, 7 and 5 it is the point coded 7. A null or empty list gives the
            // default position. While refreshing, localPosition is left as it is.
            if (!bMapPage.isRefreshMapCenter && currentPointInfo?.Count > 0)
            {
                var lastPoint = currentPointInfo.OrderByDescending(x => x.Code).FirstOrDefault();
                var local = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);
                bMapPage.localPosition = local;
            }
            if (!bMapPage.isRefreshMapCenter && (currentPointInfo == null || currentPointInfo?.Count == 0))
            {
                bMapPage.localPosition = GetDefaultPosition(mSurveyCoordType);
            }
        }
        /// <summary>
        /// 初始化定位点
        /// </summary>
        /// <param name="coord">定位中心点</param>  
        private void InitialMapCenterPin(Coordinate coord)
        {
            // The center pin is a fixed, non-draggable marker whose image comes from an embedded
            // resource.
            bMapPage.centerPin.Draggable = false;
            bMapPage.centerPin.Enabled3D = true;
            bMapPage.centerPin.Animate = true;
            bMapPage.centerPin.Coordinate = coord;
            bMapPage.centerPin.Image = XImage.FromStream(typeof(ResourceUtils).GetTypeInfo().Assembly.GetManifestResourceStream("JaltaTor.Common.Images.point.png"));
        }
        /// <summary>
        /// 初始化中心点样式
        /// </summary>
        /// <param name="coord">对应的经纬度 坐标</param>
        private void InitialMapCenterCircle(Coordinate coord)
        {
            bMapPage.centerCircle.Width = 2;
            bMapPage.centerCircle.Color = Color.FromHex("1E90FF");
            bMapPage.centerCircle.FillColor = Color.FromHex("C6E2FF").MultiplyAlpha(0.5);
            // The radius is surveyRange parsed as a double, the same value MapView_LongClicked and
            // IsEnableDragEndingHandel pass to the range check. A non-numeric value throws.
            bMapPage.centerCircle.Radius = double.Parse(bMapPage.surveyRange);
            bMapPage.centerCircle.Coordinate = coord;
        }
        /// <summary>
        /// 初始化中心点样式
        /// </summary>
        /// <param name="coord">对应的经纬度 坐标</param>
        private void InitMapCenterCircleByDaka(Coordinate coord)
        {
            bMapPage.centerCircle.Width = 2;
            bMapPage.centerCircle.Color = Color.FromHex("1E90FF");
            bMapPage.centerCircle.FillColor = Color.FromHex("C6E2FF").MultiplyAlpha(0.5);
            // The radius is GetDaKaRadius, the same limit DaKaHandle checks for clock-in.
            bMapPage.centerCircle.Radius = UserRoleUtils.GetDaKaRadius();
            bMapPage.centerCircle.Coordinate = coord;
        }
        /// <summary>
        /// 初始化多边形
        /// </summary>
        private void AddSurveyRangeLimits()
        {
            // Adds one polygon per rangeLimits entry; repeated calls add them again.
            foreach (var item in rangeLimits)
            {
                bMapPage.MapView.Polygons.Add(new Polygon
                {
                    Points = new System.Collections.ObjectModel.ObservableCollection<Coordinate>(item),
                    Color = Color.FromHex("931ED1"),
                    Width = 2
                });
            }
        }
        /// <summary>
        /// 获取台变的坐标
        /// </summary>
        private Coordinate GetTransCoordinate(List<PointInfoForConstruct> rodPoints)
        {
            // With one rod, returns a point 0.00003 north and east of it. With two, returns their
            // midpoint: (28.0, 116.0) and (28.0002, 116.0004) give (28.0001, 116.0002). Only the
            // first two entries count, and an empty or null list returns a default Coordinate.
            Coordinate coordinate = new Coordinate();
            if (rodPoints != null && rodPoints.Count != 0)
            {
                if (rodPoints.Count == 1)
                {
                    coordinate = new Coordinate(rodPoints[0].Latitude + 0.00003, rodPoints[0].Longitude + 0.00003);
                }
                else
                {
                    double lat = (rodPoints[0].Latitude + rodPoints[1].Latitude) / 2;
                    double lng = (rodPoints[0].Longitude + rodPoints[1].Longitude) / 2;
                    coordinate = new Coordinate(lat, lng);
                }
            }
            return coordinate;
        }


        private void DownloadCusMaterial()
        {
            // First step of the custom-data sync. The version sent is the stored
            // CustomMaterialVersion time, or an empty string when none is stored. The modal pushed
            // here is popped in CusMaterialHttpDelect.
            CrossModalViewFactory.Current.PushCustomModal("更新自定义物料");
            var requestModel = new MaterialRequestModel();
            var dataBaseConfigInfo = DataBaseConfigInfoDal.GetInstance().GetBaseConfigInfo("CustomMaterialVersion").FirstOrDefault();
            requestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            requestModel.Version = dataBaseConfigInfo != null ? dataBaseConfigInfo.UpdateTime : "";
            requestModel.CityIds = CustomMaterialBll.GetInstance().GetCityIds();
            requestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");

            HandleHttp.GetInstance().BaseHandle(requestModel, HttpConstant.CUS_MATERIAL_DATA, CusMaterialHttpDelect);
        }
        /// <summary>
        /// Saves the material on success. Either way it pops the modal and moves on to
        /// DelectSchemeInfo, so a failed download does not stop the scheme sync.
        /// </summary>
        private async Task CusMaterialHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                var toastMessage = UtilsForViewModelsBase.GetFriendlyTips(ex);
                var details = "method:JKlibHttpDelect, details:message:" + toastMessage + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(details, ex));
            }
            else
            {
                DesignUtils.SaveCusMaterial(token);

            }
            CrossModalViewFactory.Current.PopCustomModal();
            DelectSchemeInfo();
        }

        /// <summary>
        /// 删除自定义方案响应
        /// </summary>
        private void DelectSchemeInfo()
        {
            // Sends the ids of locally recorded deleted schemes, if there are any, and continues
            // in the callback. With none, it goes straight to DownloadSchemeInfo.
            var schemeInfos = DeleteSchemeInfoDal.GetInstance().GetAll();
            var scheme = schemeInfos?.Select(t => { return t.Id; })?.ToList();

            if (scheme?.Count > 0)
            {
                CrossModalViewFactory.Current.PushCustomModal("更新自定义方案");
                var schemeInfoRequestModel = new DeleteSchemeRequestModel();
                schemeInfoRequestModel.schemIds = scheme;
                schemeInfoRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                schemeInfoRequestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                HandleHttp.GetInstance().BaseHandle(schemeInfoRequestModel, HttpConstantForConstruct.DELETESCHEME, DelectSchemeInfoHttpDelect);
            }
            else
            {
                DownloadSchemeInfo();
            }
        }
        /// <summary>
        /// Calls DesignUtils.SaveDelectSchemeInfo only on success; the scheme download follows
        /// either way.
        /// </summary>
        private async Task DelectSchemeInfoHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                var toastMessage = UtilsForViewModelsBase.GetFriendlyTips(ex);
                var details = "method:JKlibHttpDelect, details:message:" + toastMessage + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(details, ex));
            }
            else
            {
                DesignUtils.SaveDelectSchemeInfo();
            }
            CrossModalViewFactory.Current.PopCustomModal();
            DownloadSchemeInfo();
        }

        /// <summary>
        /// Last request of the chain, versioned by the stored CustomSchemeVersion time.
        /// </summary>
        private void DownloadSchemeInfo()
        {
            CrossModalViewFactory.Current.PushCustomModal("同步自定义方案");
            var dataBaseConfigInfo = DataBaseConfigInfoDal.GetInstance().GetBaseConfigInfo("CustomSchemeVersion").FirstOrDefault();
            var schemeModel = new MaterialRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                Version = dataBaseConfigInfo != null ? dataBaseConfigInfo.UpdateTime : "",
                CityMap = SchemeInfoBll.GetInstance().GetCityIds(),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
            };

            HandleHttp.GetInstance().BaseHandle(schemeModel, HttpConstantForConstruct.GETSCHEME, SchemeInfoHttpDelect);
        }
        private async Task SchemeInfoHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                var toastMessage = UtilsForViewModelsBase.GetFriendlyTips(ex);
                var details = "method:JKlibHttpDelect, details:message:" + toastMessage + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(details, ex));
            }
            else
            {
                DesignUtils.SaveSchemeInfo(token);
                // IS_UPDATE_CUST_DATA is cleared only on success, so after a failure the whole
                // chain runs again the next time this view model is built.
                AppVersionConfig.IS_UPDATE_CUST_DATA = false;
            }
            CrossModalViewFactory.Current.PopCustomModal();
        }

        /// <summary>
        /// Applies a new position to the selected pin's point. It checks that the move is allowed,
        /// writes the position into the pin's Info, saves the point and its coordinate cells,
        /// updates texts, moves attached transformers and reshapes connected lines. The drag
        /// debounce timer, drag confirm and drag cancel all call it, so intermediate positions are
        /// saved during a drag.
        /// </summary>
        private void DragPositionChanged(Coordinate currentCoordinate)
        {
            try
            {
                if (!this.IsEnableDragEndingHandel(currentCoordinate))
                {
                    return;
                }
                // Info is changed before the empty check, so an unsaved placeholder still moves in
                // memory but is not written.
                var info = (PointInfoForConstruct)bMapPage.selectedPin.Info;
                info.Latitude = currentCoordinate.Latitude;
                info.Longitude = currentCoordinate.Longitude;
                //新增空的钉子不执行   
                if (PointInfoForConstruct.IsEmpty(info))
                {
                    return;
                }
                _pointBll.SavePointEntity(info);
                _pointBll.SaveCellModelForPointCoordinate(info);
                MapEvents.RaiseUpdateMapTextEventHandler(info);
                _mapBll.UpdateTransformPosition(info, bMapPage.MapView.Pins);
                // Without a polyline collection the save is complete and lines are skipped.
                if (bMapPage.MapView.Polylines == null)
                {
                    return;
                }
                List<Polyline> mapline = GetRelationUpdateLine(currentCoordinate, info.Id, bMapPage.MapView.Polylines);
                _mapBll.UpdatePolylines(mapline);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:Point_Drag, details:curPointId:" + bMapPage.selectedPin.Info?.Id + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// 判断是否符合设置的触及结束处理器条件
        /// </summary>
        /// <param name="currentCoordinate"></param>
        /// <returns></returns>
        private bool IsEnableDragEndingHandel(Coordinate currentCoordinate)
        {
            // Refuses outside edit state and in correction or branch mode. The range check passes
            // localPosition as the center, where long press passes the center pin's coordinate.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState)
                || mapPageModel.IsCorrectedModel
                || mapPageModel.IsBranchModel)
            {
                return false;
            }

            var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(currentCoordinate, bMapPage.baiduMapViewModel.rangeLimits, bMapPage.localPosition, double.Parse(bMapPage.surveyRange));
            if (!string.IsNullOrEmpty(displayAlertOption.Message))
            {
                // iOS uses the shared alert and Android a native dialog. Other platforms show
                // nothing but still get false.
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        AlertUtils.DisplayAlert(displayAlertOption);
                        break;
                    case Device.Android:
                        if (customDialog == null)
                        {
                            customDialog = DependencyService.Get<ICustomDialog>();
                        }
                        customDialog.ShowDialog(displayAlertOption.Message);
                        break;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取关联线路坐标集合
        /// </summary>
        /// <param name="Polylines">线路集合</param>
        /// <param name="pointId">点编号</param>
        /// <returns></returns>
        private List<Polyline> GetRelationUpdateLine(Coordinate currentCoordinate, string pointId, IList<Polyline> Polylines)
        {
            // Lines are treated as two-point segments: a matching EndId moves Points[1], and a
            // matching StartId moves Points[0]. The lines are changed in place and returned for
            // redrawing. A line with both ends on this point is listed twice.
            List<Polyline> polylines = new List<Polyline>();
            foreach (Polyline line in Polylines)
            {
                var info = line.Info;
                if (info?.EndId == pointId)
                {
                    line.Points[1] = currentCoordinate;
                    polylines.Add(line);
                }
                if (info?.StartId == pointId)
                {
                    line.Points[0] = currentCoordinate;
                    polylines.Add(line);
                }
            }
            return polylines;
        }
        /// <summary>
        /// 拖动钉子事件相应
        /// </summary>
        /// <param name="point">坐标</param>
        private void PointDraged(object sender, MapPinEventArgs args)
        {
            // Puts the pin back at its stored Info position before deciding, so a refused drag
            // leaves the pin where it was.
            args.MapPin.Coordinate = new Coordinate(args.MapPin.Info.Latitude, args.MapPin.Info.Longitude);
            InitialPageClick();
            if (!this.IsEnableDragEndingHandel(args.MapPin.Coordinate))
            {
                return;
            }
            // Drag mode starts here. The original position is kept, the overlay shows the point's
            // icon, and all normal map handlers plus this drag handler are detached, so taps and
            // further drags do nothing until confirm or cancel reattaches them.
            mapPageModel.IsDragPointMode = true;
            dragOriginCoordinate = new Coordinate(args.MapPin.Info.Latitude, args.MapPin.Info.Longitude);
            ReadyDrag((PointInfo)args.MapPin.Info);
            bMapPage.MapView.LongClicked -= MapView_LongClicked;
            bMapPage.MapView.PoiClicked -= MapView_PoiClicked;
            bMapPage.MapView.Unfocused -= MapView_Unfocused;
            bMapPage.MapView.BlankClicked -= MapView_BlankClicked;
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            MapEvents.DragedMapPinEventHandler -= PointDraged;
            bMapPage.MapView.PoiClicked -= MapView_PoiClicked;
            // Hides the location button, sidebar and survey tools while dragging;
            // CancelPointDraggModel shows them again.
            mapPageModel.LocationBtnBool = false;
            mapPageModel.IsShowRightSidebar = false;
            mapPageModel.IsSurveyMode = false;
            mapPageModel.LocationBtnBool = false;
            var drapin = args.MapPin;
            // Centering on the point lines up the fixed overlay with the point's current position.
            bMapPage.MapView.Center = new Coordinate(drapin.Info.Latitude, drapin.Info.Longitude);
            bMapPage.selectedPin = drapin;
            // While dragging, the real pin is parked at (0,0) and a fixed overlay image marks the
            // map center. The original position is kept in dragOriginCoordinate, which cancel
            // restores.
            drapin.Coordinate = new Coordinate(0, 0);
            // Notifies listeners that drag mode began, and removes the range texts of every pin
            // that has Info.
            MapEvents.RaiseDragPointEventHandler();
            MapEvents.RaiseRemoveRangeTextEventHandler(
                bMapPage.MapView.Pins.Where(x => x.Info != null)
                .Select(x => x.Info?.Id).ToList());
        }
        /// <summary>
        /// Picks the overlay image from the point type and, for rods and features, from the subtype
        /// and conversion flag read from the database, so the overlay matches the pin icon. It then
        /// scales the image to full size.
        /// </summary>
        private void ReadyDrag(PointInfo pointInfo)
        {
            try
            {

                bool isconver = false;
                string type = _pointBll.GetRodeAndFetaureTypeValue(pointInfo.Id, pointInfo.Type, ref isconver);
                bool isFeature = (pointInfo.Type == "feature");
                var name = PointTypeConsts.GetPointImageName(pointInfo.Type, type, isconver, !isFeature);

                string updateImageResource = "JaltaTor.Common.Images." + name + ".png";
                Image dragPoint = bMapPage.FindByName<Image>("dragPoint");
                dragPoint.Source = ImageSource.FromResource(updateImageResource, typeof(ResourceUtils).GetTypeInfo().Assembly);
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await dragPoint.ScaleTo(1, 300);
                });
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
        }
        /// <summary>
        /// Each getter returns a new SafeCommand wrapping its handler; every command property below
        /// follows the same pattern.
        /// </summary>
        public SafeCommand LocationCommand
        {
            get
            {
                return new SafeCommand(LocationHandle);
            }
        }
        /// <summary>
        /// 拖动位置确定
        /// </summary>
        public SafeCommand DragPerserveCommand
        {
            get
            {
                return new SafeCommand(DragPerserveHandle);
            }
        }
        /// <summary>
        /// 拖动取消确定
        /// </summary>
        public SafeCommand DragCancleCommand
        {
            get
            {
                return new SafeCommand(DragCancleHandle);
            }
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="param"></param>
        private async void LocationHandle(object param)
        {
            // Clears transient UI and re-enables confirm before the location panel opens.
            InitialPageClick();
            isClickedConfirm = false;
            try
            {
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }
                // When noGPS is set, the user must confirm before locating.
                if (bMapPage.noGPS)
                {
                    bool isOk = await Application.Current.MainPage.DisplayAlert("警告", "当前GPS信号误差较大，是否继续定位？", "确定", "取消");
                    if (!isOk)
                    {
                        return;
                    }
                }

                CrossModalViewFactory.Current.PushCustomModal("定位中");
                bMapPage.isAddByLongClicked = false;
                // Starts location updates and clears isRefreshMapCenter, then waits a fixed 5
                // seconds before reading localPosition.
                bMapPage.MapView.LocationService.Start();
                bMapPage.isRefreshMapCenter = false;
                await Task.Delay(5000);
                addPinLayout = context.FindByName<StackLayout>("addPinLayout");
                locationLayout = context.FindByName<StackLayout>("locationLayout");
                // Feature points open the panel to -250 without the connection-point fields. Other
                // types show those fields and open to -350. The map shrinks by 310 to leave room.
                if (mapPageModel.PilePositionstyle == "feature")
                {
                    await locationLayout.TranslateTo(0, -250, 50);
                }
                else
                {
                    mapPageModel.IsShowConnectionPoint = true;
                    await locationLayout.TranslateTo(0, -350, 50);
                }
                await addPinLayout.TranslateTo(0, 0, 50);
                context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 310;


                bMapPage.isFirstEntryMapView = true;
                // The center, curPosition, center pin and circle all move to localPosition.
                bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                bMapPage.curPosition = bMapPage.MapView.Center;
                if (bMapPage.centerPin != null)
                {
                    bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
                }
                bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;
                // Passing 1 forces pile codes visible when the stored level was below 19.
                PileCodeIsVisble(1);
                // Refreshes the parent candidates and the reference point for the chosen location
                // style.
                SelectLoactionStyle();
                mapPageModel.IsBifurcate = "false";
                // For combinations IsAutoCalculate accepts, the span from the selected parent to
                // here is filled in automatically.
                if (UtilsForViewModels.IsAutoCalculate(mapPageModel.PilePositionstyle, mapPageModel.Locationstyle))
                {
                    mapPageModel.LabelDJText = CalculateDistanceForCompass(bMapPage.localPosition);
                }
            }
            catch (Exception ex)
            {
                var errorMsg = "method:LocationHandle, details:ex:" + ex.Message + " Location handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                throw ex;
            }
            finally
            {
                // finally runs on every exit, including the early GPS returns that happen before
                // the modal is pushed.
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }
        /// <summary>
        /// 放大缩小
        /// </summary>
        public SafeCommand ZoomInCommand
        {
            get
            {
                return new SafeCommand(ZoomInHandle);
            }
        }
        /// <summary>
        /// 放大
        /// </summary>
        /// <param name="param"></param>
        private void ZoomInHandle(object param)
        {
            // One level per tap. Going from 18 to 19 gives offset 0 and shows the pile codes.
            bMapPage.MapView.ZoomLevel += 1;
            var zoomLevel = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisble(zoomLevel);
        }
        /// <summary>
        /// 缩小
        /// </summary>
        public SafeCommand ZoomOutCommand
        {
            get
            {
                return new SafeCommand(ZoomOutHandle);
            }
        }
        /// <summary>
        /// 缩小
        /// </summary>
        /// <param name="param"></param>
        private void ZoomOutHandle(object param)
        {
            // Going from 19 to 18 gives offset -1 and hides the pile codes.
            bMapPage.MapView.ZoomLevel -= 1;
            var zoomLevel = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisble(zoomLevel);
        }
        /// <summary>
        /// 画线
        /// </summary>
        public SafeCommand SurveyCommand
        {
            get
            {
                return new SafeCommand(SurveyHandle);
            }
        }
        private void SurveyHandle(object param)
        {
            try
            {
                // Submits the long-press add panel. A point type is required, and a corner also
                // needs a previous node. The placeholder point gets the chosen type and branch
                // flag, the detail page receives a copy, and the placeholder pin is removed from
                // the map.
                zwPinker_addPin = context.FindByName<UserDefinedPicker>("zwPinker_addPin");
                ckdPicker = context.FindByName<UserDefinedPicker>("ckdPicker");
                if (string.IsNullOrEmpty(zwPinker_addPin.SelectedItem))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型"));
                    return;
                }

                if (zwPinker_addPin.SelectedItem.Equals(PointTypeConsts.Corner, StringComparison.Ordinal)
                    && string.IsNullOrEmpty(ckdPicker.SelectedItem))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("上一节点信息不能为空"));
                    return;
                }
                bMapPage.curPoint.Type = zwPinker_addPin.SelectedItem;
                bMapPage.curPoint.IsBifurcate = mapPageModel.IsBifurcate;
                //跳转页面
                PushPageForPinType(bMapPage.curPoint.CopyModel(), ckdPicker.SelectedItem);
                _mapBll.RemoveMapPin(bMapPage.curPoint, bMapPage.MapView.Pins);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:SurveyHandle, details:curPointId:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Survey handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// 删除空钉子
        /// </summary>
        public SafeCommand DeleteNullPointCommand
        {
            get
            {
                return new SafeCommand(DeleteNullPointHandle);
            }
        }
        private void DeleteNullPointHandle(object param)
        {
            // Removes curPoint's pin from the map; records and panels are not touched here.
            _mapBll.RemoveMapPin(bMapPage.curPoint, bMapPage.MapView.Pins);
        }
        /// <summary>
        /// 查看
        /// </summary>
        public SafeCommand ViewCommand
        {
            get
            {
                return new SafeCommand(ViewHandle);
            }
        }
        /// <summary>
        /// navigation
        /// </summary>
        public SafeCommand NavigationCommand
        {
            get
            {
                return new SafeCommand(NavigationHandle);
            }
        }
        /// <summary>
        /// 从当前定位点到指定位置 的导航路线
        /// </summary>
        /// <param name="param"></param>
        private async void NavigationHandle(object param)
        {
            // Does nothing while a location confirm is in progress. Offers two map apps; a
            // cancelled or dismissed sheet does nothing, and any other choice starts navigation
            // from the center pin to curPoint.
            if (isClickedConfirm)
            {
                return;
            }
            _mapBll.RevertSelectedPointImage();
            if (!AppNatureProxy.GetInstance().IsOpenGPS())
            {
                await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                return;
            }
            string result = await Application.Current.MainPage.DisplayActionSheet("请选择", "取消", null, new string[] { "百度地图", "高德地图" });
            if (result != null && result != "取消")
            {
                IMapNavigation mapNavigation = new MapNavigation();
                mapNavigation.StartNavigation(result, InitNaviParam());
            }
        }
        private void ViewHandle(object param)
        {
            // Viewing and editing open the same page.
            EditHandle(param);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public SafeCommand EditCommand
        {
            get
            {
                return new SafeCommand(EditHandle);
            }
        }
        /// <summary>
        /// 控制编辑命令执行
        /// </summary>
        /// <param name="param"></param>
        private void EditHandle(object param)
        {
            try
            {
                // Reloads curPoint from the database by id, so the page gets stored values. A
                // point without Type opens nothing.
                bMapPage.curPoint = _pointBll.GetSinglePointInfo(bMapPage.curPoint.Id);
                if (bMapPage.curPoint.Type == null)
                {
                    return;
                }
                // Transformers open their own page with the stored tower ids. Every other type
                // goes through PushPageForPinType with an empty parent.
                if (bMapPage.curPoint.Type.Equals("transformer", StringComparison.Ordinal))
                {
                    var transformerDetailPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                    transformerDetailPage.curPoint = bMapPage.curPoint.CopyModel();
                    transformerDetailPage.mainTowerId = _mainTowerId;
                    transformerDetailPage.sideTowerId = _sideTowerId;
                    transformerDetailPage.CityGroupId = CityGroupId;
                    Push(transformerDetailPage);
                    return;
                }
                PushPageForPinType(bMapPage.curPoint.CopyModel(), "");
            }
            catch (Exception ex)
            {
                var errorMsg = "method:EditHandle, details:curPointId:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Edit handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public SafeCommand DeleteCommand
        {
            get
            {
                return new SafeCommand(DeleteHandle);
            }
        }
        private async void DeleteHandle(object param)
        {
            // Ignores rapid repeat taps. Cancelling the confirmation only restores the pin image.
            if (UtilsForViewModelsBase.isFastDoubleClick()) { return; }
            var result = await Application.Current.MainPage.DisplayAlert("警告", "删除勘察点将会清空点关联的线路，是否删除？", "删除", "取消");
            if (!result)
            {
                _mapBll.RevertSelectedPointImage();
                return;
            }
            if (bMapPage.curPoint == null)
            {
                return;
            }
            // lastPoint is cleared when it is the deleted point, so code that reads lastPoint
            // later never sees a deleted point.
            if (bMapPage.lastPoint != null && bMapPage.curPoint.Id == bMapPage.lastPoint.Id)
            {
                bMapPage.lastPoint = null;
            }
            // Removes the pin, the attached corner pins, and their union records in the database.
            _mapBll.RemoveMapPin(bMapPage.curPoint, bMapPage.MapView.Pins);
            List<string> unionCornerIdList = _mapBll.RemoveUnionCornerAndGetUnionId(bMapPage.curPoint.Id, bMapPage.MapView.Pins);
            _pointBll.DeleteUnionPointInfo(bMapPage.curPoint.Id);
            _pointBll.DeleteUnionCornerInfo(unionCornerIdList);

            // The point's pile-code Text is dropped from both pileCodeList and the map.
            var pileCodeText = bMapPage.baiduMapViewModel.pileCodeList.Find(p => (p.Tag as string) == bMapPage.curPoint.Id);
            if (pileCodeText != null)
            {
                bMapPage.baiduMapViewModel.pileCodeList.Remove(pileCodeText);
                var first = bMapPage.MapView.Texts.FirstOrDefault(p => p.Tag == pileCodeText.Tag);
                if (first != null)
                {
                    bMapPage.MapView.Texts.Remove(first);
                }
            }
            _pointBll.DeletePointInfo(bMapPage.curPoint.Id);
            _mapBll.RemoveMapLine(bMapPage.curPoint, bMapPage.MapView.Polylines);
            _mapBll.RemoveAllUnionCornerLine(unionCornerIdList, bMapPage.MapView.Polylines);
            // When GetPointInfoForDistanceLine finds no point, the distance overlays are removed
            // and replaced with new objects. Texts.Clear removes every text on the map, pile codes
            // included.
            if (_pointBll.GetPointInfoForDistanceLine(bMapPage.MapView.Pins) == null)
            {
                if (bMapPage.MapView.Texts.Contains(bMapPage.distanceText))
                {
                    bMapPage.MapView.Texts.Clear();
                    bMapPage.distanceText = new Text();
                }
                if (bMapPage.MapView.Polylines.Contains(bMapPage.distanceLine))
                {
                    bMapPage.MapView.Polylines.Remove(bMapPage.distanceLine);
                    bMapPage.distanceLine = new Polyline();
                }
            }
            // Children that pointed at the deleted point get Parent "0" in memory, a value
            // BranchPointSelected rejects.
            var pin = bMapPage.MapView.Pins.Where(x => (x.BindingContext as PointInfoForConstruct)?.Parent == bMapPage.curPoint.Id).ToList();
            try
            {
                foreach (var item in pin)
                {
                    (item.BindingContext as PointInfoForConstruct).Parent = "0";
                }
            }
            catch (Exception ex)
            {
                var errorMsg = "method:DeleteHandle, details:ex:" + ex.Message + " The last point of the parent point of the deletion point failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                throw;
            }
        }
        /// <summary>
        /// 完成
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }
        public void FinishHandle(object param)
        {
            // Empties the app's temp folder, then leaves the map on the main thread. It goes back
            // to the survey map when isReturnSurveyMap is set, and otherwise back to the zone
            // details page.
            var tempPath = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
            FilePathUtilsProxy.GetInstance().DeleteAllFiles(tempPath);
            Device.BeginInvokeOnMainThread(() =>
            {
                isOpenConstructMapView = false;
                if (bMapPage.isReturnSurveyMap)
                {
                    var baiduMapSurveyPage = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage));
                    // The top of the navigation stack is passed along with the survey page.
                    var latestPage = Application.Current.MainPage.Navigation.NavigationStack[Application.Current.MainPage.Navigation.NavigationStack.Count - 1];
                    Push(baiduMapSurveyPage, latestPage);
                }
                else
                {
                    var zoneDetailsPage = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
                    PopToPage(zoneDetailsPage);
                }
                bMapPage.isReturnSurveyMap = false;
            });
        }

        /// <summary>
        /// 新增台变
        /// </summary>
        public SafeCommand AddTransCommand
        {
            get
            {
                return new SafeCommand(AddTransHandle);
            }
        }
        private void AddTransHandle(object param)
        {
            InitialPageClick();
            addTransLayout = context.FindByName<RelativeLayout>("addTransLayout");
            // Entries with an empty Key are not towers. When there is no real tower, a toast says
            // no transformer can be inserted.
            var dataSource = _mapBll.InitEnableSideTowerPickerSource(bMapPage.surveyID);
            if (dataSource == null || dataSource.FindAll(x => x.Key != string.Empty).Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无可插入台变的杆塔信息"));
                return;
            }

            var filterSource = dataSource.FindAll(x => x.Key != string.Empty);
            // The main-tower list excludes empty keys. The secondary-tower list is the full source
            // minus the currently selected main tower, so it can keep the empty-key entry.
            mapPageModel.ZGPickerSource = filterSource;
            UserDefinedPicker zgPicker_addPin = context.FindByName<UserDefinedPicker>("zgPicker_addTrans");
            mapPageModel.FGPickerSource = dataSource.FindAll(x => x.Key != zgPicker_addPin.SelectedItem);
            // Opens the panel to -240 and shrinks the map by 200.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await addTransLayout.TranslateTo(0, -240, 50);
                context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 200;
            });
            var fgPicker_addPin = context.FindByName<UserDefinedPicker>("fgPicker_addTrans");
            // The distance label is cleared while either tower is unselected.
            if (string.IsNullOrEmpty(zgPicker_addPin.SelectedItem) || string.IsNullOrEmpty(fgPicker_addPin.SelectedItem))
            {
                mapPageModel.LabelDJText = "";
            }
        }

        /// <summary>
        /// 考勤打卡
        /// </summary>
        public SafeCommand DaKaCommand
        {
            get
            {
                return new SafeCommand(DaKaHandle);
            }
        }

        private async void DaKaHandle(object param)
        {
            // Clock-in is allowed only within GetDaKaRadius of at least one point of the zone. The
            // loop stops at the first match, and a zone with no points is always refused.
            InitialPageClick();
            isClickedConfirm = false;
            try
            {
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }
                List<PointInfoForConstruct> pointList = _pointBll.GetPointInfoByZoneId(bMapPage.zoneID);
                Coordinate localPoint = bMapPage.localPosition;
                var isWithin2Km = false;
                foreach (var point in pointList)
                {
                    Coordinate clueCoord = new Coordinate(point.Latitude, point.Longitude);
                    if (_mapBll.IsOutOfDistance(localPoint, clueCoord, UserRoleUtils.GetDaKaRadius()) == false)
                    {
                        isWithin2Km = true;
                        break;
                    }
                }
                if (!isWithin2Km)
                {
                    await Application.Current.MainPage.DisplayAlert("考勤打卡", "超过台区周边2公里不可打卡", "关闭");
                    return;
                }
                // The shown time is taken before the confirmation and logged. The request itself
                // carries only token, zone, position and device info.
                var nowDateTime = DateTime.Now;
                var isOk = await Application.Current.MainPage.DisplayAlert("考勤打卡", nowDateTime.ToString("yyyy-MM-dd HH:mm:ss")
                    + "，可正常打卡", "确定", "取消");
                if (!isOk)
                {
                    return;
                }
                CrossModalViewFactory.Current.PushCustomModal(" 提交中...");

                Logger.Logger_Info("开始打卡，打卡时间：" + nowDateTime);
                var clockInRequestModel = new ClockInRequestModel();

                clockInRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                clockInRequestModel.ZoneId = bMapPage.zoneID;
                clockInRequestModel.Latitude = localPoint.Latitude;
                clockInRequestModel.Longitude = localPoint.Longitude;
                clockInRequestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                // DakaCallBack pops the modal and reports success or the error message.
                HandleHttp.GetInstance().BaseHandle(clockInRequestModel, HttpConstantForConstruct.DAKA_ACTION, DakaCallBack);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:LocationHandle, details:ex:" + ex.Message + " Location handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                throw ex;
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        private async Task DakaCallBack(Exception ex, JToken token)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                await Application.Current.MainPage.DisplayAlert("警告", "打卡失败：" + ex.Message, "确定");
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("打卡成功！"));
            }
        }
        /// <summary>
        /// 拍照
        /// </summary>
        public SafeCommand PaiZhaoCommand
        {
            get
            {
                return new SafeCommand(PaiZhaoHandle);
            }
        }

        private async void PaiZhaoHandle(object param)
        {
            try
            {
                var result = await Application.Current.MainPage.DisplayAlert("警告", "确定拍照？", "确定", "取消");
                if (!result)
                {
                    return;
                }
                // The photo page gets the zone and the current position before it is pushed.
                var userAddPhotoPage = BeanFactory.Instance().GetBean<UserAddPhotoPage>(typeof(UserAddPhotoPage));
                userAddPhotoPage.zoneId = bMapPage.zoneID;
                userAddPhotoPage.localPosition = bMapPage.localPosition;
                Push(userAddPhotoPage);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:SureAddTransHandle, details:curPoint:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Sure add trans handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }


        /// <summary>
        /// 取消添加台变
        /// </summary>
        public SafeCommand CancelAddTransCommand
        {
            get
            {
                return new SafeCommand(CancelAddTransHandle);
            }
        }
        private void CancelAddTransHandle(object param)
        {
            // Restores the default map height and slides the transformer panel down.
            addTransLayout = context.FindByName<RelativeLayout>("addTransLayout");
            Device.BeginInvokeOnMainThread(async () =>
            {
                context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
                await addTransLayout.TranslateTo(0, 0, 50);
            });
        }
        /// <summary>
        /// 确定添加台变
        /// </summary>
        public SafeCommand SureAddTransCommand
        {
            get
            {
                return new SafeCommand(SureAddTransHandle);
            }
        }
        private void SureAddTransHandle(object param)
        {
            try
            {
                var zgPicker_addPin = context.FindByName<UserDefinedPicker>("zgPicker_addTrans");
                var fgPicker_addPin = context.FindByName<UserDefinedPicker>("fgPicker_addTrans");
                var ZFDistanceLabel = context.FindByName<Label>("ZFDistanceLabel");
                // Only the main tower is required; the secondary tower may be empty.
                if (string.IsNullOrEmpty(zgPicker_addPin.SelectedItem))
                {
                    AppNatureProxy.GetInstance().ToastShow("主杆编号不能为空", false);
                    context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
                    return;
                }

                // A new transformer point starts with Code 0 and becomes curPoint. The detail page
                // gets the tower ids and the distance label's text.
                PointInfoForConstruct point = new PointInfoForConstruct() { Id = Guid.NewGuid().ToString("N"), Code = 0, Type = "transformer", SurveyId = bMapPage.surveyID };
                bMapPage.curPoint = point;
                var transformerDetailPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                transformerDetailPage.curPoint = point;
                transformerDetailPage.mainTowerId = zgPicker_addPin.SelectedItem;
                transformerDetailPage.sideTowerId = fgPicker_addPin.SelectedItem;
                transformerDetailPage.distance = ZFDistanceLabel.Text;
                transformerDetailPage.CityGroupId = CityGroupId;
                // The pickers are cleared, so the next opening starts without a selection.
                zgPicker_addPin.SelectedItem = null;
                fgPicker_addPin.SelectedItem = null;
                Push(transformerDetailPage);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:SureAddTransHandle, details:curPoint:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Sure add trans handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        public SafeCommand SlideCommand
        {
            get
            {
                return new SafeCommand(SlideHandle);
            }
        }
        private void SlideHandle(object param)
        {
            mapPageModel.IsShowRightPanel = true;
        }
        public SafeCommand LocalRefreshCommand
        {
            get
            {
                return new SafeCommand(LocationReFreshHandle);
            }
        }
        private async void LocationReFreshHandle(object param)
        {
            // Like LocationHandle, but without the wait, the modal or the panel. It recenters
            // everything on localPosition and forces pile codes visible.
            isClickedConfirm = false;
            try
            {
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }
                bMapPage.isAddByLongClicked = false;
                bMapPage.MapView.LocationService.Start();
                bMapPage.isRefreshMapCenter = false;
                bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                bMapPage.curPosition = bMapPage.MapView.Center;
                if (bMapPage.centerPin != null)
                {
                    bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
                }
                bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;
                PileCodeIsVisble(1);
            }
            catch (Exception ex)
            {
                var errorMsg = "method:LocationHandle, details:ex:" + ex.Message + " Location handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        public SafeCommand ConfirmCommand
        {
            get
            {
                return new SafeCommand(ConfirmHandle);
            }
        }
        /// <summary>
        /// Re-entry guard. When LocationSubmit fails, the flag is cleared so the user can fix the
        /// input and retry. On success the flag stays set and the panel closes; confirm and
        /// navigation stay blocked until a location, refresh or clock-in command clears it.
        /// </summary>
        private void ConfirmHandle(object param)
        {
            if (isClickedConfirm)
            {
                return;
            }
            isClickedConfirm = true;
            InitBaiduMapPage();
            if (LocationSubmit())
            {
                isClickedConfirm = false;
                return;
            }
            locationLayout = context.FindByName<StackLayout>("locationLayout");
            Device.BeginInvokeOnMainThread(async () =>
            {
                this.StopCompassHandle(null);
                context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
                await locationLayout.TranslateTo(0, 0, 50);
            });

        }
        #region 退出当前视图操作
        public SafeCommand LocationCancelCommand
        {
            get
            {
                return new SafeCommand(StopCompassHandle);
            }
        }
        public void StopCompassHandle(object param)
        {
            // Turns the sensor off, removes the compass overlays and hides the compass. Compass
            // locating removes the center circle, so it is put back here when it is missing and
            // the survey is editable.
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            RemoveCompassLineAndPin();
            mapPageModel.CompassIsVisible = false;
            if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle))
            {
                if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
                {
                    bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                    bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
                }
            }
        }
        #endregion
        /// <summary>
        /// 获取当前节点信息
        /// </summary>             
        public PointInfoForConstruct GetCurrentPoint()
        {
            // Reference point for candidate queries. It carries only localPosition and the survey
            // id, with no id or type.
            return new PointInfoForConstruct()
            {
                Latitude = bMapPage.localPosition.Latitude,
                Longitude = bMapPage.localPosition.Longitude,
                SurveyId = bMapPage.surveyID
            };
        }
        /// <summary>
        /// 下拉框控制联动
        /// </summary>    
        private void SelectLoactionStyle()
        {
            // Compass style also starts the sensor and removes the center circle. Because it is
            // neither span division nor ray, its candidates come from UpdateLPAndYDParentSource,
            // as for in-place locating.
            var tempSource = mapPageModel.CkdPinkerSource;

            if (mapPageModel.Locationstyle != null)
            {
                if (mapPageModel.Locationstyle.Equals("lpLocation", StringComparison.Ordinal))
                {
                    mapPageModel.CompassIsVisible = true;
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(this.OrientationSensorValueChanged);
                    bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                }
                if (mapPageModel.Locationstyle.Equals("fdLocation", StringComparison.Ordinal))
                {
                    tempSource = UpdateFDParentSource();
                }
                else if (mapPageModel.Locationstyle.Equals("sxLocation", StringComparison.Ordinal))
                {
                    // Ray locating uses location type 1 directly, without the filtering and
                    // merging done by the other builders.
                    tempSource = _mapBll.InitParentNodeSourceByLocationType(bMapPage.surveyID, GetCurrentPoint(), 1);
                }
                else
                {
                    tempSource = UpdateLPAndYDParentSource();
                }
                var zoneDetailsPage = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
                // The zone here comes from ZoneDetailsPage.ZoneId, not from bMapPage.zoneID.
                var surveyData = UtilsForViewModelsBase.GetPointInfoSpurce(_pointBll.GetPointInfoByZoneId(zoneDetailsPage.ZoneId), tempSource);

                mapPageModel.ReferencePointstyle = _mapBll.GetIdOfMaxCode(surveyData);
                mapPageModel.CkdPinkerSource = tempSource;
            }
            else
            {
                // Without a style, the picker gets a single "无" entry with an empty Key and
                // RodType "0", and ReferencePointstyle becomes empty.
                List<PullDownListEntity> templist = new List<PullDownListEntity>();
                PullDownListEntity mPullDownListEntity = new PullDownListEntity();
                mPullDownListEntity.Key = string.Empty;
                mPullDownListEntity.RodType = "0";
                mPullDownListEntity.Value = "无";
                templist.Add(mPullDownListEntity);
                mapPageModel.ReferencePointstyle = string.Empty;
                mapPageModel.CkdPinkerSource = templist;
            }
        }
        /// <summary>
        /// 根据钉子的类型进行跳转相应的页面
        /// </summary>
        /// <param name="curPoint">当前节点信息</param>
        private void PushPageForPinType(PointInfoForConstruct curPoint, string ckd)
        {

            // Rod, electric, cable, house, corner, crossarm and substation pages receive ckd as
            // ParentId; feature pages do not. Rod, house and crossarm pages also get CityGroupId.
            // Any other type, transformer included, opens nothing.
            switch (curPoint.Type)
            {
                case "rod":
                    RodDetailPage rodDetailPage = BeanFactory.Instance().GetBean<RodDetailPage>(typeof(RodDetailPage));
                    rodDetailPage.curPoint = curPoint;
                    rodDetailPage.ParentId = ckd;
                    rodDetailPage.CityGroupId = CityGroupId;
                    Push(rodDetailPage);
                    break;
                case "feature":
                    FeatureDetailPage featureDetailPage = BeanFactory.Instance().GetBean<FeatureDetailPage>(typeof(FeatureDetailPage));
                    featureDetailPage.curPoint = curPoint;
                    Push(featureDetailPage);
                    break;
                case "electric":
                    ElectricDetailPage electricDetailPage = BeanFactory.Instance().GetBean<ElectricDetailPage>(typeof(ElectricDetailPage));
                    electricDetailPage.curPoint = curPoint;
                    electricDetailPage.ParentId = ckd;
                    Push(electricDetailPage);
                    break;
                case "cable":
                    CableDetailPage cableDetailPage = BeanFactory.Instance().GetBean<CableDetailPage>(typeof(CableDetailPage));
                    cableDetailPage.curPoint = curPoint;
                    cableDetailPage.ParentId = ckd;
                    Push(cableDetailPage);
                    break;
                case "house":
                    HouseDetailPage houseDetailPage = BeanFactory.Instance().GetBean<HouseDetailPage>(typeof(HouseDetailPage));
                    houseDetailPage.curPoint = curPoint;
                    houseDetailPage.ParentId = ckd;
                    houseDetailPage.CityGroupId = CityGroupId;
                    Push(houseDetailPage);
                    break;
                case "corner":
                    CornerDetailPage cornerDetailPage = BeanFactory.Instance().GetBean<CornerDetailPage>(typeof(CornerDetailPage));
                    cornerDetailPage.curPoint = curPoint;
                    cornerDetailPage.ParentId = ckd;
                    Push(cornerDetailPage);
                    break;
                case "crossarm":
                    CrossarmDetailPage crossarmDetailPage = BeanFactory.Instance().GetBean<CrossarmDetailPage>(typeof(CrossarmDetailPage));
                    crossarmDetailPage.curPoint = curPoint;
                    crossarmDetailPage.ParentId = ckd;
                    crossarmDetailPage.CityGroupId = CityGroupId;
                    Push(crossarmDetailPage);
                    break;
                case "substation":
                    SubstationDetailPage substationDetailPage = BeanFactory.Instance().GetBean<SubstationDetailPage>(typeof(SubstationDetailPage));
                    substationDetailPage.curPoint = curPoint;
                    substationDetailPage.ParentId = ckd;
                    Push(substationDetailPage);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置点位在添加点位编辑页部分内容是否显示
        /// </summary>
        public void SetAddPointEditLayoutState(bool isFeature, bool isLongPress = false)
        {
            // isFeature是否是地物, isLongPress是否是地图长按进行打点
            if (isFeature)
            {
                mapPageModel.IsShowConnectionPoint = false;//连接点,点位类型不显示
                // Offsets differ by entry path: feature by long press goes to -190 over 100 ms,
                // and feature from the location panel to -300. Other types by long press go to
                // -240 over 400 ms, and from the location panel to -350.
                if (isLongPress)
                {
                    addPinLayout.TranslateTo(0, -190, 100);
                }
                else
                {
                    locationLayout.TranslateTo(0, -300, 50);
                }
            }
            else
            {
                mapPageModel.IsShowConnectionPoint = true;//连接点,点位类型显示
                if (isLongPress)
                {
                    addPinLayout.TranslateTo(0, -240, 400);
                }
                else
                {
                    locationLayout.TranslateTo(0, -350, 50);
                }
            }
        }

        /// <summary>
        /// 初始化导航
        /// </summary>
        /// <returns></returns>
        private NavigationParam InitNaviParam()
        {
            // Navigation starts at the center pin and ends at curPoint. BD-09 coordinates are
            // converted to GCJ-02 only for a null or Normal survey coordinate type; other types
            // are sent as stored.
            NavigationParam param = new NavigationParam();
            Coordinate origin = new Coordinate(bMapPage.centerPin.Coordinate.Latitude, bMapPage.centerPin.Coordinate.Longitude);
            Coordinate endPoint = new Coordinate(bMapPage.curPoint.Latitude, bMapPage.curPoint.Longitude);

            if (bMapPage.surveyCoordType == null || bMapPage.surveyCoordType.Equals(((int)SurveyCoordEnum.Normal).ToString(), StringComparison.Ordinal))
            {
                //百度坐标系转Gcj-02坐标系
                origin = CoordinateUtils.Bd09ConvertToGcj02(origin);
                endPoint = CoordinateUtils.Bd09ConvertToGcj02(endPoint);
            }
            // The values become strings through double.ToString, which follows the current
            // culture's number format.
            param.OriginLat = origin.Latitude.ToString();
            param.OriginLng = origin.Longitude.ToString();
            param.DestLat = endPoint.Latitude.ToString();
            param.DestLng = endPoint.Longitude.ToString();
            return param;
        }
        /// <summary>
        /// 拖动取消
        /// </summary>
        /// <param name="param"></param>
        private void DragCancleHandle(object param = null)
        {
            //经过拖动模式判断 取消dragpointmode
            if (mapPageModel.IsDragPointMode == true)
            {
                bMapPage.lazyViewDragRiseView.Value.TranslateTo(0, 0, 50);
            }
            else
            {
                return;
            }
            // Reached only in drag mode; other calls return above without touching the pin.
            mapPageModel.IsDragPointMode = false;
            // Pile codes are rebuilt from every pin that has Info, then the normal handlers and
            // controls come back.
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info as PointInfoForConstruct).ToList());
            CancelPointDraggModel();
            Pin drapin = bMapPage.selectedPin;
            // Cancel puts the pin back at the position it had when the drag started and saves
            // that position, which also redraws the connected lines at the original spot.
            drapin.Info.Latitude = dragOriginCoordinate.Latitude;
            drapin.Info.Longitude = dragOriginCoordinate.Longitude;
            drapin.Coordinate = new Coordinate(drapin.Info.Latitude, drapin.Info.Longitude);
            // Saving the origin runs the same checks as any drag update. Outside edit state or
            // outside range, the pin stays at the restored coordinate but nothing is saved.
            DragPositionChanged(drapin.Coordinate);
        }
        /// <summary>
        /// 拖动确定线杆位置
        /// </summary>
        /// <param name="param"></param>
        private void DragPerserveHandle(object param)
        {
            // Confirm keeps drag mode open when the map center is out of range or the survey is
            // not editable.
            Pin pin = bMapPage.selectedPin;
            //默认 GCJ-O2 火星坐标
            if (!this.IsEnableDragEndingHandel(bMapPage.MapView.Center))
            {
                return;
            }
            // Confirm takes the map center, where the overlay pointed, as the new position and
            // saves it through DragPositionChanged.
            pin.Coordinate = bMapPage.MapView.Center;
            pin.Info.Latitude = pin.Coordinate.Latitude;
            pin.Info.Longitude = pin.Coordinate.Longitude;
            // Saves the new position, then leaves drag mode the same way cancel does.
            DragPositionChanged(pin.Coordinate);
            //取消dragpointmode
            bMapPage.lazyViewDragRiseView.Value.TranslateTo(0, 0, 50);
            mapPageModel.IsDragPointMode = false;
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info as PointInfoForConstruct).ToList());
            CancelPointDraggModel();
        }
        /// <summary>
        /// 退出拖拽模式
        /// </summary>
        private void CancelPointDraggModel()
        {
            //退出编辑模式
            InitMapEvent();
            // Reattaches the normal map handlers and shows the location button, sidebar and survey
            // tools again.
            mapPageModel.LocationBtnBool = true;
            mapPageModel.IsShowRightSidebar = true;
            mapPageModel.IsSurveyMode = true;
            mapPageModel.LocationBtnBool = true;
        }
        /// <summary>
        /// 初始化主界面
        /// </summary>
        private void InitBaiduMapPage()
        {
            // Restores context if it is null; the field is first set at construction.
            if (context == null)
            {
                context = (BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)) as ContentPage).Content;
            }
        }

        public void RemoveCompassLineAndPin()
        {
            // The pin is removed only together with a line that is still on the map.
            if (compassline != null && bMapPage.MapView.Polylines.Contains(compassline))
            {
                bMapPage.MapView.Pins.Remove(compasspin);
                bMapPage.MapView.Polylines.Remove(compassline);
            }
        }
        /// <summary>
        /// 提交定位
        /// </summary>
        /// <returns>
        /// 提交失败 true
        /// 成功 false
        /// </returns>
        private bool LocationSubmit()
        {
            // Returns true to keep the panel open, when validation failed or an error was logged,
            // and false when the chosen location flow has started.
            var isBreakAction = false;
            try
            {
                //1：前置条件判断
                if (string.IsNullOrEmpty(mapPageModel.Locationstyle))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择定位方式"));
                    return true;
                }
                if (string.IsNullOrEmpty(mapPageModel.PilePositionstyle))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型"));
                    return true;
                }
                // An empty string passes; only null counts as no connection point.
                if (mapPageModel.ReferencePointstyle == null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择连接点"));
                    return true;
                }
                // Uses the two-argument overload, with no center or radius passed, on
                // localPosition.
                var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
                if (!string.IsNullOrEmpty(displayAlertOption.Message))
                {
                    AlertUtils.DisplayAlert(displayAlertOption);
                    return true;
                }
                if (mapPageModel?.Locationstyle != null)
                {
                    // Span division and ray need a division count from 1 to 100. "abc" or "" fails
                    // the parse, "0" and "101" fail the range, and "12" passes.
                    if (mapPageModel?.Locationstyle == "sxLocation"
                    || mapPageModel?.Locationstyle == "fdLocation")
                    {
                        int denfen = 0;
                        if (!int.TryParse(mapPageModel.EntryDFSText, out denfen))
                        {
                            AppNatureProxy.GetInstance().ToastShow("输入的等分数为空或不是整数", false);
                            return true;
                        }
                        if (denfen <= 0 || denfen > 100)
                        {
                            AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false);
                            return true;
                        }
                    }


                }


                // The connection entry is read by the picker's SelectedIndex. With nothing
                // selected the index is -1, the indexer throws, and the catch returns true.
                ckdPinker = context.FindByName<UserDefinedPicker>("ckdPinker");
                PullDownListEntity pullCKD = mapPageModel.CkdPinkerSource[ckdPinker.SelectedIndex];
                //2:业务处理
                switch (mapPageModel.Locationstyle)
                {
                    // An unknown style leaves isBreakAction false, so the panel closes without
                    // adding anything.
                    case "ydLocation":
                        isBreakAction = YDLocation();
                        break;
                    case "fdLocation":
                        isBreakAction = FDLocation(pullCKD);
                        break;
                    case "sxLocation":
                        isBreakAction = SXLocation(pullCKD);
                        break;
                    case "lpLocation":
                        isBreakAction = LPLocation();
                        break;
                }
                return isBreakAction;
            }
            catch (Exception ex)
            {
                var errorMsg = "method:LocationSubmit, details：" + ex.Message + " Location submint faild";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                return true;
            }
        }

        private bool YDLocation()
        {
            // In-place locating: the point sits at localPosition and opens its detail page with
            // the selected connection as parent.
            PointInfoForConstruct point = new PointInfoForConstruct
            {
                Id = Guid.NewGuid().ToString("N"),
                Latitude = bMapPage.localPosition.Latitude,
                Longitude = bMapPage.localPosition.Longitude,
                SurveyId = bMapPage.surveyID,
                IsBifurcate = mapPageModel.IsBifurcate

            };
            //处理原地定位类型公共部分
            if (zwPicker.SelectedItem.Equals(PointTypeConsts.Corner, StringComparison.Ordinal) && string.IsNullOrEmpty(ckdPinker.SelectedItem))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("上一节点信息不能为空"));
                return true;
            }
            // A null selection falls back to rod; otherwise the type key is lowercased.
            var mPointType = zwPicker.SelectedItem == null ? PointTypeConsts.Rod : zwPicker.SelectedItem.ToLower();
            point.Type = mPointType;
            // The code comes from GetMaxCode for the zone.
            point.Code = _mapBll.GetMaxCode(bMapPage.zoneID);
            bMapPage.curPoint = point;
            //切换页面
            PushPageForPinType(point, ckdPinker.SelectedItem);
            return false;
        }
        private bool FDLocation(PullDownListEntity pullCKD)
        {
            Logger.Logger_Info("分档打点，开始时间：" + DateTime.Now);
            // Span division: points are laid from the selected connection toward the current
            // position.
            var key = pullCKD.Key;
            var startCoor = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            var endCoor = pullCKD.EndLatLng;
            // An end coordinate outside the bounds IsOutOfChina checks is treated as a missing
            // connection point.
            if (CoordinateUtils.IsOutOfChina(endCoor.Longitude, endCoor.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空"));
                return true;
            }

            var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(displayAlertOption.Message))
            {
                AlertUtils.DisplayAlert(displayAlertOption);
                return true;
            }

            // Bearing from the connection's end to here. DrawMapPinsAndPolylines spaces the new
            // points along it, starting from that end.
            double mBear = UtilsForBll.AzimuthTo(endCoor, startCoor);
            DrawMapPinsAndPolylines(endCoor, mBear, pullCKD.Value, key);

            return false;
        }
        private bool SXLocation(PullDownListEntity pullCKD)
        {
            Logger.Logger_Info("射线打点，开始时间：" + DateTime.Now);
            // Ray locating: the ray runs from the candidate's ParentLatLng through its EndLatLng,
            // and the new points continue past the end along that bearing.
            var key = pullCKD.Key;
            var preCoor = pullCKD.ParentLatLng;
            var nextCoor = pullCKD.EndLatLng;
            // A latitude of exactly 0 at either end counts as missing.
            if ((preCoor.Latitude == 0) || (nextCoor.Latitude == 0))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空"));
                return true;
            }

            var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(displayAlertOption.Message))
            {
                AlertUtils.DisplayAlert(displayAlertOption);
                return true;
            }

            if (string.IsNullOrEmpty(mapPageModel.EntryDJText))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距"));
                return true;
            }
            // The pattern accepts an optional sign, digits and up to two decimals: "12.34" and
            // "-5" pass, while "12.345" and "1e3" fail.
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数"));
                return true;
            }

            double mBear = UtilsForBll.AzimuthTo(preCoor, nextCoor);
            DrawMapPinsAndPolylines(nextCoor, mBear, pullCKD.Value, key);

            return false;
        }
        /// <summary>
        /// Shows a modal and runs InitInsertPointInfo on a worker task, so the inserts run off the
        /// main thread. Afterwards it centers on lastPoint and sets isRefreshMapCenter, so
        /// InitialLocalPostion keeps localPosition. The caller has already returned false, so the
        /// panel closes while drawing is still under way.
        /// </summary>
        private async void DrawMapPinsAndPolylines(Coordinate connectCoor, double bear, string startCode, string curId = null)
        {
            CrossModalViewFactory.Current.PushCustomModal("正在绘制...");
            await Task.Factory.StartNew(() =>
            {
                InitInsertPointInfo(connectCoor, bear, startCode, curId);
            });

            CrossModalViewFactory.Current.PopCustomModal();
            bMapPage.MapView.Center = new Coordinate(bMapPage.lastPoint.Latitude, bMapPage.lastPoint.Longitude);
            bMapPage.isRefreshMapCenter = true;
            Logger.Logger_Info("分档/射线 打点，结束时间：" + DateTime.Now);
        }
        private bool LPLocation()
        {
            // Compass locating: the new point lies at the entered span from localPosition, along
            // the shown Angle. The range check uses localPosition, not that destination.
            if (zwPicker.SelectedItem.Equals(PointTypeConsts.Corner, StringComparison.Ordinal) && string.IsNullOrEmpty(ckdPinker.SelectedItem))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("上一节点信息不能为空"));
                return true;
            }
            // The span must parse as a double and also match the two-decimal pattern.
            if (!double.TryParse(mapPageModel.EntryDJText, out double mdj))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距"));
                return true;
            }
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数"));
                return true;
            }
            if (!double.TryParse(mapPageModel.Angle, out double jd))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("偏转角度数据异常"));
                return true;
            }
            var preCoor = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            var nextCoor = UtilsForBll.GetDesLatLng(preCoor, jd, mdj);

            var displayAlertOption = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(displayAlertOption.Message))
            {
                AlertUtils.DisplayAlert(displayAlertOption);
                return true;
            }


            var mPointType = zwPicker.SelectedItem == null ? PointTypeConsts.Rod : zwPicker.SelectedItem.ToLower();
            PointInfoForConstruct point = new PointInfoForConstruct
            {
                Id = Guid.NewGuid().ToString("N"),
                Latitude = nextCoor.Latitude,
                Longitude = nextCoor.Longitude,
                SurveyId = bMapPage.surveyID,
                Type = mPointType,
                Code = _mapBll.GetMaxCode(bMapPage.zoneID)
            };
            bMapPage.curPoint = point;
            // Here the parent is ReferencePointstyle, not the connection picker's selection.
            PushPageForPinType(point, mapPageModel.ReferencePointstyle);

            return false;
        }
        /// <summary>
        /// Per-step distance: 100 over 4 divisions gives 25. LocationSubmit keeps the count between
        /// 1 and 100.
        /// </summary>
        private double GetAvgDistance(int denfen, double djValue)
        {
            return djValue / denfen;
        }
        /// <summary>
        /// 罗盘γ轴值改变执行方法
        /// </summary>
        public void OrientationSensorValueChanged(float x, float y, float z, float w)
        {
            try
            {
                // Ignored unless compass locating is active. Each reading pins the map center,
                // curPosition, center pin and circle to localPosition.
                if (mapPageModel.Locationstyle == null)
                {
                    return;
                }
                if (!mapPageModel.Locationstyle.Equals("lpLocation", StringComparison.Ordinal))
                {
                    return;
                }
                var preCoor = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                bMapPage.MapView.Center = preCoor;
                bMapPage.curPosition = preCoor;
                bMapPage.centerPin.Coordinate = preCoor;
                bMapPage.centerCircle.Coordinate = preCoor;

                // The bearing in degrees, clockwise from north (Android's azimuth of the rotation).
                // The rounded value is shown as Angle.
                var jd = CoordinateUtils.GetAzimuth(x, y, z, w);
                // Angle shows the rounded heading; Degree stores it negated.
                mapPageModel.Angle = (Math.Round(jd)).ToString();
                if (Math.Abs((jd - mapPageModel.Degree)) < 0.5)
                {
                    return;
                }
                mapPageModel.Degree = -jd;
                // No line is drawn until the span parses as a number.
                if (!double.TryParse(mapPageModel.EntryDJText, out double mdj))
                {
                    return;
                }

                // The line and its end marker are created once and then moved in place. They are
                // rebuilt if the line has been removed from the map.
                var nextCoor = UtilsForBll.GetDesLatLng(preCoor, jd, mdj);
                if ((compassline == null || !bMapPage.MapView.Polylines.Contains(compassline)))
                {
                    compassline = new Polyline();
                    compassline.Color = Color.Blue;
                    var points = new System.Collections.ObjectModel.ObservableCollection<Coordinate>();
                    points.Add(preCoor);
                    points.Add(nextCoor);
                    compassline.Points = points;
                    compassline.Title = "compass";
                    bMapPage.MapView.Polylines.Add(compassline);

                    compasspin = new Pin();
                    compasspin.Animate = true;
                    compasspin.Draggable = false;
                    compasspin.Enabled3D = false;
                    compasspin.Title = "compass";
                    compasspin.Coordinate = nextCoor;
                    compasspin.Image = ResourceUtils.GetXImageFromResource("reddot");
                    bMapPage.MapView.Pins.Add(compasspin);
                }
                else
                {
                    compassline.Points[0] = preCoor;
                    compassline.Points[1] = nextCoor;
                    compasspin.Coordinate = nextCoor;
                }

                // Keeps the span in step with the selected parent when IsAutoCalculate allows it.
                if (UtilsForViewModels.IsAutoCalculate(mapPageModel.PilePositionstyle, mapPageModel.Locationstyle))
                {
                    CalculateDistanceForCompass(bMapPage.localPosition);
                }
            }
            catch (Exception ex)
            {
                var errorMsg = "method:Current_SensorValueChanged, details:curPointId:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Current sensor value changed failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }
        /// <summary>
        /// 计算点间距离
        /// </summary>
        /// <param name="Localposition">当前位置</param>
        public string CalculateDistanceForCompass(Coordinate Localposition)
        {
            // Returns "" and leaves EntryDJText unchanged when no parent is selected, when the
            // selection is empty or "0", or when the point is not found. Otherwise it returns the
            // distance from that point to Localposition and also stores it in EntryDJText.
            ckdPinker = context.FindByName<UserDefinedPicker>("ckdPinker");
            if (ckdPinker.SelectedIndex < 0
                || string.IsNullOrEmpty(ckdPinker.SelectedItem)
                || ckdPinker.SelectedItem == "0")
            {
                return "";
            }

            PointInfoForConstruct preCkdPoint = _pointBll.GetSinglePointInfo(ckdPinker.SelectedItem);
            if (preCkdPoint == null)
            {
                return "";
            }

            double pathLength = UtilsForBll.GetDistanceForPoint(
                    new Coordinate(preCkdPoint.Latitude, preCkdPoint.Longitude),
                    new Coordinate(Localposition.Latitude, Localposition.Longitude));

            mapPageModel.EntryDJText = pathLength.ToString();
            return pathLength.ToString();
        }

        /// <summary>
        /// 插入新增节点数据
        /// </summary>
        /// <param name="connectCoor"></param>
        /// <param name="bear"></param>
        /// <param name="startCode"></param>
        /// <param name="curId"></param>
        private void InitInsertPointInfo(Coordinate connectCoor, double bear, string startCode, string curId = null)
        {
            // Runs on a worker task. Count and span were validated by LocationSubmit, and each
            // step is the span divided by the count. With 4 divisions of 100, the points lie at
            // 25, 50, 75 and 100 along the bearing from connectCoor.
            int count = int.Parse(this.mapPageModel.EntryDFSText);
            double distanceValue = double.Parse(this.mapPageModel.EntryDJText);
            double distance = GetAvgDistance(count, distanceValue);

            List<PointInfoForConstruct> pointInfoList = new List<PointInfoForConstruct>();
            List<CellModelInfoForPoint> cellModelForPointList = new List<CellModelInfoForPoint>();
            List<SegmentForConstruct> segmentListToAdd = new List<SegmentForConstruct>();
            List<CellModelInfoForSegment> cellModelForSegmentList = new List<CellModelInfoForSegment>();

            //初始化需要绘制的点
            pointInfoList = BatchInitPointInfo(connectCoor, bear, count, distance, curId);
            //初始化这些点对应的cell数据
            cellModelForPointList = BatchInitCellModelForPoint(pointInfoList, distance);
            //初始化段头
            List<CellModelInfoForSegment> loopList = BatchInitCellModelForLoop(segmentListToAdd, startCode, distance, pointInfoList, cellModelForPointList);
            cellModelForSegmentList.AddRange(loopList);
            // Loop segments are always built, and passage segments too unless the points are rods
            // or crossarms. Both builders append to segmentListToAdd.
            if (mapPageModel.PilePositionstyle != "rod" && mapPageModel.PilePositionstyle != "crossarm")
            {
                List<CellModelInfoForSegment> passageList = BatchInitCellModelForPassage(segmentListToAdd, startCode, distance, pointInfoList, cellModelForPointList);
                cellModelForSegmentList.AddRange(passageList);
            }
            //保存
            _pointBll.InsertAllPointInfo(pointInfoList, cellModelForPointList);
            // Points and segments are saved before anything is drawn.
            _loopBll.SaveAllLineSegmentInformation(segmentListToAdd, cellModelForSegmentList);

            // Drawing is posted to the main thread, which also sets lastPoint to the last new
            // point for the next batch and for recentering.
            Device.BeginInvokeOnMainThread(() =>
            {
                BatchDrawMapOverlays(pointInfoList, cellModelForPointList, cellModelForSegmentList, connectCoor);
                //绘图
                bMapPage.lastPoint = pointInfoList.Last();
            });

        }
        private void InitPileCodeList(PointInfoForConstruct addPoint, string pileCode)
        {
            // Each Text is tagged with its point id and always kept in pileCodeList, but it is
            // shown only at zoom 19 or more.
            Text text = new Text
            {
                TextColor = Color.Black,
                TextSize = 25,
                Coordinate = new Coordinate(addPoint.Latitude, addPoint.Longitude),
                Content = pileCode,
                Tag = addPoint.Id
            };
            pileCodeList.Add(text);
            if (bMapPage.MapView.ZoomLevel - 19 >= 0)
            {
                bMapPage.MapView.Texts.Add(text);
            }
        }
        /// <summary>
        /// 批量初始化段基本信息
        /// </summary>
        /// <param name="connectCoor">链接点</param>
        /// <param name="count">点数量</param>
        /// <param name="distance">间距</param>
        /// <returns></returns>
        public List<PointInfoForConstruct> BatchInitPointInfo(Coordinate connectCoor, double bear, int count, double distance, string curId = "0")
        {
            // The points form a chain: the first gets curId as parent, and each later one gets the
            // previous point's id. Codes count up from GenerateCode: with count 3 and code 12 they
            // are 12, 13 and 14, placed at distance, 2×distance and 3×distance.
            string parentId = curId;
            //用来存放线段集合信息
            List<PointInfoForConstruct> pointList = new List<PointInfoForConstruct>();
            //保证点是有序
            int code = int.Parse(_pointBll.GenerateCode(bMapPage.surveyID));
            //此时连接点id
            for (int index = 1; index <= count; index++)
            {
                Coordinate latLng = UtilsForBll.GetDesLatLng(connectCoor, bear, distance * index);
                double lat = latLng.Latitude;
                double lng = latLng.Longitude;
                PointInfoForConstruct insertPoint = new PointInfoForConstruct()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Code = code++,
                    Latitude = lat,
                    Longitude = lng,
                    SurveyId = bMapPage.surveyID,
                    Parent = parentId,
                    Type = mapPageModel.PilePositionstyle
                };
                pointList.Add(insertPoint);
                //上一个保存的点ID
                parentId = insertPoint.Id;
            }
            return pointList;
        }
        /// <summary>
        /// 批量初始化勘察点相关字段信息
        /// </summary>
        /// <param name="addPointList">要添加的节点信息</param>  
        /// <returns>cell结合</returns>
        public List<CellModelInfoForPoint> BatchInitCellModelForPoint(List<PointInfoForConstruct> addPointList, double distance)
        {

            // Returns null for an empty batch. Existing pile codes are collected, and each new
            // point's code is appended after that point is built, so later points in the batch see
            // earlier ones. The first point's cells are built once, using lastPoint, and passed to
            // every later call.
            List<CellModelInfoForPoint> cellModelList = new List<CellModelInfoForPoint>();
            if (addPointList.Count <= 0)
            {
                return null;
            }
            List<string> pileCodeList = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.surveyID)?.Select(c => c.FormValue)?.ToList();
            if (pileCodeList == null)
            {
                pileCodeList = new List<string>();
            }
            //初始化第一个节点
            List<CellModelInfoForPoint> firstCellInfo = _pointBll.InitCellModelAndCodeForPoint(addPointList[0], bMapPage.locationUpdateAltitude, bMapPage.lastPoint);
            for (var i = 0; i < addPointList.Count; i++)
            {
                //初始化每个节点，并放入待添加的节点字典中
                List<CellModelInfoForPoint> tempInfo = _pointBll.InitCellModelInfoForNextPoint(addPointList[i], distance, bMapPage.locationUpdateAltitude, pileCodeList, firstCellInfo, bMapPage.surveyCoordType);
                cellModelList.AddRange(tempInfo);
                string pointCode = UtilsForBll.GetPointCode(tempInfo);
                pileCodeList.Add(pointCode);
            }
            return cellModelList;
        }
        /// <summary>
        /// 批量初始化线段相更新字段
        /// </summary>
        /// <param name="segmentListToAdd">线段基本表</param>
        /// <param name="startCode">起点</param>
        /// <param name="distance">距离</param>
        /// <param name="pointList">节点集合</param>
        /// <param name="cellModelListForPoint">节点字段集合</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> BatchInitCellModelForLoop(List<SegmentForConstruct> segmentListToAdd, string startCode, double distance, List<PointInfoForConstruct> pointList,
            List<CellModelInfoForPoint> cellModelListForPoint)
        {
            // The first point's parent is read from the database to give the start type and the
            // inherited loop details. Each new point gets one Loop segment per inherited detail,
            // appended to segmentListToAdd. startCode and startType then move forward, so with a
            // parent coded 5 and new codes 6 and 7 the segments run 5→6 and 6→7.
            List<CellModelInfoForSegment> cells = new List<CellModelInfoForSegment>();

            var rodPoint = _pointBll.GetSinglePointInfo(pointList[0].Parent);
            var startType = rodPoint.Type;
            //继承属性
            var endType = pointList[0].Type;
            //1.获取继承的LoopDetail
            var lastDetailList = _loopBll.GetInheritsLoopList(rodPoint.Id, startType, endType, true);
            var detailInheritList = _loopBll.ConvertLoopDetailToSegmentList(lastDetailList);

            //2.初始化线段序列信息对象
            for (var i = 0; i < pointList.Count; i++)
            {
                List<SegmentForConstruct> tempSegmentToAdd = new List<SegmentForConstruct>();
                for (var j = 0; j < lastDetailList.Count; j++)
                {
                    SegmentForConstruct itemSegmentInfo = new SegmentForConstruct
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = this.bMapPage.surveyID,
                        Type = SegmentDetailType.Loop
                    };
                    tempSegmentToAdd.Add(itemSegmentInfo);
                }
                segmentListToAdd.AddRange(tempSegmentToAdd);
                //3.获取点段头对应钉子字段信息
                var cellModelInfoForPoints = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                var pointCode = UtilsForBll.GetPointCode(cellModelInfoForPoints);
                // Expects a SUREY_TIME cell for every new point.
                var surveyTime = cellModelInfoForPoints.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                //4.处理继承
                List<CellModelInfoForSegment> tempCellLoopModel = _loopBll.InitCellModelForNextSegment(pointList[i], pointCode, startCode, startType, distance, surveyTime, ProjectName, tempSegmentToAdd, detailInheritList);
                startCode = pointCode;
                startType = pointList[i].Type;
                cells.AddRange(tempCellLoopModel);
            }
            return cells;
        }
        public List<CellModelInfoForSegment> BatchInitCellModelForPassage(List<SegmentForConstruct> segmentListToAdd, string startCode, double distance, List<PointInfoForConstruct> pointList,
     List<CellModelInfoForPoint> cellModelListForPoint)
        {
            // Same chain as BatchInitCellModelForLoop, but each point gets exactly one Passage
            // segment, with inherited details from the passage business layer.
            List<CellModelInfoForSegment> cells = new List<CellModelInfoForSegment>();

            var rodPoint = _pointBll.GetSinglePointInfo(pointList[0].Parent);
            var startType = rodPoint.Type;
            //继承属性
            var lastDetailList = _passageBll.GetInheritsSegmentList(rodPoint.Id, pointList[0].Type);
            var detailInheritList = _passageBll.ConvertPassageDetailToSegemntList(lastDetailList);

            //2.初始化线段序列信息对象
            for (var i = 0; i < pointList.Count; i++)
            {
                List<SegmentForConstruct> tempSegmentToAdd = new List<SegmentForConstruct>() {
                    new SegmentForConstruct
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = this.bMapPage.surveyID,
                        Type = SegmentDetailType.Passage
                    }
                };
                segmentListToAdd.AddRange(tempSegmentToAdd);

                //3.获取点段头对应钉子字段信息
                var cellModelInfoForPoints = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                var pointCode = UtilsForBll.GetPointCode(cellModelInfoForPoints);
                var surveyTime = cellModelInfoForPoints.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                //4.处理继承
                List<CellModelInfoForSegment> tempCellLoopModel = _passageBll.InitCellModelForNextSegment(pointList[i], pointCode, startCode, startType, distance, surveyTime, ProjectName, tempSegmentToAdd, detailInheritList);
                startCode = pointCode;
                startType = pointList[i].Type;
                cells.AddRange(tempCellLoopModel);
            }
            return cells;
        }


        /// <summary>
        /// 批量绘制地图元素
        /// </summary>
        /// <param name="pointList">节点集合</param>
        /// <param name="cellListForPoint">节点对应的钉子字段集合</param>
        /// <param name="cellListForSegment">段头对应的钉子字段集合</param>
        /// <param name="startCoor">开始绘制的位置</param>
        public void BatchDrawMapOverlays(List<PointInfoForConstruct> pointList, List<CellModelInfoForPoint> cellListForPoint,
            List<CellModelInfoForSegment> cellListForSegment, Coordinate startCoor)
        {
            // IsFinishedLoadData is false while drawing. Each point gets a pin, a line from the
            // previous coordinate (the first line starts at startCoor) and, except for
            // substations, a pile-code text. Every point id must be a key of mapLoopList, or the
            // dictionary indexer throws.
            bMapPage.IsFinishedLoadData = false;
            //初始化绑定的区段详情
            Dictionary<string, LoopDetailForConstruct> mapLoopList = _loopBll.InitBindingLoopDetail(cellListForSegment);

            //绘制点
            for (var i = 0; i < pointList.Count; i++)
            {
                Pin mapPin = _mapBll.InitPin(pointList[i], null, true);
                bMapPage.MapView.Pins.Add(mapPin);

                //初始化线段
                Coordinate endCoor = new Coordinate(pointList[i].Latitude, pointList[i].Longitude);
                LoopDetailForConstruct mapLoop = mapLoopList[pointList[i].Id];
                Polyline mapLine = _mapBll.InitMapLine(mapLoop, startCoor, endCoor);
                this.bMapPage.MapView.Polylines.Add(mapLine);
                startCoor = endCoor;

                var cellListForOneCoor = cellListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();

                var pointCode = UtilsForBll.GetPointCode(cellListForOneCoor);

                //变电站不展示杆号值
                if (pointList[i].Type != "substation")
                {
                    InitPileCodeList(pointList[i], pointCode);
                }
            }
            bMapPage.IsFinishedLoadData = true;
        }

        /// <summary>
        /// 新增或更新文字
        /// </summary>
        /// <param name="code">文字内容</param>
        /// <param name="point">关联线段id</param>
        /// <param name="bMapPage"></param>
        public void UpdateOrAddPileCode(string code, PointInfoForConstruct point, BaiduMapPage bMapPage)
        {
            // Blank codes change nothing. An existing Text with this point's Tag is updated in
            // place; otherwise a new one is added to the list and, at zoom 19 or more, to the map.
            if (string.IsNullOrWhiteSpace(code))
            {
                return;
            }
            //更新杆号文字
            var text = bMapPage.baiduMapViewModel.pileCodeList.Find(p => p.Tag as string == point.Id);
            if (text != null)
            {
                text.Content = code;
                return;
            }

            //增加杆号文字
            Text textTemp = new Text
            {
                TextColor = Color.Black,
                TextSize = 25,
                Coordinate = new Coordinate(point.Latitude, point.Longitude),
                Content = code,
                Tag = point.Id
            };
            bMapPage.baiduMapViewModel.pileCodeList.Add(textTemp);
            if (bMapPage.MapView.ZoomLevel - 19 >= 0)
            {
                bMapPage.MapView.Texts.Add(textTemp);
            }
        }
        /// <summary>
        /// 应用按钮点击 线段方向变化
        /// </summary>
        public SafeCommand BranchConfirmCommand => new SafeCommand(BranchConfirmHandle);

        #region 线段段头变化使用

        /// <summary>
        /// Works only after two points were chosen. Branch mode ends unless the relink was refused
        /// because both directions reach a substation.
        /// </summary>
        private void BranchConfirmHandle(object sender)
        {
            //当前有效节点点转换   2被1挂接
            if (_isCanSave == true)
            {
                ChangeSegmentDirection();
                if (_isExchangeStartId != true)
                {
                    UnBindingViewAndEvent();
                }
            }
        }
        public SafeCommand BranchCloseCommand => new SafeCommand(BranchCloseHandle);

        /// <summary>
        /// 关闭线段段头变化界面
        /// </summary>        
        public void BranchCloseHandle(object param)
        {
            // Leaves branch mode without changing any record.
            UnBindingViewAndEvent();
        }

        public void StartupBranch()
        {
            InitialBranchMapContext();
        }
        /// <summary>
        /// 初始化分支点界面
        /// </summary>
        /// <returns></returns>
        protected void InitialBranchMapContext()
        {
            //1:更新界面数据加载
            InitCommonEvent();
            //3：定义上下文
            bMapPage.MapView.BlankClicked += BranchModel_BlankClicked;
            // Normal handlers and location updates were detached first, and blank taps now reset
            // the branch selection.
            InitBranchModeView();
        }
        private void InitBranchModeView()
        {
            // IsBranchModel makes IsEnableDragEndingHandel refuse drag updates while relinking.
            _isSave = false;
            _isCanSave = false;
            mapPageModel.IsBranchModel = true;
            _isExchangeStartId = false;
            InitBranchModelPin();
            InitCommonView();
            this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.apply.png";
        }
        /// <summary>
        /// Detaches the normal handlers and location updates and attaches the branch blank-tap
        /// handler. InitialBranchMapContext does the same through InitCommonEvent.
        /// </summary>
        private void InitBranchModelEvent()
        {
            UnbindingMapEvent();
            bMapPage.MapView.BlankClicked += BranchModel_BlankClicked;
            bMapPage.MapView.LocationService.LocationUpdated -= bMapPage.LocationService_LocationUpdated;
        }

        public void BranchModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitBranchModelPin();
        }

        /// <summary>
        /// Restores highlighted images, clears the choice and asks for a start point again. It also
        /// clears the substation refusal.
        /// </summary>
        private void InitBranchModelPin()
        {
            _mapBll.RevertSelectedPointsImage(BranchedPinList);
            BranchedPinList.Clear();
            this.mapPageModel.TipsText = "请选择连接起点";
            this.mapPageModel.IsShowTips = true;
            _isSave = false;
            _isCanSave = false;
            _isExchangeStartId = false;
            this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.apply.png";
        }

        /// <summary>
        /// Picking stops after two points. Feature, transformer, house, crossarm and corner points
        /// are refused, and so are points whose Parent is "0".
        /// </summary>
        public void BranchPointSelected(Pin selectedPin)
        {
            if (_isSave || BranchedPinList.Count > 1)
            {
                return;
            }
            var errorMsgModel = new DisplayToastOptionModel("该点无法选择");
            var pointInfo = _pointBll.GetSinglePointInfo(selectedPin.Info.Id);

            if (pointInfo == null || pointInfo.Type == "feature"
                || pointInfo.Type == "transformer"
                || pointInfo.Type == "house"
                || pointInfo.Type == "crossarm"
                || pointInfo.Type == "corner"
                || pointInfo.Parent == "0")
            {
                AlertUtils.DisplayAlert(errorMsgModel);
                return;
            }
            //去重复选择 或者已经选择 就退出
            if (BranchedPinList.Exists(x => x == selectedPin) || BranchedPinList.Count > 1)
            {
                return;
            }
            // First pick: highlight the point and ask for the end point.
            if (BranchedPinList.Count == 0)
            {
                this.mapPageModel.TipsText = "请选择连接终点";
                //选择的钉子变化
                selectedPin.Image = _mapBll.GetCorrectedPinImageSource(pointInfo.Id, pointInfo.Type);
                BranchedPinList.Add(selectedPin);
            }
            else
            {
                // Second pick: any path between the two in nearTable means they are already
                // connected, so the pick is refused. Otherwise both are highlighted and apply is
                // enabled.
                var path = PathSearch.FindPath(BranchedPinList[0], selectedPin, nearTable);
                if (path != null && path.Count > 0)
                {
                    AlertUtils.DisplayAlert(errorMsgModel);
                    return;
                }
                PointInfoForConstruct pointInfo_1 = _pointBll.GetSinglePointInfo(selectedPin.Info.Id);
                selectedPin.Image = _mapBll.GetCorrectedPinImageSource(pointInfo_1.Id, pointInfo_1.Type);
                BranchedPinList.Add(selectedPin);
                this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.canapply.png";
                _isCanSave = true;
                this.mapPageModel.IsShowTips = false;
                canApply = true;
            }
        }

        /// <summary>
        /// 线段变化根据不同的情况进行 处理
        /// </summary>
        public void ChangeSegmentDirection()
        {
            // ExchangeStartId1 extends BranchedPinList with the second pick's ancestors and
            // returns true when that chain reaches a substation. In that case the picks are
            // swapped and the other chain is tried. If it also reaches a substation, the link is
            // refused and flagged.
            if (_isExchangeStartId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！"));
                return;
            }
            //判断2被1 挂接
            if (ExchangeStartId1())
            {
                var pin_1 = BranchedPinList[0];
                var pin_2 = BranchedPinList[1];
                BranchedPinList.Clear();
                BranchedPinList.Add(pin_2);
                BranchedPinList.Add(pin_1);
                if (ExchangeStartId1())
                {
                    _isExchangeStartId = true;

                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！"));
                    return;
                }
            }
            //正常流程

            ChangePointRelationSegmentDirection();
        }

        private bool ExchangeStartId1()
        {
            try
            {
                // Walks parent links through the map's pins, appending each ancestor not yet
                // listed. The walk ends with false when a parent is not on the map, or with true
                // at a substation.
                Pin endPin = BranchedPinList[1];
                //判断条件是不是终点已经在集合里面了,还是到变电站，直接反馈
                while (endPin != null)
                {
                    if ((endPin.BindingContext as PointInfoForConstruct).Type == "substation")
                    {
                        return true;
                    }
                    else
                    {
                        if (!BranchedPinList.Exists(x => x == endPin))
                        {
                            BranchedPinList.Add(endPin);
                        }
                        endPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.BindingContext != null && (x.BindingContext as PointInfoForConstruct).Id == (endPin.BindingContext as PointInfoForConstruct)?.Parent);
                    }
                }
            }
            catch (Exception ex)
            {
                var errorMsg = "method:ChangeSegmentDirection, details:ex:" + ex.Message + " Change Segment Direction failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
                throw ex;
            }
            return false;

        }
        private void ChangePointRelationSegmentDirection()
        {
            // Reverses the chain held in BranchedPinList, which is [first pick, second pick, its
            // ancestors...]. For [A, B, C, D], with B under C under D, the loop makes B a child of
            // A and C a child of B, rewiring their incoming lines and their PARENT and DISTANCE
            // cells. UpdateLastPointAndSegmentInfo then makes D a child of C. With only [A, B] the
            // loop does nothing and B becomes a child of A.
            var count = BranchedPinList.Count - 2;
            List<PointInfoForConstruct> updatePoints = new List<PointInfoForConstruct>();
            List<CellModelInfoForPoint> temp = new List<CellModelInfoForPoint>();
            for (var i = 0; i < count; i++)
            {
                PointInfoForConstruct startPoint = _pointBll.GetSinglePointInfo(BranchedPinList[i].Info.Id);
                PointInfoForConstruct endPoint = _pointBll.GetSinglePointInfo(BranchedPinList[i + 1].Info.Id);

                //1.更新地图编辑项目
                UpdateMapLineAndSaveSegemnt(startPoint, endPoint);
                endPoint.Parent = startPoint.Id;
                updatePoints.Add(endPoint.CopyModel());
                //更新父级距离
                var cellList = _pointBll.GetCellModelByMainId(endPoint.Id);
                cellList.Find(x => x.Key == "PARENT").FormValue = startPoint.Id;
                // DISTANCE is measured between the two pins' map coordinates.
                cellList.Find(x => x.Key == "DISTANCE").FormValue = UtilsForBll.GetDistanceForPoint(BranchedPinList[i].Coordinate, BranchedPinList[i + 1].Coordinate).ToString();
                temp.AddRange(cellList);
            }
            //3.更新勘察点记录表
            _pointBll.InsertAllPointInfo(updatePoints, temp);
            //更新最后的节点和线段配置表
            UpdateLastPointAndSegmentInfo();
        }
        private void UpdateLastPointAndSegmentInfo()
        {
            //正常点的信息
            PointInfoForConstruct startPoint = _pointBll.GetSinglePointInfo(BranchedPinList.Last().Info.Id);
            // The last chain element had no parent on the map, so its old incoming segment is
            // deleted and a new one from the second-to-last element is built with inherited loop
            // details.
            PointInfoForConstruct endPoint = _pointBll.GetSinglePointInfo(BranchedPinList[BranchedPinList.Count - 2].Info.Id);

            //1.更新钉子字段信息表
            List<CellModelInfoForPoint> cellModel = _pointBll.GetCellModelByMainId(startPoint.Id);
            cellModel.Find(x => x.Key == "PARENT").FormValue = endPoint.Id;
            cellModel.Find(x => x.Key == "DISTANCE").FormValue = UtilsForBll.GetDistanceForPoint(BranchedPinList[BranchedPinList.Count - 2].Coordinate, BranchedPinList.Last().Coordinate).ToString();

            //2.获取关联的继承信息
            //2.0获取继承详情

            var loopDetailList = _loopBll.GetInheritsLoopList(endPoint.Id, endPoint.Type, startPoint.Type, true);
            PassageDetailForConstruct detailPassage = new PassageDetailForConstruct();
            // Passage details are inherited for cable, electric, corner and substation ends, but a
            // passage segment is saved only for electric and cable.
            if (startPoint.Type == "cable" || startPoint.Type == "electric"
                || startPoint.Type == "corner" || startPoint.Type == "substation")
            {
                detailPassage = _passageBll.GetInheritsSegmentList(endPoint.Id, startPoint.Type);
            }
            //2.1删除原段头
            _loopBll.DeleteSegmentByEndId(startPoint.Id);
            //2.2 添加段头
            List<CellModelInfoForPoint> cellModelForPointNew = _pointBll.GetCellModelByMainId(endPoint.Id);
            var type = endPoint.Type;
            var endType = startPoint.Type;
            var surveyId = cellModel.FirstOrDefault(x => x.Key == "SUREY_ID");
            List<SegmentForConstruct> segmentList = _loopBll.FillSegmentListInfo(surveyId.FormValue, loopDetailList.Count);
            loopDetailList = _loopBll.FillCellSegmentListInfo(cellModelForPointNew, cellModel, loopDetailList, segmentList, ProjectName, type, endType);
            List<LoopDetailForConstruct> loopDetailMap = _loopBll.SaveLoopInfo(segmentList, loopDetailList);
            LoopDetailForConstruct mapsegment = _loopBll.GetMapSegment(loopDetailMap);
            // Only a segment that GetMapSegment returns is drawn.
            if (mapsegment != null)
            {
                _mapBll.AddSegentment(mapsegment, bMapPage.MapView.Pins, bMapPage.MapView.Polylines);
            }

            //2.3 如果头点或者尾点为地下电缆或者电缆转角继续更新线段详情,更新6个表
            //1。更新detailpassager

            if (startPoint.Type == "electric" || startPoint.Type == "cable")
            {
                SegmentForConstruct segmentPassage = _passageBll.InitialSegmentInfo(surveyId.FormValue, SegmentDetailType.Passage);
                detailPassage = _passageBll.FillCellSegmentListInfoPassage(cellModelForPointNew, cellModel, detailPassage, segmentPassage, ProjectName, type, endType);
                _passageBll.SavePassageInfo(segmentPassage, detailPassage);
            }
            //4更新勘察点详情表
            //先更新坐标
            List<PointInfoForConstruct> pointList = new List<PointInfoForConstruct>();
            // The parent and the changed cells are saved last.
            startPoint.Parent = endPoint.Id;
            pointList.Add(startPoint);
            _pointBll.InsertAllPointInfo(pointList, cellModel);

            //5更新序列归属
            _isExchangeStartId = false;
        }
        /// <summary>
        /// Every map line ending at endPoint is re-anchored at startPoint: its first coordinate,
        /// StartId, StartType, StartCode and LineLength change in place, and the same start data is
        /// then saved. StartType is looked up in PointTypeConsts.PointTypes, which needs an entry
        /// for startPoint.Type.
        /// </summary>
        private void UpdateMapLineAndSaveSegemnt(PointInfoForConstruct startPoint, PointInfoForConstruct endPoint)
        {

            //3获取地图上的终点线段
            List<CellModelInfoForPoint> cellModelForPoint = _pointBll.GetCellModelByMainId(startPoint.Id);
            //获取坐标
            Coordinate startCord = new Coordinate(startPoint.Latitude, startPoint.Longitude);
            Coordinate endCord = new Coordinate(endPoint.Latitude, endPoint.Longitude);
            LoopDetailForConstruct loopModel = new LoopDetailForConstruct
            {
                StartId = startPoint.Id,
                StartType = PointTypeConsts.PointTypes[startPoint.Type],
                StartCode = UtilsForBll.GetPointCode(cellModelForPoint),
                LineLength = UtilsForBll.GetDistanceForPoint(startCord, endCord).ToString(),
                EndId = endPoint.Id
            };
            //更新地图

            foreach (Polyline item in bMapPage.MapView.Polylines.Where(x => (x.BindingContext as LoopDetailForConstruct)?.EndId == endPoint.Id))
            {
                item.Points[0] = startCord;
                ((item.BindingContext as LoopDetailForConstruct).StartId,
               (item.BindingContext as LoopDetailForConstruct).StartType,
               (item.BindingContext as LoopDetailForConstruct).StartCode)
               = (loopModel.StartId, loopModel.StartType, loopModel.StartCode);
                (item.BindingContext as LoopDetailForConstruct).LineLength = loopModel.LineLength;
            }
            //更新数据表
            _loopBll.UpdateStartPointInfoBySegmentDetail(loopModel);
        }
        #endregion
        #region 杆塔矫正使用
        public SafeCommand CorrectConfirmCommand => new SafeCommand(ApplyHandle);

        /// <summary>
        /// 应用按钮点击
        /// </summary>
        public void ApplyHandle(object param)
        {
            // Needs a completed selection. The MOVE kind also needs a network connection.
            try
            {
                if (!canApply) { return; }
                if (!CrossConnectivity.Current.IsConnected && correctedType == ((int)Corrected.MOVE))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请打开网络后进行矫正！"));
                    return;
                }
                var mapPins = bMapPage.MapView.Pins;
                // The selected pins are copied, so clearing correctedPinList later leaves the
                // command's own list intact.
                List<Pin> selected = new List<Pin>();
                foreach (var item in correctedPinList)
                {
                    selected.Add(item);
                };
                var cmd = new ApplyCommand
                {
                    type = correctedType,
                    nearTbl = nearTable,
                    mapPins = mapPins,
                    selected = selected,
                    mapLines = bMapPage.MapView.Polylines,
                    codeTextList = pileCodeList,
                    routeSearch = bMapPage.MapView.RouteSearchService,
                    bmapViewModel = bMapPage.baiduMapViewModel,
                    isAwait = false
                };

                // The command is executed, then recorded for undo. When isAwait is still false
                // after Excute, the tips and buttons are reset at once.
                cmd.Excute();
                commandService.RecordingCommand(cmd);

                if (!cmd.isAwait)
                {
                    InitTipsAndButton();
                }
            }
            catch (Exception ex)
            {
                var errorMsg = "method:ApplyHandle, ex:" + ex.Message + " Apply Handle";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        public SafeCommand CorrectRevokeCommand => new SafeCommand(UndoHandle);

        /// <summary>
        /// 撤销按钮点击
        /// </summary>
        public void UndoHandle(object param)
        {
            // Undoes the latest correction and clears the selection.
            if (!canUndo)
            {
                return;
            }
            commandService.Undo();
            InitCorrectModelPin();
        }
        public SafeCommand CorrectCloseCommand => new SafeCommand(ExitHandle);

        /// <summary>
        /// 窗口退出按钮点击
        /// </summary>
        public async void ExitHandle(object param)
        {
            // With nothing to undo, the mode simply closes. Otherwise the user saves, discards or
            // cancels; cancelling or dismissing keeps the mode open.
            if (commandService.GetUndoLength() == 0)
            {
                UnBindingViewAndEvent();
                return;
            }
            var buttonText = new string[] { "保存", "不保存" };
            var dr = await Application.Current.MainPage.DisplayActionSheet("是否保存矫正结果?", "取消", null, buttonText);
            if (dr == null || dr == "取消") { return; }
            List<PointInfoForConstruct> alterPoints = new List<PointInfoForConstruct>();
            while (commandService.GetUndoLength() != 0)
            {
                if (dr == buttonText[0])//保存
                {
                    // Saving pops every command from the concrete undo stack and collects each
                    // changed point once. Discarding undoes the commands one by one.
                    foreach (var item in ((ApplyCommand)((BnsCommandService)commandService).undoStack.Pop()).selected)
                    {
                        PointInfoForConstruct pointInfo = (PointInfoForConstruct)item.BindingContext;
                        bool pass = alterPoints.Exists(x => (x.Id == pointInfo.Id));
                        if (!pass)
                        {
                            alterPoints.Add(pointInfo);
                        }
                    }
                }
                else//不保存  
                {
                    commandService.Undo();
                }
            }

            // Each saved point gets its entity and coordinate cells written, its connected lines
            // redrawn and its distances recomputed.
            foreach (PointInfoForConstruct point in alterPoints)
            {

                _pointBll.SavePointEntity(point);
                _pointBll.SaveCellModelForPointCoordinate(point, false);
                if (bMapPage.MapView.Polylines == null)
                {
                    return;
                }
                List<Polyline> mapline = bMapPage.MapView.Polylines.Where(x => x.BindingContext != null && ((x.BindingContext as SegmentDetailForConstruct).EndId == point.Id || (x.BindingContext as SegmentDetailForConstruct).StartId == point.Id)).ToList();
                _mapBll.UpdatePolylines(mapline);
                new MapViewModelForEvent().CalculateDistanceAgain(point);
            }
            UnBindingViewAndEvent();
        }
        public SafeCommand CorrectResetCommand => new SafeCommand(ResetHandle);

        /// <summary>
        /// 杆线重置按钮点击
        /// </summary>
        public async void ResetHandle(object param)
        {

            // After confirmation, undo is disabled and the points needing reset are fetched.
            var isReset = await Application.Current.MainPage.DisplayAlert("提示", "是否重置为最初状态?", "是", "否");
            if (!isReset)
            {
                return;
            }
            canUndo = false;
            var pointInfo = _pointBll.GetNeedResetPointList(bMapPage.surveyID);//需要重置的集合
            // With no stored reset data, every recorded command is undone and the service is
            // reset.
            if (pointInfo == null || pointInfo.Count == 0)
            {
                while (commandService.GetUndoLength() != 0)
                {
                    commandService.Undo();
                }
                commandService.Reset();
                InitCorrectModelPin();
                return;
            }
            // Ids are quoted, with embedded quotes doubled, and joined: ab and c'd become
            // 'ab','c''d'.
            var idlist0 = pointInfo.Select(c => "'" + c.Id?.Replace("'", "''") + "'")?.ToList();
            var idlist = string.Join(",", idlist0);
            pointInfo = _pointBll.ResetCoordinateAndGetPoint(idlist);
            // Each reset point's pin and bound object take the reset coordinate, then its lines,
            // code text and distances follow.
            foreach (PointInfoForConstruct point in pointInfo)
            {
                _pointBll.SaveCellModelForPointCoordinate(point, false);
                Pin cor = bMapPage.MapView.Pins.FirstOrDefault(x => (x.BindingContext as PointInfoForConstruct)?.Id == point.Id);
                Coordinate coor = new Coordinate(point.Latitude, point.Longitude);
                cor.Coordinate = coor;
                PointInfoForConstruct typePoint = (PointInfoForConstruct)cor.BindingContext;
                typePoint.Latitude = coor.Latitude;
                typePoint.Longitude = coor.Longitude;

                //更新与此点关联的线条的坐标
                _mapBll.UpdateUnionLineCoordinate(point.Id, coor, bMapPage.MapView.Polylines);
                _mapBll.UpdatePointCodeText(typePoint, pileCodeList);
                //更新每个点的详情字段
                if (bMapPage.MapView.Polylines == null)
                {
                    return;
                }
                List<Polyline> mapline = bMapPage.MapView.Polylines.Where(x => x.BindingContext != null && ((x.BindingContext as SegmentDetailForConstruct).EndId == point.Id || (x.BindingContext as SegmentDetailForConstruct).StartId == point.Id)).ToList();
                _mapBll.UpdatePolylines(mapline);
                new MapViewModelForEvent().CalculateDistanceAgain(point);
            }
            var listId = pointInfo.Select(c => c.Id).ToList();
            // Transformers tied to reset points move after all rods are in place, and then the
            // undo service is reset.
            _mapBll.UpdateUnionTransformerPosition(listId, bMapPage.MapView.Pins);
            commandService.Reset();
            InitCorrectModelPin();
        }

        public void Startup(int type)
        {
            // The type is stored before the mode opens, because ApplyHandle reads it.
            correctedType = type;
            InitialMapContext();
        }
        /// <summary>
        /// 初始化线段段头部分
        /// </summary>
        /// <returns></returns>
        protected void InitialMapContext()
        {
            //1:更新界面数据加载
            InitCommonEvent();
            //3：定义上下文
            bMapPage.MapView.BlankClicked += CorrctedModel_BlankClicked;
            // Blank taps now reset the correction selection.
            InitCorrectModeView();
        }
        private void InitCorrectModeView()
        {
            // IsCorrectedModel makes IsEnableDragEndingHandel refuse drag updates during
            // correction.
            mapPageModel.IsCorrectedModel = true;
            InitCorrectModelPin();
            InitCommonView();
        }

        /// <summary>
        /// 选中杆塔
        /// </summary>
        /// <param name="selectedPin"></param>
        public void CorrectPointSelected(Pin selectedPin)
        {
            // A tap after an applied selection (canApply false with two or more pins) clears that
            // selection first.
            if (!canApply && correctedPinList.Count >= 2)
            {
                _mapBll.RevertSelectedPointsImage(correctedPinList);
                correctedPinList.Clear();
            }

            // Feature, transformer and house points cannot be corrected.
            PointInfoForConstruct pointInfo = (PointInfoForConstruct)selectedPin.BindingContext;
            if (pointInfo == null || pointInfo.Type == "feature"
                || pointInfo.Type == "transformer"
                || pointInfo.Type == "house")
            {
                return;
            }
            // Repeat taps, and taps once two or more pins are chosen, are ignored.
            if (correctedPinList.Exists(x => x == selectedPin) || correctedPinList.Count > 1)
            {
                return;
            }
            if (correctedPinList.Count == 0)
            {
                this.mapPageModel.TipsText = "请选择校正终点";
                //选择的钉子变化
                selectedPin.Image = _mapBll.GetCorrectedPinImageSource(pointInfo.Id, pointInfo.Type);
                correctedPinList.Add(selectedPin);
            }
            else
            {
                // Exactly one path must join the two picks. Every pin on it not yet chosen is
                // highlighted and added, so with path A, B, C, D from start A the list becomes A,
                // B, C, D.
                IList<IList<Pin>> path = PathSearch.FindPath(correctedPinList[0], selectedPin, nearTable);
                if (path.Count != 1)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择"));
                    return;
                }
                foreach (Pin pin in path[0].Where(x => !correctedPinList.Contains(x)))
                {
                    PointInfoForConstruct correctPointInfo = (PointInfoForConstruct)pin.BindingContext;
                    pin.Image = _mapBll.GetCorrectedPinImageSource(correctPointInfo.Id, correctPointInfo.Type);
                    correctedPinList.Add(pin);
                    this.mapPageModel.CorrectSaveImageName = "JaltaTor.Common.Images.canapply.png";
                }
                this.mapPageModel.IsShowTips = false;
                canApply = true;
            }
        }

        /// <summary>
        /// 点空白地图响应事件，主要是取消界面菜单（长按菜单）
        /// </summary>
        public void CorrctedModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            // A blank tap restores highlighted images and clears the selection.
            InitCorrectModelPin();
        }
        /// <summary>
        /// 初始化杆塔矫正状态
        /// </summary>
        /// <returns></returns>
        public void InitCorrectModelPin()
        {
            _mapBll.RevertSelectedPointsImage(correctedPinList);
            correctedPinList.Clear();
            InitTipsAndButton();
        }
        /// <summary>
        /// 初始化提示部分
        /// </summary>
        public void InitTipsAndButton()
        {
            try
            {
                // Resets the tip and disables apply. canUndo follows the undo stack: the undo icon
                // switches to its active image at exactly one command and back to the inactive one
                // at zero.
                this.mapPageModel.TipsText = "请选择校正起点";
                this.mapPageModel.IsShowTips = true;
                canApply = false;
                canUndo = commandService.GetUndoLength() != 0;
                if (commandService.GetUndoLength() == 1)
                {
                    this.mapPageModel.CorrectCancelImageName = "JaltaTor.Common.Images.canundo.png";
                }
                else if (!canUndo)
                {
                    this.mapPageModel.CorrectCancelImageName = "JaltaTor.Common.Images.undo.png";
                }
                this.mapPageModel.CorrectSaveImageName = "JaltaTor.Common.Images.apply.png";
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
        }
        private void InitCommonView()
        {
            // Prepares either mode: tip view, hidden controls, a cleared page, the center and
            // distance overlays removed, and dragging disabled. nearTable is built from the pins
            // present now.
            InitTipsView();
            mapPageModel.LocationBtnBool = false;
            mapPageModel.IsShowRightSidebar = false;
            mapPageModel.IsSurveyMode = false;
            InitialPageClick();
            bMapPage.MapView.Pins.Remove(bMapPage.centerPin);
            bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
            bMapPage.MapView.Polylines.Remove(bMapPage.distanceLine);
            bMapPage.MapView.Texts.Remove(bMapPage.distanceText);
            bMapPage.distanceLine = new Polyline();
            bMapPage.distanceText = new Text();
            foreach (Pin pin in bMapPage.MapView.Pins)
            {
                pin.Draggable = false;
            }

            nearTable = PathSearch.BuildNearTable(bMapPage.MapView.Pins);
        }
        /// <summary>
        /// 初始化杆塔矫正和线段段头的公共事件
        /// </summary>
        private void InitCommonEvent()
        {
            // Location updates are detached along with the normal handlers while a mode runs.
            UnbindingMapEvent();
            bMapPage.MapView.LocationService.LocationUpdated -= bMapPage.LocationService_LocationUpdated;
        }
        /// <summary>
        /// 取消矫正界面
        /// </summary>
        private void UnBindingViewAndEvent()
        {
            // Leaves correction or branch mode. It detaches the mode's blank-tap handler,
            // reattaches location updates and normal handlers, restores images and flags, puts the
            // center pin and circle back, and re-enables dragging.
            if (mapPageModel.IsCorrectedModel)
            {
                bMapPage.MapView.BlankClicked -= CorrctedModel_BlankClicked;
            }
            else if (mapPageModel.IsBranchModel)
            {
                bMapPage.MapView.BlankClicked -= BranchModel_BlankClicked;
            }
            bMapPage.MapView.LocationService.LocationUpdated += bMapPage.LocationService_LocationUpdated;
            InitMapEvent();
            //取消杆塔选中---> 还原杆塔图片
            if (mapPageModel.IsCorrectedModel)
            {
                _mapBll.RevertSelectedPointsImage(correctedPinList);
                correctedPinList.Clear();
            }
            else if (mapPageModel.IsBranchModel)
            {
                _mapBll.RevertSelectedPointsImage(BranchedPinList);
                BranchedPinList.Clear();
            }
            this.mapPageModel.TipsText = string.Empty;
            this.mapPageModel.IsShowTips = false;
            this.mapPageModel.IsCorrectedModel = false;
            this.mapPageModel.IsBranchModel = false;
            this.mapPageModel.LocationBtnBool = true;
            this.mapPageModel.IsShowRightSidebar = true;
            this.mapPageModel.IsSurveyMode = true;
            InitialMapCenterPin(bMapPage.localPosition);
            bMapPage.MapView.Pins.Add(bMapPage.centerPin);
            bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
            bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
            // lastPoint is replaced by the pin's bound object with the same id, so it refers to
            // the object now on the map.
            bMapPage.MapView.Pins?.Where(x => x.BindingContext != null)?.ToList()?.ForEach(x =>
            {
                if (bMapPage.lastPoint?.Id == (x.BindingContext as PointInfoForConstruct).Id)
                {
                    bMapPage.lastPoint = x.BindingContext as PointInfoForConstruct;
                }
                x.Draggable = true;
            });
        }
        private void InitTipsView()
        {
            // The tips view is created once and reused by both modes.
            if (mapPageModel.CornerView != null)
            {
                return;
            }
            mapPageModel.CornerView = new CornredView
            {
                HorizontalOptions = LayoutOptions.Center,
                BorderRadius = 4,
                BorderColor = Color.FromRgba(100, 100, 100, 200),
                BackgroundColor = Color.FromRgba(255, 255, 255, 00),
                HeightRequest = 40,
                WidthRequest = 150
            };
        }
        #endregion
    }
    #endregion
}
