/*
 * Handles point-level map actions. It deletes points together with their linked corner pins and
 * transformers, opens the detail page that matches a point's type, recentres the map on the user's
 * location, and saves or cancels drag correction. It also steps survey undo/redo and renames
 * duplicate pile codes. A delete follows a fixed path: it widens the id list, reads the segment
 * rows, deletes the records, raises map events to clear pins, texts and polylines, and then either
 * records a revoke command or resets the history. Undo, redo and delete all choose between the
 * reform and normal revoke services by `mapPageModel.IsReformSurveyMode`. Each of them refreshes
 * the buttons through `UpRedoAndUnRedoMode`. The handlers share `bMapPage`, `mapPageModel`, the
 * two revoke services and the BLL objects.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {

        /// <summary>
        /// The caller's `removePointIds` is changed in place: corner pin ids and deleted
        /// transformer ids are appended to it. With `isPointList` true, both undo histories are
        /// reset instead of a Del command being recorded.
        /// </summary>
        public void DeleteCurrentPoint(List<string> removePointIds, bool isPointList = false)
        {
            try
            {
                // `LastPoint` is cleared when it is the point being deleted, so it does not keep
                // pointing at a removed point.
                if (LastPoint != null && CurrentPoint.Id == LastPoint.Id)
                {
                    LastPoint = null;
                }

                // Corner pins related to the removed points are found among the pins now on the
                // map and are deleted with them.
                var connerList = _mapBll.GetRelationCornerPinsList(removePointIds, bMapPage.MapView.Pins);
                var connerIds = connerList?.Select(m => m.Info.Id).ToList() ?? new List<string>();
                // If the lookup returns null, there are no corner pins to add.
                foreach (var connerId in connerIds)
                {
                    // The `Contains` check stops a corner id that the caller already listed from
                    // being added a second time.
                    if (!removePointIds.Contains(connerId))
                    {
                        removePointIds.Add(connerId);
                    }
                }
                // The segment rows are read before any record or segment is deleted below, so the
                // revoke data reflects the state before the delete.
                var segmentCellModel = _loopBll.GetUnionSegmentId(removePointIds);
                _pointBll.DeletePointInfoByIds(removePointIds);
                _pointBll.UpdateUnionPointInfoByDelIds(removePointIds);
                // Transformers whose parent is being removed come back here for deletion.
                // Transformers kept in place are detached inside the call.
                var delTransforms = DealRelationTransform(removePointIds);

                // Keys are the removed point ids. Each value lists the segments ending at that
                // point. Transformer ids are added later with a null value.
                Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();//区分导线和导线
                List<string> delUnionpoints = new List<string>();
                // Undo data (segment ends and rod ids) is gathered only when the delete will be
                // recorded as a revoke command.
                if (!isPointList)
                {
                    delUnionpoints = GetExtraInfoAndSetDic(dictionary, delTransforms, removePointIds, segmentCellModel);
                }
                // `GetExtraInfoAndSetDic` reads the cell rows of these transformers, so it runs
                // before their records are deleted here.
                _pointBll.DeletePointInfoByIds(delTransforms);
                // From here on, the list holds every removed id, so the events below clear pins,
                // texts and polylines for corners and transformers too.
                removePointIds.AddRange(delTransforms);
                MapEvents.RaiseRemoveRangePinEventHandler(removePointIds);
                MapEvents.RaiseRemoveRangeTextEventHandler(removePointIds);
                _loopBll.DeleteUnionSegments(removePointIds);
                MapEvents.RaiseRemoveRangePolylineEventHandler(removePointIds);

                // Pins whose parent was removed fall back to parent "0", the same value
                // `PushPageForPinType` uses as its default parent.
                foreach (Pin pin in bMapPage.MapView.Pins.Where(m => m.Info != null && removePointIds.Contains(m.Info.Parent)))
                {
                    pin.Info.Parent = "0";
                }
                // A delete from the point list is not undoable. Both histories are cleared, and
                // the buttons are refreshed for the active mode's service.
                if (isPointList)
                {
                    normalRevokeService.Reset();
                    reformRevokeService.Reset();
                    IBnsCommandService itemService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                    UpRedoAndUnRedoMode(itemService);
                }
                else
                {
                    // Deleted transformers are recorded in the revoke dictionary with no segment
                    // list.
                    foreach (var item in delTransforms)
                    {
                        dictionary.Add(item, null);
                    }
                    var segmentCellEndModelList = GetUnionIdsBySegmentCellModel(segmentCellModel);
                    // Records one Del command for the current mode, carrying the deleted ids, the
                    // rod ids from `GetExtraInfoAndSetDic` and the start-only segment ids.
                    MapEvents.RaiseSetRevokeCommandEventHandler(dictionary, RecordStateEnum.Del, false, mapPageModel.IsReformSurveyMode ? ReformFlagEnum.Reform : ReformFlagEnum.Normal, true, delUnionpoints, segmentCellEndModelList);
                }
            }
            catch (Exception ex)
            {
                // CurrentPoint can be null here as well, so its id is read null-safely.
                var errorInfo = "method:DeleteHandle, details:pointId:" + CurrentPoint?.Id + " ex:" + ex.Message + " Delete Current Point Failed";
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }

        /// <summary>
        /// For each removed id, fills `dictionary` with the ids of segments whose END_ID row points
        /// at it. The value is null when `segmentCellModel` is null. Returns the MAIN_ROD_ID and
        /// SUB_ROD_ID values of the deleted transformers and of removed points whose map pin has
        /// type "transformer".
        /// </summary>
        private List<String> GetExtraInfoAndSetDic(Dictionary<string, List<string>> dictionary, List<string> delTransforms, List<string> removePointIds, List<CellModelInfoForSegment> segmentCellModel)
        {
            List<string> resultDelPointIds = new List<string>();
            resultDelPointIds.AddRange(delTransforms);
            foreach (string item in removePointIds)
            {
                // Example: a segment S1 with an END_ID row whose value is "P1" gives
                // `dictionary["P1"] = ["S1"]`.
                var endSegmentIds = segmentCellModel?.FindAll(x => x.Key == "END_ID" && x.FormValue == item).Select(y => y.MainId).ToList();
                dictionary.Add(item, endSegmentIds);
                var point = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == item);
                // A removed point whose pin is no longer on the map, or has no Info, is not
                // counted as a transformer here.
                if (point != null && point.Info.Type == "transformer")
                {
                    resultDelPointIds.Add(item);
                }
            }
            // Only the cell rows keyed MAIN_ROD_ID or SUB_ROD_ID are kept, and their stored values
            // are returned.
            return _pointBll.GetCellModelByPointIds(resultDelPointIds).Where(x => x.Key == "MAIN_ROD_ID" || x.Key == "SUB_ROD_ID").Select(y => y.FormValue).ToList();
        }

        /// <summary>
        /// Returns the segments that have a START_ID row but no END_ID row in the given rows.
        /// Example: START_ID rows for S1 and S2 and an END_ID row for S1 give [S2].
        /// </summary>
        private List<string> GetUnionIdsBySegmentCellModel(List<CellModelInfoForSegment> segmentCellModel)
        {
            var starts = segmentCellModel.FindAll(x => x.Key == "START_ID").Select(y => y.MainId).ToList();
            var ends = segmentCellModel.FindAll(x => x.Key == "END_ID").Select(y => y.MainId).ToList();
            return starts.FindAll(x => !ends.Contains(x));
        }

        /// <summary>
        /// 弹出点详情页面
        /// </summary>
        private void PushPageForPinType(PointDetailTypeEnum pointDetailTypeEnum, string parentId = "0", List<Coordinate> destCoorList = null)
        {
            // Focus is turned off before the switch, so it is off even when the point type matches
            // no case and no page opens.
            mapPageModel.IsCanFocused = false;
            // Each case takes its page from `BeanFactory`, copies the arguments it supports, and
            // pushes it. `DestCoorList` reaches only the rod, electric, cable and substation
            // pages, and the feature page gets no parent id.
            switch (CurrentPoint.Type)
            {
                case "rod":
                    RodDetailPage rodDetailPage = BeanFactory.Instance().GetBean<RodDetailPage>(typeof(RodDetailPage));

                    rodDetailPage.ParentId = parentId;
                    rodDetailPage.DestCoorList = destCoorList;
                    rodDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    // Sync survey is passed on only when it is open and the map is in reform mode.
                    rodDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                    // Only the rod page receives the switch-equipment setting.
                    rodDetailPage.isOpenSwitchEquip = mapPageModel.IsOpenSwitchEquip;

                    Push(rodDetailPage, true);
                    break;

                case "feature":
                    FeatureDetailPage featureDetailPage = BeanFactory.Instance().GetBean<FeatureDetailPage>(typeof(FeatureDetailPage));
                    featureDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    featureDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(featureDetailPage, true);
                    break;

                case "electric":
                    ElectricDetailPage electricDetailPage = BeanFactory.Instance().GetBean<ElectricDetailPage>(typeof(ElectricDetailPage));

                    electricDetailPage.ParentId = parentId;
                    electricDetailPage.DestCoorList = destCoorList;
                    electricDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    electricDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(electricDetailPage, true);
                    break;

                case "cable":
                    CableDetailPage cableDetailPage = BeanFactory.Instance().GetBean<CableDetailPage>(typeof(CableDetailPage));

                    cableDetailPage.ParentId = parentId;
                    cableDetailPage.DestCoorList = destCoorList;
                    cableDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    cableDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(cableDetailPage, true);
                    break;

                case "house":
                // House and crossarm points share one detail page.
                case "crossarm":
                    HouseDetailPage houseDetailPage = BeanFactory.Instance().GetBean<HouseDetailPage>(typeof(HouseDetailPage));

                    houseDetailPage.ParentId = parentId;
                    houseDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    houseDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(houseDetailPage, true);
                    break;

                case "corner":
                    CornerDetailPage cornerDetailPage = BeanFactory.Instance().GetBean<CornerDetailPage>(typeof(CornerDetailPage));
                    cornerDetailPage.ParentId = parentId;
                    cornerDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    cornerDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(cornerDetailPage, true);
                    break;

                case "substation":
                    SubstationDetailPage substationDetailPage = BeanFactory.Instance().GetBean<SubstationDetailPage>(typeof(SubstationDetailPage));

                    substationDetailPage.ParentId = parentId;
                    substationDetailPage.DestCoorList = destCoorList;
                    substationDetailPage.PointDetailTypeEnum = pointDetailTypeEnum;
                    substationDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;

                    Push(substationDetailPage, true);
                    break;
            }
        }

        /// <summary>
        /// 滑动处理
        /// </summary>
        /// <param name="param"></param>
        private void SlideHandle(object param)
        {
            // Page click state is reset and the right menu is rebuilt for this view model before
            // the panel is shown.
            InitialPageClick();
            SlideMenuUtils.GetInstance().InitialRightMenu(this);
            mapPageModel.IsShowRightPanel = true;
        }

        /// <summary>
        /// 定位处理
        /// </summary>
        /// <param name="param"></param>
        private async void UserLocationHandle(object param)
        {
            // With GPS off, the user is alerted and nothing on the map changes.
            if (!AppNatureProxy.GetInstance().IsOpenGPS())
            {
                await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                return;
            }
            bMapPage.MapView.LocationService.Start();
            // Both centring flags are cleared before the map centre is moved to the page's stored
            // local position.
            isFirstInitMapCenter = false;
            bMapPage.isRefreshMapCenter = false;
            bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            // The centre marker and circle, when they exist, are moved to stay on the new centre.
            if (bMapPage.centerPin != null)
            {
                bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
            }
            if (bMapPage.centerCircle != null)
            {
                bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;
            }
        }

        /// <summary>
        /// outdoorSurvey模式下新增操作撤销处理，由于outdoorSurvey的栈顶元素的状态为删除，因此需要单独调用了UndoAndRedoRemovePinAndline，而non-outdoorSurvey的栈顶元素状态为增加，则需调用UndoAndRedoAddPinAndline方法
        /// </summary>
        /// <param name="param"></param>
        private void SurveyUndoHandle(object param)
        {
            try
            {
                InitialPageClick();
                IBnsCommandService itemService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                // With an empty undo stack, the handler returns without touching the button state.
                if (itemService.GetUndoLength() <= 0)
                {
                    return;
                }
                // The top command is read before `Undo` runs, because `Undo` moves it off the undo
                // stack. The casts need a `BnsCommandService` and a `SurveyRevokeCommand`; if a
                // cast fails, the catch below logs it.
                var surveyRevokeCommand = (SurveyRevokeCommand)((BnsCommandService)itemService).undoStack.Top();
                itemService.Undo();
                if (surveyRevokeCommand.state == RecordStateEnum.Add)
                {
                    UndoAndRedoRemovePinAndline(surveyRevokeCommand);
                }
                else
                {
                    UndoAndRedoAddPinAndline(surveyRevokeCommand);
                }
                UpRedoAndUnRedoMode(itemService);
            }
            catch (Exception ex)
            {
                var errorInfo = "Method:SurveyUndoHandle,Details:ex:" + ex.Message + " Survey Point Undo Failed";
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }

        /// <summary>
        /// outdoorSurvey模式下新增操作撤销处理，由于outdoorSurvey的栈顶元素的状态为删除，因此需要单独调用UndoAndRedoAddPinAndline方法
        /// </summary>
        /// <param name="param"></param>
        private void SurveyRedoHandle(object param)
        {
            try
            {
                InitialPageClick();
                IBnsCommandService itemService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                // With an empty redo stack, nothing is redone and the buttons stay as they are.
                if (itemService.GetRedoLength() <= 0)
                {
                    return;
                }
                // The command is taken before `Redo` moves it. Redo applies its recorded state
                // directly: Add puts pins back, and anything else removes them.
                var surveyRevokeCommand = (SurveyRevokeCommand)((BnsCommandService)itemService).redoStack.Top();
                itemService.Redo();
                if (surveyRevokeCommand.state == RecordStateEnum.Add)
                {
                    UndoAndRedoAddPinAndline(surveyRevokeCommand);
                }
                else
                {
                    UndoAndRedoRemovePinAndline(surveyRevokeCommand);
                }
                UpRedoAndUnRedoMode(itemService);
            }
            catch (Exception ex)
            {
                var errorInfo = "Method:SurveyRedoHandle,Details:ex:" + ex.Message + " Survey Point Redo Failed";
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }

        private void PointListInfoHandle(object param)
        {
            // 增加点列表页面
            PointListPage pointList = BeanFactory.Instance().GetBean<PointListPage>(typeof(PointListPage));
            // 增加查看权限
            if (!UserRightsUtils.IsEditByMenuPrivilege(2.ToString()))
            {
                pointList.viewModel.PageModel.IsSurveyMode = false;
            }
            else
            {
                pointList.viewModel.PageModel.IsSurveyMode = bMapPage.ZoneInfoParamIn.SurveyEnable;
            }
            // The add menu is closed before the new page is pushed.
            mapPageModel.IsAddView = false;
            Push(pointList, true);
        }

        private void ProjectInfoHandle(object param)
        {
            ZoneDetailsPage zoneDetailsPage = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            // The zone page is keyed by the zone parameters' `ProjectId`.
            zoneDetailsPage.ZoneId = bMapPage.ZoneInfoParamIn.ProjectId;
            mapPageModel.IsAddView = false;
            Push(zoneDetailsPage, true);
        }
        private void AddHandle(object param)
        {
            InitialPageClick();
            // Each call flips the add menu between shown and hidden.
            mapPageModel.IsAddView = !mapPageModel.IsAddView;
        }

        /// <summary>
        /// 拖拽修正状态下保存的处理
        /// </summary>
        /// <param name="param"></param>
        private void DragPerserveHandle(object param)
        {
            var selectedPin = bMapPage.selectedPin;
            // When the drop point is rejected, the handler returns and drag mode stays on with the
            // pin unchanged.
            if (!IsEnableDragEndingHandel(bMapPage.MapView.Center))
            {
                return;
            }
            selectedPin.Coordinate = bMapPage.MapView.Center;
            // The saved coordinates are written into `Info`, which `DragCancleHandle` later
            // restores from, so this position becomes the new fallback.
            selectedPin.Info.Latitude = selectedPin.Coordinate.Latitude;
            selectedPin.Info.Longitude = selectedPin.Coordinate.Longitude;

            // The raised drag view slides back over 50 ms.
            bMapPage.lazyViewDragRiseView.Value.TranslateTo(0, 0, 50);
            mapPageModel.IsDragPointMode = false;
            // Pile code texts are rebuilt for every pin that has Info, then drag bindings are
            // released.
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
            UnBindingViewAndEvent();
        }

        /// <summary>
        /// 拖拽修正状态下取消的处理
        /// </summary>
        /// <param name="param"></param>
        private void DragCancleHandle(object param = null)
        {
            // Outside drag mode, the call does nothing. The default argument lets it be called
            // without a parameter.
            if (mapPageModel.IsDragPointMode)
            {
                bMapPage.lazyViewDragRiseView.Value.TranslateTo(0, 0, 50);
            }
            else
            {
                return;
            }
            mapPageModel.IsDragPointMode = false;
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
            UnBindingViewAndEvent();
            var selectedPin = bMapPage.selectedPin;
            // The pin returns to the coordinates kept in `Info`, which are those from the last
            // save or the point's original position. The drag position handler is then told about
            // the reset.
            selectedPin.Coordinate = new Coordinate(selectedPin.Info.Latitude, selectedPin.Info.Longitude);
            DragPositionChanged(selectedPin.Coordinate);
        }

        /// <summary>
        /// Requires a `BnsCommandService`. Example: an undo count of 2 and a redo count of 0 give
        /// revoke.png and unredo.png, with only undo enabled.
        /// </summary>
        public void UpRedoAndUnRedoMode(IBnsCommandService commandService)
        {
            BnsCommandService bnsCommandService = (BnsCommandService)commandService;
            mapPageModel.IsCanRevoke = bnsCommandService.undoStack.Count > 0;
            mapPageModel.IsCanRedo = bnsCommandService.redoStack.Count > 0;
            mapPageModel.SurveyUndoImagePath = (mapPageModel.IsCanRevoke) ? "JaltaTor.Common.Images.revoke.png" : "JaltaTor.Common.Images.unrevoke.png";
            mapPageModel.SurveyRedoImagePath = (mapPageModel.IsCanRedo) ? "JaltaTor.Common.Images.redo.png" : "JaltaTor.Common.Images.unredo.png";
        }

        /// <summary>
        /// 处理与主杆的匹配关系(3月26日新增)
        /// </summary>
        /// <param name="pointIds"></param>
        private List<string> DealRelationTransform(List<string> pointIds)
        {
            // For each transformer related to the given points: if its parent is among them it is
            // returned for deletion; otherwise it stays, is moved beside its main rod, and has its
            // sub rod id cleared. With no related transformers, an empty list is returned.
            List<string> resultDelPointIds = new List<string>();
            var result = _pointBll.GetRelationTransformListByPointId(pointIds);
            if (result == null || result.Count < 1)
            {
                return resultDelPointIds;
            }
            List<String> updateTransforms = new List<string>();
            foreach (PointInfo item in result)
            {
                // Example: transformer T with parent "R1" is deleted when "R1" is in `pointIds`,
                // and kept when it is not.
                if (pointIds.Contains(item.Parent))
                {
                    resultDelPointIds.Add(item.Id);
                }
                else
                {
                    updateTransforms.Add(item.Id);
                }
            }
            // Only kept transformers that have a pin on the map are moved.
            var updateTransformEntitys = bMapPage.MapView.Pins.Where(x => x.Info != null && updateTransforms.Contains(x.Info.Id)).ToList();
            foreach (Pin pin in updateTransformEntitys)
            {
                // `Find` succeeds because these pins were picked by ids taken from `result`.
                string mainRodId = result.Find(x => x.Id == pin.Info.Id).Parent;
                Pin mainRodPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == mainRodId);
                // Moves the kept item just beside its main rod, e.g. rod at (30.00000, 120.00000)
                // puts it at (30.00003, 120.00003). A main rod with no pin on the map leaves it where it is.
                if (mainRodPin != null)
                {
                    pin.Coordinate = new Coordinate(mainRodPin.Coordinate.Latitude + 0.00003, mainRodPin.Coordinate.Longitude + 0.00003);
                }
            }
            // The sub rod link is cleared only for kept transformers. Deleted ones go out with
            // their records.
            _pointBll.UpdateSubRodIdNull(updateTransforms);
            return resultDelPointIds;
        }

        /// <summary>
        /// 处理重复的杆号及杆名
        /// </summary>
        /// <param name="pointIds"></param>
        private void DealRepeatPileCode(List<string> pointIds)
        {
            try
            {
                // Duplicates are checked and replaced only within the current mode's reform flag.
                int reformFlag = mapPageModel.IsReformSurveyMode ? (int)ReformFlagEnum.Reform : (int)ReformFlagEnum.Normal;
                List<CellModelInfoForPoint> repeatCodeList = _pointBll.GetRepeatCodeCellPointList(pointIds, reformFlag);
                if (repeatCodeList != null && repeatCodeList.Count > 0)
                {
                    List<CellModelInfoForPoint> allCodes = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                    List<string> allCodeList = allCodes?.Select(x => x.FormValue).ToList();
                    List<CellModelInfoForPoint> updateCodes = new List<CellModelInfoForPoint>();
                    foreach (CellModelInfoForPoint cellModel in repeatCodeList)
                    {
                        // Each new code is generated against every code in the survey. The new
                        // code is then added to that list, so a later duplicate in the same pass
                        // cannot get the same code.
                        string newPileCode = _pointBll.GenNewPileCode(cellModel.FormValue, allCodeList);
                        cellModel.FormValue = newPileCode;
                        updateCodes.Add(cellModel);
                        allCodeList.Add(newPileCode);
                    }
                    // All renamed cells are saved in one batch after the loop.
                    _pointBll.UpdateAllCellList(updateCodes);
                }
            }
            catch (Exception ex)
            {
                // The log line includes the point ids; failures are logged and not rethrown.
                var errorInfo = "Method:DealRepeatPileCode,Details:PointIds:" + string.Join(",", pointIds) + ",ex:" + ex.Message + " Deal Repeat Code Point Failed";
                Logger.Logger_Error(new Exception(errorInfo, ex));
            }
        }
    }
}
