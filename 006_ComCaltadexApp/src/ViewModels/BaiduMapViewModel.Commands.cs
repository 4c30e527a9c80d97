/*
 * Backs the interactions of a survey map page: picking a start and end point joined by a single
 * path to set codes, showing and clearing the center pin with its circle, repainting rod or
 * switchgear pins, and the command handlers bound from the view. Most handlers read and write the
 * shared mapPageModel, the page object bMapPage (map view, lazily built slide-up panels, local
 * position) and CurrentPoint. Panels are attached once at the parent's bottom edge, slide into
 * view by translating up by their own height, and hide by translating back to 0. The canClick flag
 * makes SurveyHandle, EditHandle, SureAddTransHandle and DeleteHandle ignore taps while it is
 * false; SurveyHandle and EditHandle clear it before opening a detail page.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ContentViews;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region first select
        /// <summary>
        /// Two-tap selection. The first tap marks the start point, and the second must reach it
        /// through exactly one path, whose pins are all marked. The codes of the first and last
        /// tapped pins fill StartPointCode and EndPointCode.
        /// </summary>
        private void SetCodesPointSelected(Pin selectedPin)
        {
            if (selectedPin == null || selectedPin?.Info == null) return;

            PinInfo pinInfo = selectedPin.Info;

            // Feature and transformer points cannot be path ends, so a toast is shown and nothing
            // is recorded.
            if (pinInfo.Type == "feature" || pinInfo.Type == "transformer")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                return;
            }
            // Re-tapping a selected pin is ignored. Once a path has been added the list holds at
            // least two pins, so every later tap is ignored until the selection is reset.
            if (selectedPinList.Exists(x => x == selectedPin) || selectedPinList.Count > 1) return;

            bool isLeafRod; string typeValue;
            // An empty list means this tap is the start point. Only its own pin is highlighted,
            // and the method returns before any path search runs.
            if (selectedPinList.Count == 0)
            {
                //第一个选择点
                isLeafRod = false;
                typeValue = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref isLeafRod, mapPageModel.IsOpenSwitchEquip);

                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, typeValue, isLeafRod);

                selectedPinList.Add(selectedPin);

                // The code is looked up by the pin's Id matched against MainId in
                // cellModelForPointCode, and the FormValue of that row is taken.
                mapPageModel.SetCodesInfo.StartPointCode =
                       DynamicModelUtils
                              .GetFieldValueByProperty<CellModelInfoForPoint>(
                                     cellModelForPointCode.Value, pinInfo.Id,
                                     "MainId", "FormValue");

                mapPageModel.IsShowStartLabel = true;
                return;
            }
            // The search runs from the first selected pin to the tapped pin over nearTable.
            IList<IList<Pin>> paths = PathSearch.FindPath(selectedPinList[0], selectedPin, this.nearTable);
            // No route, or more than one candidate route (for example a loop giving two ways
            // between the pins), makes the end ambiguous, so the tap is rejected.
            if (paths.Count > 1 || paths.Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                return;
            }
            IList<Pin> path = paths[0];
            // The path includes the start pin, which is already highlighted, so only the new pins
            // get a selected image and are appended.
            foreach (Pin pin in path.Where(x => !selectedPinList.Contains(x)))
            {
                isLeafRod = false;
                typeValue = _pointBll.GetRodeAndFetaureTypeValue(pin.Info.Id, pin.Info.Type, ref isLeafRod, mapPageModel.IsOpenSwitchEquip);
                pin.Image = ResourceUtils.GetSelectedPinImageSource(pin.Info.Type, typeValue, isLeafRod);
                selectedPinList.Add(pin);
            }

            // The end code is taken from the tapped pin, not from the last element of the path.
            mapPageModel.SetCodesInfo.EndPointCode = DynamicModelUtils.
                                                              GetFieldValueByProperty<CellModelInfoForPoint>(
                                                                     cellModelForPointCode.Value, pinInfo.Id, "MainId", "FormValue");
            mapPageModel.IsShowEndLabel = true;
        }
        #endregion

        #region UpdateMapCenterPin  
        /// <summary>
        /// Clears the center marker, range circle, distance line and distance text from the map.
        /// </summary>
        private void RemoveCenterPinAndCircle()
        {
            MapEvents.RaiseRemovePinEventHandler(bMapPage.centerPin);
            bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
            bMapPage.MapView.Polylines.Remove(bMapPage.distanceLine);
            MapEvents.RaiseRemoveTextEventHandler(bMapPage.distanceText);
            // Fresh Polyline and Text objects replace the removed ones, so later distance drawing
            // starts from empty objects.
            bMapPage.distanceLine = new Polyline();
            bMapPage.distanceText = new Text();
        }

        /// <summary>
        /// Rebuilds the center pin at the current local position and shows it with the range
        /// circle.
        /// </summary>
        private void AddCenterPinAndCircle()
        {
            InitialMapCenterPin(bMapPage.localPosition);
            MapEvents.RaiseAddPinEventHandler(bMapPage.centerPin);
            // Removing before adding keeps the circle from being added twice when it is already on
            // the map.
            bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
            bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
        }
        #endregion

        #region UpdateMapView
        /// <summary>
        /// Repaints pin images from the stored type values of the current survey and mode.
        /// </summary>
        public void UpdateMapRodView()
        {
            int isReformSurvey = mapPageModel.IsReformSurveyMode ? 1 : 0;
            List<CellModelInfoForPoint> typeValueList = _pointBll.GetTypeValueForPointBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, isReformSurvey);
            // In switch-equipment mode, only switchgear entries with a non-empty value other than
            // "0" count. Otherwise every ROD_TYPE entry is used.
            if (mapPageModel.IsOpenSwitchEquip)
            {
                typeValueList = typeValueList?.Where(x => x.Key == "SWITCHGEAR_TYPE" && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0")?.ToList();
            }
            else
            {
                typeValueList = typeValueList?.Where(x => x.Key == "ROD_TYPE")?.ToList();
            }
            // A null or empty result leaves all pin images unchanged.
            if (typeValueList == null || typeValueList.Count <= 0) return;

            foreach (var typeValue in typeValueList)
            {
                // Each entry is matched to a map pin through MainId equal to the pin's Info.Id,
                // and gets the normal "rod" image for its FormValue.
                bMapPage.MapView.Pins.FirstOrDefault(o => o.Info != null && o.Info.Id == typeValue.MainId).Image = ResourceUtils.GetNormalPinImageSource("rod", typeValue.FormValue, mapPageModel.IsOpenSwitchEquip);
            }
        }
        #endregion

        /// <summary>
        /// Opens the navigation panel for a tapped navigation pin and makes that pin the current
        /// point.
        /// </summary>
        private void NavigationPointClicked(object sender, MapPinEventArgs args)
        {
            Pin mapPin = args.MapPin;

            InitialPageClick();
            // Memo holds "latitude/longitude", for example "30.5/114.3" gives Latitude "30.5" and
            // Longitude "114.3".
            NavigationPointInfo pointInfo = new NavigationPointInfo()
            {
                Name = mapPin.Info.Name,
                Longitude = mapPin.Info.Memo.Split('/')[1],
                Latitude = mapPin.Info.Memo.Split('/')[0],
            };

            bMapPage.selectedPin = mapPin;

            CurrentPoint = (PointInfo)mapPin.Info;
            mapPin.Image = ResourceUtils.GetXImageFromResource("pin");
            MapEvents.RaiseViewNavigationPointRiseViewEventHandle(pointInfo);
        }

        // Delect Navigation points
        public void DelectNavigationPoints(List<Pin> pinList)
        {
            // An empty list raises no removal event.
            if (pinList.Count > 0)
            {
                MapEvents.RaiseRemoveRangePinEventHandler(pinList);
            }
        }

        /// <summary>
        /// Each property is expression-bodied, so every read builds a new SafeCommand around its
        /// handler.
        /// </summary>
        public SafeCommand LocationCommand => new SafeCommand(LocationHandle, true);
        public SafeCommand ZoomInCommand => new SafeCommand(ZoomInHandle, false);
        public SafeCommand ZoomOutCommand => new SafeCommand(ZoomOutHandle, false);
        public SafeCommand SurveyCommand => new SafeCommand(SurveyHandle, true);
        public SafeCommand DeleteNullPointCommand => new SafeCommand(DeleteNullPointHandle, true);
        public SafeCommand ViewCommand => new SafeCommand(ViewHandle, true);
        public SafeCommand EditCommand => new SafeCommand(EditHandle, true);
        public SafeCommand DeleteCommand => new SafeCommand(DeleteHandle, true);
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand AddTransCommand => new SafeCommand(AddTransHandle, true);
        public SafeCommand CancelAddTransCommand => new SafeCommand(CancelAddTransHandle, true);
        public SafeCommand SureAddTransCommand => new SafeCommand(SureAddTransHandle, true);
        public SafeCommand SlideCommand => new SafeCommand(SlideHandle, false);
        public SafeCommand UserLocationCommand => new SafeCommand(UserLocationHandle, false);

        public SafeCommand SurveyUndoCommand => new SafeCommand(SurveyUndoHandle, true);
        public SafeCommand SurveyRedoCommand => new SafeCommand(SurveyRedoHandle, true);

        public SafeCommand CloseMarkerCommand => new SafeCommand(CloseWarkerHandle, true);
        public SafeCommand NavigationCommand => new SafeCommand(NavigationHandle, true);
        public SafeCommand AddCommand => new SafeCommand(AddHandle, true);

        public SafeCommand PointListInfoCommand => new SafeCommand(PointListInfoHandle, true);
        public SafeCommand ProjectInfoCommand => new SafeCommand(ProjectInfoHandle, true);

        /// <summary>
        /// 拖动
        /// </summary>
        public SafeCommand DragPerserveCommand => new SafeCommand(DragPerserveHandle, true);

        public SafeCommand DragCancleCommand => new SafeCommand(DragCancleHandle, true);
        public SafeCommand CancelSetCodesCommand => new SafeCommand(CancelSetCodesHandle, true);
        public SafeCommand ComfirmSetCodesCommand => new SafeCommand(ComfirmSetCodesHandle, true);
        public SafeCommand CancelSetLoopsCommand => new SafeCommand(CancelSetLoopsHandle, true);
        public SafeCommand ComfirmSetLoopsCommand => new SafeCommand(ComfirmSetLoopsHandle, true);
        public SafeCommand SelectNormalSurveyCommand => new SafeCommand(SelectNormalSurveyHandle, true);
        public SafeCommand SelectReformSurveyCommand => new SafeCommand(SelectReformSurveyHandle, true);
        public SafeCommand CloseNavigationPointCommand => new SafeCommand(CloseNavigationPointHandle, true);
        public SafeCommand DeleteNavigationPointCommand => new SafeCommand(DeleteNavigationPointHandle, true);
        /// <summary>
        /// Centers the map on the device position, slides up the location panel and refreshes the
        /// reference-point picker for the current locating style.
        /// </summary>
        async void LocationHandle(object param)
        {
            InitialPageClick();
            isClickedConfirm = false;
            try
            {
                // Locating stops if GPS is off. If the signal is flagged weak, the user must
                // confirm with the first button before it continues.
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }

                if (bMapPage.noGPS)
                {
                    bool isRefuse = await Application.Current.MainPage.DisplayAlert("警告", "当前GPS信号误差较大，是否继续定位？", "确定", "取消");
                    if (!isRefuse) return;
                }

                bMapPage.isAddByLongClicked = false;

                bMapPage.MapView.LocationService.Start();
                bMapPage.isRefreshMapCenter = false;
                // The panel is added once with its top at the parent's height, which puts it just
                // below the visible area.
                if (!bMapPage.lazyLocationView.IsValueCreated)
                {
                    bMapPage.parentView.Children.Add(bMapPage.lazyLocationView.Value,
                                        Constraint.RelativeToParent((layoutView) =>
                                        {
                                            return 0;
                                        }),
                                        Constraint.RelativeToParent((layoutView) =>
                                        {
                                            return bMapPage.parentView.Height;
                                        }));
                }

                // Translating up by its own height brings the panel fully into view. The map then
                // shrinks by 300 to leave room for it.
                double animValue = bMapPage.lazyLocationView.Value.Height;
                await bMapPage.lazyLocationView.Value.TranslateTo(0, -animValue, 50);

                bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 300;
                bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                if (bMapPage.centerPin != null)
                    bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
                bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;

                // Zoom 19 is the base level that ZoomInHandle and ZoomOutHandle measure from.
                bMapPage.MapView.ZoomLevel = 19;
                PileCodeIsVisble(1);

                SelectLoactionStyle();

                // The distance label is recalculated only when the point type and locating style
                // call for automatic calculation.
                if (UtilsForViewModels.IsAutoCalculate(mapPageModel.PointType, mapPageModel.Locationstyle))
                {
                    //计算距离
                    mapPageModel.LabelDJText = CalculateDistanceForCompass(bMapPage.localPosition);
                }
            }
            catch (Exception ex)
            {
                string details = $"method:LocationHandle, details:ex:{ex.Message}";
                Logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Opens the transformer insertion panel with picker lists of towers that can host a
        /// transformer.
        /// </summary>
        private void AddTransHandle(object param)
        {
            InitialPageClick();
            int isReformSurvey = mapPageModel.IsReformSurveyMode ? 1 : 0;
            List<PullDownListEntity> pickerSource =
                   _transformerBll.InitEnableSideTowerPickerSource(bMapPage.ZoneInfoParamIn.SurveyId, isReformSurvey);

            // The source must contain at least one entry whose key is not "0", otherwise a toast
            // explains there is no tower to use.
            if (pickerSource == null
                   || pickerSource.FindAll(x => x.Key != "0")?.Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无可插入台变的杆塔信息", false));
                return;
            }

            mapPageModel.ZGPickerSource = pickerSource.FindAll(x => x.Key != "0");
            // The main-rod list drops key "0", and the side-rod list drops the chosen main rod.
            // For keys {"0","A","B"} with main rod "A", the main list is {A,B} and the side list
            // is {0,B}.
            mapPageModel.FGPickerSource = pickerSource.FindAll(x => x.Key != mapPageModel.AddTransMainRod);

            // The panel's layout and slide-in run on the UI thread. The map height is then cut by
            // the panel height plus 50.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!bMapPage.lazyAddTransView.IsValueCreated)
                {
                    bMapPage.parentView.Children.Add(bMapPage.lazyAddTransView.Value,
                                       Constraint.RelativeToParent((layoutView) =>
                                       {
                                           return 0;
                                       }),
                                       Constraint.RelativeToParent((layoutView) =>
                                       {
                                           return bMapPage.parentView.Height;
                                       }));
                }

                await bMapPage.lazyAddTransView.Value.TranslateTo(0, -bMapPage.lazyAddTransView.Value.Height, 50);
                bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - bMapPage.lazyAddTransView.Value.Height - 50;
            });

            // Without both rods selected there is no distance to show, so the label is blanked.
            if (string.IsNullOrEmpty(mapPageModel.AddTransMainRod) || string.IsNullOrEmpty(mapPageModel.AddTransSideRod))
            {
                mapPageModel.LabelDJText = "";
            }
        }

        /// <summary>
        /// Restores the map height and slides the transformer panel back to its starting offset
        /// below the parent.
        /// </summary>
        public void CancelAddTransHandle(object param)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
                await bMapPage.lazyAddTransView.Value.TranslateTo(0, 0, 50);
            });
        }

        /// <summary>
        /// Creates a new transformer point and opens its detail page in edit mode. At least a main
        /// rod is required.
        /// </summary>
        void SureAddTransHandle(object param)
        {
            if (!canClick)
            {
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(mapPageModel.AddTransMainRod))
                {
                    AppNatureProxy.GetInstance().ToastShow("主杆编号不能为空", false);
                    return;
                }
                mapPageModel.IsCanFocused = false;

                CurrentPoint = new PointInfo();
                // The "N" format gives 32 hex digits with no hyphens.
                CurrentPoint.Id = Guid.NewGuid().ToString("N");
                CurrentPoint.Type = "transformer";
                CurrentPoint.SurveyId = bMapPage.ZoneInfoParamIn.SurveyId;
                CurrentPoint.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;

                TransformerDetailPage transPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                transPage.mainTowerId = mapPageModel?.AddTransMainRod;
                transPage.sideTowerId = mapPageModel?.AddTransSideRod;
                transPage.distance = mapPageModel.LabelDJText;
                transPage.PointDetailTypeEnum = Constant.PointDetailTypeEnum.Edit;
                transPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                // The panel is hidden before the page is pushed, so it is closed when the user
                // returns.
                CancelAddTransHandle(null);
                Push(transPage);
            }
            catch (Exception ex)
            {
                string details = $"method:SureAddTransHandle, details:curPoint:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Builds a point at the device position for the current survey and mode. Id and Type are
        /// left at their defaults.
        /// </summary>
        public PointInfo GetCurrentPoint()
        {
            return new PointInfo
            {
                Latitude = bMapPage.localPosition.Latitude,
                Longitude = bMapPage.localPosition.Longitude,
                SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0
            };
        }

        /// <summary>
        /// Sets the reference-point picker and RefPointType for the chosen locating style.
        /// </summary>
        private void SelectLoactionStyle()
        {
            List<PullDownListEntity> pickerSource = mapPageModel.CkdPinkerSource;
            // With no style chosen, the picker holds only the "无" entry with key "0", and
            // RefPointType is cleared.
            if (mapPageModel.Locationstyle != null)
            {
                // The "lpLocation" style turns on the compass and orientation sensor and removes
                // the range circle. It then falls to the default branch of the switch below.
                if (mapPageModel.Locationstyle == "lpLocation")
                {
                    mapPageModel.CompassIsVisible = true;

                    MapEvents.GetInstance().RasieChangeCompassImageEventHandle();

                    //启用指北针
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(OrientationSensorValueChanged);

                    //移除表确定范围的圈
                    bMapPage.MapView.Circles.Remove(bMapPage.centerCircle); ;
                }

                // The style picks the argument to UpdateParentSource: 3 for "fdLocation", 1 for
                // "sxLocation" and 2 for any other.
                switch (mapPageModel.Locationstyle)
                {
                    case "fdLocation":
                        pickerSource = UpdateParentSource(3);
                        break;
                    case "sxLocation":
                        pickerSource = UpdateParentSource(1);
                        break;
                    default:
                        pickerSource = UpdateParentSource(2);
                        break;
                }

                // RefPointType defaults to whichever key GetIdOfMaxCode picks from the refreshed
                // picker.
                List<string> keyList = pickerSource.Select(x => x.Key)?.ToList();
                mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(keyList);
                mapPageModel.CkdPinkerSource = pickerSource;
            }
            else
            {
                pickerSource = new List<PullDownListEntity>();
                PullDownListEntity pullDownListEntity = new PullDownListEntity();
                pullDownListEntity.Key = "0";
                pullDownListEntity.RodType = "0";
                pullDownListEntity.Value = "无";
                pickerSource.Add(pullDownListEntity);
                mapPageModel.RefPointType = string.Empty;
                mapPageModel.CkdPinkerSource = pickerSource;
            }
        }
        /// <summary>
        /// Steps the zoom by one and passes its offset from level 19 to PileCodeIsVisble.
        /// </summary>
        void ZoomInHandle(object param)
        {
            bMapPage.MapView.ZoomLevel++;
            // Zooming in from 19 to 20 passes 1, and zooming out from 19 to 18 passes -1.
            float zoomLevel = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisble(zoomLevel);
        }

        void ZoomOutHandle(object param)
        {
            bMapPage.MapView.ZoomLevel--;
            float zoomLevel = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisble(zoomLevel);
        }

        /// <summary>
        /// Drops the pin placed for CurrentPoint and slides the add-pin panel back down.
        /// </summary>
        public void DeleteNullPointHandle(object param)
        {
            MapEvents.RaiseRemovePinEventHandler(bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == CurrentPoint.Id));
            // The slide is not awaited, so the method returns while the panel is still moving.
            bMapPage.lazyAddPinView.Value.TranslateTo(0, 0, 50);
        }

        public void CloseWarkerHandle(object param)
        {
            HideView();
        }

        /// <summary>
        /// Checks the new point's type and reference point, then opens the detail page for the
        /// chosen type.
        /// </summary>
        void SurveyHandle(object param)
        {
            if (!canClick)
            {
                return;
            }
            try
            {
                if (mapPageModel.AddPointType == null || mapPageModel.AddPointType == "")
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型", false));
                    return;
                }

                // A corner needs a reference other than "0", and every type except feature needs a
                // non-empty reference.
                if ((mapPageModel.AddPointType.Equals("corner")
                              && mapPageModel.AddRefPointType == "0")
                    || (!mapPageModel.AddPointType.Equals("feature")
                               && string.IsNullOrEmpty(mapPageModel.AddRefPointType)))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                    return;
                }

                // After a successful push canClick stays false, because this method sets it back
                // to true only in the catch.
                canClick = false;
                CurrentPoint.Type = mapPageModel.AddPointType;
                DeleteNullPointHandle(null);
                // 弹出新页面
                PushPageForPinType(Constant.PointDetailTypeEnum.Edit, mapPageModel.AddRefPointType);
            }
            catch (Exception ex)
            {
                canClick = true;
                string details = $"method:SurveyHandle, details:curPointId:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Viewing and editing share one path. Whether the page is read-only is decided inside
        /// EditHandle from rights and survey state.
        /// </summary>
        private void ViewHandle(object param)
        {
            EditHandle(param);
        }

        /// <summary>
        /// Opens the detail page for CurrentPoint in view or edit mode and slides the edit panel
        /// down.
        /// </summary>
        void EditHandle(object param)
        {
            if (!canClick)
            {
                return;
            }
            canClick = false;
            try
            {
                if (PointInfo.IsEmpty(CurrentPoint))
                {
                    return;
                }

                // The mode stays View unless the user has the 摄录 menu privilege and the zone's
                // survey is enabled.
                Constant.PointDetailTypeEnum pointDetailType = Constant.PointDetailTypeEnum.View;
                if (!UserRightsUtils.IsEditByMenuPrivilege(((int)Constant.MenuPrivilege.摄录).ToString()))
                {
                    pointDetailType = Constant.PointDetailTypeEnum.View;
                }
                else
                {
                    pointDetailType = bMapPage.ZoneInfoParamIn.SurveyEnable ? Constant.PointDetailTypeEnum.Edit : Constant.PointDetailTypeEnum.View;
                }

                // Transformers open their own page, filled with the main tower, side tower and
                // distance from PointSurvey.
                if (CurrentPoint.Type == "transformer")
                {
                    mapPageModel.IsCanFocused = false;
                    TransformerDetailPage transPage =
                        BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                    transPage.mainTowerId = mapPageModel.PointSurvey.MainTowerId;
                    transPage.sideTowerId = mapPageModel.PointSurvey.SideTowerId;
                    transPage.distance = mapPageModel.PointSurvey.Distance;
                    transPage.PointDetailTypeEnum = pointDetailType;
                    Push(transPage);
                    bMapPage.lazyEditPinRiseView.Value?.TranslateTo(0, 0, 50);
                    return;
                }
                // 弹出新页面
                PushPageForPinType(pointDetailType);
                bMapPage.lazyEditPinRiseView.Value?.TranslateTo(0, 0, 50);
            }
            catch (Exception ex)
            {
                canClick = true;
                string details = $"method:EditHandle, details:curPointId:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes CurrentPoint and hides the edit panel.
        /// </summary>
        async void DeleteHandle(object param)
        {
            if (!canClick)
            {
                return;
            }
            if (CurrentPoint == null)
            {
                return;
            }

            // The warning says deleting the point also clears its linked lines. The result is true
            // only when the delete button is chosen.
            bool isCancle = await Application.Current.MainPage.DisplayAlert("警告", "删除勘察点将会清空点关联的线路，是否删除？", "删除", "取消");
            if (!isCancle)
            {
                return;
            }

            // The Id is wrapped in a list because DeleteCurrentPoint takes a list of point Ids.
            DeleteCurrentPoint(new List<string> { CurrentPoint.Id });
            await bMapPage.lazyEditPinRiseView.Value?.TranslateTo(0, 0, 50);
        }


    }
}
