/*
 * Shows a project's survey points as pins on a map page and lets the user open a point's details,
 * navigate to it or recentre on the device location. The constructor loads the pins, hooks the
 * map's blank-area tap, and then on the main thread may start a chain of custom-data downloads.
 * Each download step pushes a loading modal, sends a request through HandleHttp, and in its
 * callback saves the result or logs the error, pops the modal and starts the next step. The order
 * is material, then pending scheme deletions, then schemes. The currently selected point in
 * curPoint is shared by the detail panel, navigation and the project-detail jump.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.BLL;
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
using Com.Caltadex.ConstructApp.FormViews;
using IMapBLL = Com.Caltadex.ConstructApp.BLL.IMapBLL;
using MapBLL = Com.Caltadex.ConstructApp.BLL.MapBLL;
using ProjectBLL = Com.Caltadex.ConstructApp.BLL.ProjectBLL;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// View model for BaiduMapSurveyPage. Its map view, content and pin panel are fetched from
    /// BeanFactory as fields are initialised, so that page must already be registered there before
    /// this class is constructed.
    /// </summary>
    public class BaiduMapSurveyViewModel : BaseViewModels
    {
        private readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private readonly ISurveyBLL _surveyBLL = SurveyBLL.GetInstance();
        public SurveyMapModel pageModel { get; set; }
        public BaiduMapSurveyPage SurveyMapPage = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage));
        private readonly View context = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage)).Content;
        /// <summary>
        /// The sliding point-detail panel. Point_Clicked moves it up and HideView moves it back to
        /// its resting position.
        /// </summary>
        private readonly RelativeLayout ViewPinLayout = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage)).Content.FindByName<RelativeLayout>("ViewPinLayout");
        private readonly BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapSurveyViewModel));

        /// <summary>
        /// Pins and event hooks are set up first. The modal pop and the optional download then run
        /// later on the main thread, so the page can appear before any network traffic starts.
        /// </summary>
        public BaiduMapSurveyViewModel()
        {
            pageModel = new SurveyMapModel();
            InitMapData();
            InitMapEvent();
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                // The custom-data sync is skipped when the shared BaiduMapPage's surveyState is
                // any of the seven listed codes, or when IS_UPDATE_CUST_DATA is false. Only a
                // successful scheme download clears that flag, so any failed run is retried the
                // next time this view model is built.
                if (bMapPage.surveyState != "16" && bMapPage.surveyState != "12" 
                                                 && bMapPage.surveyState != "17" && bMapPage.surveyState != "11"
                                                 && bMapPage.surveyState != "13" && bMapPage.surveyState != "14"
                                                 && bMapPage.surveyState != "15"
                                                 && AppVersionConfig.IS_UPDATE_CUST_DATA)
                {
                    DownloadCusMaterial();
                }
            });
        }

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        public void InitMapData()
        {
            try
            {
                pageModel.TitleName = SurveyMapPage.TitleName;

                // With no project id, only the title is set. The map keeps its previous centre and
                // zoom, and no pins are added.
                if (SurveyMapPage.ProjectId == null)
                {
                    return;
                }

                List<ProjectPointInfo> pointList = _surveyBLL.GetProjectPoints(SurveyMapPage.ProjectId);

                // Only points with both coordinates exactly 0 are dropped, because these count as
                // having no position. For example, (0, 0) is removed but (0, 116.4) is kept.
                pointList = pointList?.Where(X => X.Latitude != 0.0 || X.Longitude != 0.0).ToList();
                
                // Map properties and pins are changed on the main thread. The point list is
                // captured by the lambda, so it must not be reassigned after this point.
                Device.BeginInvokeOnMainThread(() =>
                {

                    // The map centres on the first point that has a position. If there is none, it
                    // uses the page's current local position. The zoom is then fixed at 15 either
                    // way.
                    if (pointList?.Count > 0)
                    {
                        SurveyMapPage.SurveyMapView.Center = new Coordinate(pointList[0].Latitude, pointList[0].Longitude);
                    }
                    else
                    {
                        SurveyMapPage.SurveyMapView.Center = SurveyMapPage.localPosition;
                    }

                    SurveyMapPage.SurveyMapView.ZoomLevel = 15;

                    AddProjectPoints(pointList);
                    
                });
            }
            catch (Exception ex)
            {
                string msg = "method:InitMapData, details:ex:" + ex.Message + " Init map data failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }

        /// <summary>
        /// 添加指针
        /// </summary>
        /// <param name="projectPoints">项目点集合</param>
        private void AddProjectPoints(List<ProjectPointInfo> projectPoints)
        {
            try
            {
                if (projectPoints == null || projectPoints.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < projectPoints.Count; i++)
                {
                    // Each pin gets the same click handler. Point_Clicked relies on the pin's
                    // BindingContext being the ProjectPointInfo it represents.
                    Pin pin = _mapBll.InitPin(projectPoints[i]);

                    pin.Clicked += Point_Clicked;

                    SurveyMapPage.SurveyMapView.Pins.Add(pin);
                }
            }
            catch (Exception ex)
            {
                string msg = "method:AddPoints, ex:" + ex.Message + " Add points failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }


        /// <summary>
        /// 返回
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                // Each time this getter is read it creates a new SafeCommand. The same is true of
                // the other command properties here.
                return new SafeCommand(FinishHandle);
            }
        }
                
        /// <summary>
        /// 放大
        /// </summary>
        public SafeCommand ZoomInCommand
        {
            get
            {
                return new SafeCommand(ZoomInHandle);
            }
        }

        /// <summary>
        /// 放大处理
        /// </summary>
        /// <param name="param"></param>
        private void ZoomInHandle(object param)
        {
            // The zoom level is changed by one step with no limit applied here. Any clamping is
            // left to the map control.
            SurveyMapPage.SurveyMapView.ZoomLevel++;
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
        /// 缩小处理
        /// </summary>
        /// <param name="param"></param>
        private void ZoomOutHandle(object param)
        {
            SurveyMapPage.SurveyMapView.ZoomLevel--;
        }

        /// <summary>
        /// 定位
        /// </summary>
        public SafeCommand LocalRefreshCommand
        {
            get
            {
                return new SafeCommand(LocationReFreshHandle);
            }
        }

        /// <summary>
        /// 定位处理
        /// </summary>
        /// <param name="param"></param>
        private async void LocationReFreshHandle(object param)
        {
            // The detail panel is closed and the navigation guard is reset before the GPS check.
            // This happens even when the check fails.
            HideView();
            isClickedConfirm = false;
            try
            {
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }
                SurveyMapPage.SurveyMapView.LocationService.Start();
                // The map centres on whatever localPosition holds right after the location service
                // starts.
                SurveyMapPage.SurveyMapView.Center = new Coordinate(SurveyMapPage.localPosition.Latitude, SurveyMapPage.localPosition.Longitude);
            }
            catch (Exception ex)
            {
                string msg = "method:LocationHandle, details:ex:" + ex.Message + " Location handle failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }

        /// <summary>
        /// 滑滚
        /// </summary>
        public SafeCommand SlideCommand
        {
            get
            {
                return new SafeCommand(SlideHandle);
            }
        }

        /// <summary>
        /// 滑滚
        /// </summary>
        /// <param name="param"></param>
        private void SlideHandle(object param)
        {
            // Any open pin panel is closed first, so the panel and the right-hand panel are never
            // shown together by this command.
            HideView();
            pageModel.IsShowRightPanel = true;
            
        }
        public SafeCommand NavigationCommand
        {
            get
            {
                return new SafeCommand(NavigationHandle);
            }
        }

        /// <summary>
        /// 导航
        /// </summary>
        /// <param name="param"></param>
        private async void NavigationHandle(object param)
        {
            // Navigation is ignored while isClickedConfirm is true. LocationReFreshHandle resets
            // that flag.
            if (isClickedConfirm) return;
            if (!AppNatureProxy.GetInstance().IsOpenGPS())
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                return;
            }
            string action = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet("请选择", "取消", null, "百度地图", "高德地图");
            // A null action, or the cancel button's text, ends the command. Any other value is the
            // chosen app's label, which is passed unchanged to StartNavigation.
            if (action == null || action == "取消") return;

            IMapNavigation mapNavigation = new MapNavigation();
            mapNavigation.StartNavigation(action, InitNaviParam());

        }
        
        /// <summary>
        /// 初始化导航所需参数
        /// </summary>
        /// <returns></returns>
        private NavigationParam InitNaviParam()
        {
            // The destination is read from curPoint, so a pin must have been clicked before this
            // runs.
            NavigationParam navigationParam = new NavigationParam();
            Coordinate originPosition = new Coordinate(SurveyMapPage.localPosition.Latitude, SurveyMapPage.localPosition.Longitude);
            Coordinate destPosition = new Coordinate(curPoint.Latitude, curPoint.Longitude);
            // When the survey coordinate type equals the integer value of
            // SurveyCoordEnum.WithBaiDu as a string, both ends are converted from BD-09 to GCJ-02.
            // Otherwise the coordinates are passed through as they are.
            if (SurveyMapPage?.surveyCoordType == ((int)SurveyCoordEnum.WithBaiDu).ToString())
            {
                originPosition = CoordinateUtils.Bd09ConvertToGcj02(originPosition);
                destPosition = CoordinateUtils.Bd09ConvertToGcj02(destPosition);
            }
            navigationParam.OriginLat = originPosition.Latitude.ToString();
            navigationParam.OriginLng = originPosition.Longitude.ToString();
            navigationParam.DestLat = destPosition.Latitude.ToString();
            navigationParam.DestLng = destPosition.Longitude.ToString();
            return navigationParam;
        }

        /// <summary>
        /// 销毁地图事件
        /// </summary>
        public void UnbindingMapEvent()
        {
            // Undoes the BlankClicked subscription made in InitMapEvent. Until it runs, the map
            // view keeps this view model reachable through that handler.
            SurveyMapPage.SurveyMapView.BlankClicked -= MapView_BlankClicked;
        }



        /// <summary>
        /// 地图空白处事件
        /// </summary>
        private void MapView_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            HideView();

        }

        /// <summary>
        /// 初始化地图事件
        /// </summary>
        private void InitMapEvent()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Tapping empty map space closes the detail panel through HideView. The scale bar
                // is shown and the built-in user-location marker is hidden.
                SurveyMapPage.SurveyMapView.BlankClicked += MapView_BlankClicked;
                SurveyMapPage.SurveyMapView.ShowScaleBar = true;
                SurveyMapPage.SurveyMapView.ShowUserLocation = false;
            });
        }

        /// <summary>
        /// 项目点指针点击事件
        /// </summary>
        public void Point_Clicked(object sender, EventArgs e)
        {
            // The sender must be a Pin whose BindingContext is a ProjectPointInfo. Any other
            // sender makes the casts throw.
            ProjectPointInfo clickPoint = (ProjectPointInfo)((Pin)sender).BindingContext;

            pageModel.Name = clickPoint.Name;
            // Batch, year and voltage hold raw codes, which are turned into display text through
            // the projectMeta metadata under the given keys.
            pageModel.Batch = MetaDataUtils.GetSurveyMetaDataByKey(clickPoint.Batch, "projectMeta", "PC");
            pageModel.Year = MetaDataUtils.GetSurveyMetaDataByKey(clickPoint.Year, "projectMeta", "NF");
            pageModel.Voltage = MetaDataUtils.GetSurveyMetaDataByKey(clickPoint.Voltage, "projectMeta", "DYDJ");
            curPoint = clickPoint;

            // The panel slides up by 287 units over 400 ms to show the selected point's details.
            ViewPinLayout.TranslateTo(0, -287, 400);

        }

        private ProjectPointInfo curPoint;

        /// <summary>
        /// Closes the detail panel and the right-hand panel. It also resets the map's height to the
        /// content height minus 50, and slides the pin panel back to offset 0 over 50 ms.
        /// </summary>
        public void HideView()
        {
            ((Map)context.FindByName("surveyMapView")).HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            ViewPinLayout.TranslateTo(0, 0, 50);
            pageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 查看一处一表
        /// </summary>
        public SafeCommand ViewProjectCommand
        {
            get
            {
                return new SafeCommand(ViewProjectHandle);
            }
        }

        /// <summary>
        /// Navigation guard checked by NavigationHandle.
        /// </summary>
        bool isClickedConfirm = false;
        /// <summary>
        /// 查看一处一表
        /// </summary>
        /// <param name="param"></param>
        private void ViewProjectHandle(object param)
        {
            // The loading modal is pushed on the main thread, while the data lookup runs in the
            // background task below.
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PushCustomModal("数据加载中...", 160, 100);
            });

            Task.Run(() =>
            {
                // Loads the zone detail for the selected point by its id. The result's fields
                // configure the BaiduMapPage instance fetched below.
                ZoneInfoDetailForConstruct zoneInfoDetail = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(curPoint.Id);

                // The survey page is closed before the BaiduMapPage is set up and pushed.
                SurveyMapPage.CloseView();
                BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                bMapPage.surveyID = zoneInfoDetail.SurveyId;
                bMapPage.surveyState = zoneInfoDetail.SurveyStateValue;
                bMapPage.surveyRange = zoneInfoDetail.MovingRange;
                bMapPage.zoneID = zoneInfoDetail.MainId;
                bMapPage.surveyCoordType = zoneInfoDetail.SurveyCoordType;
                // These flags tell BaiduMapPage that it is being opened from this survey map. They
                // also tell it that it has not yet loaded data and should not recentre as on a
                // first entry.
                bMapPage.isRefreshMapCenter = false;
                bMapPage.isFirstEntryMapView = false;
                bMapPage.IsFinishedLoadData = false;
                bMapPage.isSurveyMapEntry = true;
                bMapPage.CityGroupId = zoneInfoDetail.CityId;
                bMapPage.projectType = SurveyMapPage.ProjectType;
                // The page on top of the navigation stack is read from the background thread. It
                // is then handed to Push on the main thread along with the configured map page.
                Page uppage = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack[Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count - 1];
                Device.BeginInvokeOnMainThread(() =>
                {
                    Push(bMapPage, uppage);
                });
            });
        }

        #region 自定义物料

        /// <summary>
        /// First callback of the sync chain. On success it saves the material token, and on error
        /// it only logs. Either way it pops the material modal and moves on to scheme deletion, so
        /// one failed step does not stop the rest.
        /// </summary>
        private async Task CusMaterialHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                string msg = "method:JKlibHttpDelect, details:message:" + message + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
            else
            {
                DesignUtils.SaveCusMaterial(token);
            }
            CrossModalViewFactory.Current.PopCustomModal();
            DelectSchemeInfo();
        }

        /// <summary>
        /// 下载自定义物料
        /// </summary>
        private void DownloadCusMaterial()
        {
            CrossModalViewFactory.Current.PushCustomModal("更新自定义物料", 160, 100);
            MaterialRequestModel materialRequestModel = new MaterialRequestModel();
            //获取最新的物料库物料请求时间
            DataBaseConfigInfo dataBaseConfigInfo = DataBaseConfigInfoDal.GetInstance(DbEnum.UserDB).GetBaseConfigInfo("CustomMaterialVersion").FirstOrDefault();
            materialRequestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            materialRequestModel.Version = dataBaseConfigInfo==null?"":dataBaseConfigInfo.UpdateTime;
            materialRequestModel.CityIds = CustomMaterialBll.GetInstance().GetCityIds(null);
            materialRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            HandleHttp.GetInstance().BaseHandle(materialRequestModel, HttpConstant.CUS_MATERIAL_DATA, CusMaterialHttpDelect);
        }
        #endregion 

        #region 自定义方案

        /// <summary>
        /// Callback for the deletion request. On success it records the deletion through
        /// DesignUtils. It then pops the modal and always continues with the scheme download.
        /// </summary>
        private async Task DelectSchemeInfoHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                string msg = "method:JKlibHttpDelect, details:message:" + message + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
            else
            {
                DesignUtils.SaveDelectSchemeInfo();
            }
            CrossModalViewFactory.Current.PopCustomModal();
            DownloadSchemeInfo();
        }
        /// <summary>
        /// Last step of the chain. Only here, and only on success, is IS_UPDATE_CUST_DATA cleared,
        /// which stops the constructor from syncing again.
        /// </summary>
        private async Task SchemeInfoHttpDelect(Exception ex, JToken token)
        {
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                string msg = "method:JKlibHttpDelect, details:message:" + message + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
            else
            {
                DesignUtils.SaveSchemeInfo(token);
                AppVersionConfig.IS_UPDATE_CUST_DATA = false;
            }
            CrossModalViewFactory.Current.PopCustomModal();
        }
        /// <summary>
        /// 删除方案
        /// </summary>
        private void DelectSchemeInfo()
        {
            // Ids come from the locally stored pending scheme deletions. A null or empty result
            // skips the request and goes straight to the download.
            List<string> schemeIds = DeleteSchemeInfoDal.GetInstance().GetAll()?.Select(t => t.Id).ToList();
            if (schemeIds?.Count > 0)
            {
                CrossModalViewFactory.Current.PushCustomModal("更新自定义方案", 160, 100);

                DeleteSchemeRequestModel materialRequestModel = new DeleteSchemeRequestModel();
                materialRequestModel.schemIds = schemeIds;
                materialRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                materialRequestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                HandleHttp.GetInstance().BaseHandle(materialRequestModel, HttpConstantForConstruct.DELETESCHEME, DelectSchemeInfoHttpDelect);
                // Returning here keeps the download from starting twice. With pending ids, the
                // download runs only from the deletion callback.
                return;
            }

            DownloadSchemeInfo();
        }

        /// <summary>
        /// 下载方案
        /// </summary>
        private void DownloadSchemeInfo() {

            // A new modal is pushed here because the previous step has already popped its own.
            // SchemeInfoHttpDelect pops this one.
            CrossModalViewFactory.Current.PushCustomModal("同步自定义方案", 160, 100);
            //获取最新请求计算方案时间
            DataBaseConfigInfo dataBaseConfigInfo = DataBaseConfigInfoDal.GetInstance(DbEnum.UserDB).GetBaseConfigInfo("CustomSchemeVersion").FirstOrDefault();
            MaterialRequestModel materialRequestModel = new MaterialRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                Version= dataBaseConfigInfo == null ? "" : dataBaseConfigInfo.UpdateTime,
                CityMap = SchemeInfoBll.GetInstance().GetCityIds(),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            HandleHttp.GetInstance().BaseHandle(materialRequestModel, HttpConstantForConstruct.GETSCHEME, SchemeInfoHttpDelect);
        }
        #endregion 
    }
}
