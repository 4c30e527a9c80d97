/*
 * Handles taps and drags on map pins for one map page. On a tap it clears the compass overlay,
 * slides panels back, drops an unclassified pin, and then either passes the pin to correction or
 * branch selection or builds a survey summary and opens a view or edit panel based on role, survey
 * state and menu privilege. On drag end it checks that the move is allowed, saves the new
 * coordinates, moves the ends of connected polylines and recomputes the distance. Shared state
 * (curPoint, lastPoint, the map collections and the page model's PointSurvey) lives on the page
 * taken from BeanFactory. Errors are logged with the current point id and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class MapViewModelForEvent
    {
        private readonly ILogger Logger = LoggerFactory.GetLogger(typeof(MapViewModelForEvent));

        private readonly BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();

        private readonly View context = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).Content;
        /// <summary>
        /// These layout fields run their lookups once, when the object is built, so the page's
        /// Content must already exist at that point or the initializer throws.
        /// </summary>
        private readonly StackLayout addPinLayout = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).Content.FindByName<StackLayout>("addPinLayout");
        private readonly RelativeLayout editPinLayout = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).Content.FindByName<RelativeLayout>("editPinLayout");
        private readonly StackLayout locationLayout = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).Content.FindByName<StackLayout>("locationLayout");

        public void Point_Clicked(object sender, EventArgs e)
        {
            // While the map is in drag-point mode, taps are ignored, so a drag cannot also open a
            // panel.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsDragPointMode) { return; }
            try
            {
                // Cleanup comes first: the compass, the open panels and any leftover empty pin are
                // cleared before the new selection is shown.
                HandleCompass();
                HideView();
                RemoveMapEmptyPin();
                if (bMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel)
                {
                    bMapPage.baiduMapViewModel.CorrectPointSelected((Pin)sender);
                }
                else if (bMapPage.baiduMapViewModel.mapPageModel.IsBranchModel)
                {
                    bMapPage.baiduMapViewModel.BranchPointSelected((Pin)sender);
                }
                else
                {
                    // The cast assumes that every tapped pin carries a PointInfoForConstruct. Any
                    // other binding context throws, and the catch below logs it.
                    PointInfoForConstruct pinInfo = (PointInfoForConstruct)((Pin)sender).BindingContext;
                    // GetPointSurveyInfo also sets bMapPage.curPoint to this point, so later steps
                    // and CalculateDistanceAgain treat it as the current point.
                    bMapPage.baiduMapViewModel.mapPageModel.PointSurvey = GetPointSurveyInfo(pinInfo);
                    // The edit panel opens only if the role allows editing, the survey state is
                    // editable and the menu privilege for the project type is held. Otherwise the
                    // read-only panel opens. For a project type other than StreetLight or
                    // Overhead, neither branch runs and no panel opens.
                    if (UserRoleUtils.IsEditByRole())
                    {
                        if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
                        {
                            if (pinInfo.Type != null)
                            {
                                if (bMapPage.projectType == ProjectTypeEnum.StreetLight)
                                {
                                    if (UserRightsUtils.IsEditByMenuPrivilege("3")) { JudgeIfFeature(pinInfo, true); }
                                    else { JudgeIfFeature(pinInfo, false); }
                                }

                                if (bMapPage.projectType == ProjectTypeEnum.Overhead)
                                {
                                    if (UserRightsUtils.IsEditByMenuPrivilege("4")) { JudgeIfFeature(pinInfo, true); }
                                    else { JudgeIfFeature(pinInfo, false); }
                                }
                            }
                            else
                            {
                                // A pin with no type has no panel, so only its highlight is
                                // reverted.
                                _mapBll.RevertSelectedPointImage();
                            }
                        }
                        else { JudgeIfFeature(pinInfo, false); }
                    }
                    else { JudgeIfFeature(pinInfo, false); }
                }
            }
            catch (Exception ex)
            {
                var msg = "method:Point_Clicked, details:curPointId:" + bMapPage.curPoint.Id  + ", ex:" + ex.Message + " Point clicked failed" ;
                Logger.Logger_Error(new Exception(msg, ex));
                throw ex;
            }
        }

        private void RemoveMapEmptyPin()
        {
            // The current point counts as empty if the map layer says so, or if it has code 0 and
            // no type, meaning it was placed but never classified.
            if (_mapBll.IsEmptyPin(bMapPage.curPoint) || (bMapPage.curPoint != null && bMapPage.curPoint.Code == 0 && bMapPage.curPoint.Type == null))
            {
                _mapBll.RemoveMapPin(bMapPage.curPoint, bMapPage.MapView.Pins);
            }
        }

        /// <summary>
        /// Builds the panel data for a point from its cell models, whose keys are matched in upper
        /// case. Parent code and distance are filled only for coded, house and corner types.
        /// Feature and transformer types get their own extra fields.
        /// </summary>
        private PointSurveyInfoForConstruct GetPointSurveyInfo(PointInfoForConstruct point)
        {
            var pinInfo = point; bMapPage.curPoint = pinInfo;
            PointSurveyInfoForConstruct pointSurveyInfo = new PointSurveyInfoForConstruct();
            List<CellModelInfoForPoint> cellModelList = _pointBll.GetCellModelByMainId(pinInfo.Id);
            // The null-conditionals let a point with no cell models give null for every field
            // instead of throwing.
            string parentId = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "PARENT")?.FormValue;
            string distance = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "DISTANCE")?.FormValue;
            PointInfoForConstruct pointEntity = null;
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == pinInfo.Type).Value;
            pointSurveyInfo.CodeItemBool = CodeItemIsVisible(pinInfo.Type);
            pointSurveyInfo.HouseNameItemBool = pinInfo.Type == "house";
            pointSurveyInfo.HouseName = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "HOUSE_NAME")?.FormValue;
            pointSurveyInfo.CornerNameItemBool = pinInfo.Type == "corner";
            pointSurveyInfo.CornerName = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "CORNER_NAME")?.FormValue;

            if (pointSurveyInfo.CodeItemBool|| pointSurveyInfo.HouseNameItemBool|| pointSurveyInfo.CornerNameItemBool)
            {
                // GetPointCode also loads the parent entity into pointEntity, and the distance
                // calculation below uses it.
                pointSurveyInfo.Parent = GetPointCode(parentId, ref pointEntity);
                pointSurveyInfo.Code = UtilsForBll.GetPointCode(cellModelList);
                // A house shows its stored DISTANCE value, which falls back to "0" when empty. Any
                // other type shows the distance computed from the parent entity to this point. For
                // example, a house with DISTANCE "" shows "0", while a rod shows
                // CalDistance(parent, rod).
                pointSurveyInfo.Distance = pointSurveyInfo.HouseNameItemBool ? string.IsNullOrEmpty(distance) ? "0" : distance : _surveyBll.CalDistance(pointEntity, point);
                // A house gets a fixed label. The other types use the form label stored with their
                // DISTANCE cell.
                pointSurveyInfo.DistanceLabel = pointSurveyInfo.HouseNameItemBool ? "下户线长" : cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "DISTANCE")?.FormLabel;
            }

            if (pinInfo.Type == "feature")
            {
                pointSurveyInfo.FeatureHeight = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "HEIGHT")?.FormValue;
                string featureType = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "FEATURE_TYPE")?.FormValue;
                var pullDownList = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW");
                // The stored FEATURE_TYPE key is turned into its display value through the
                // "featureMeta"/"DW" metadata list.
                pointSurveyInfo.FeatureType = pullDownList?.FirstOrDefault(c => c.Key == featureType).Value;
            }

            if (pinInfo.Type == "transformer")
            {
                string mainTowerId = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "MAIN_ROD_ID")?.FormValue;
                string sideTowerId = cellModelList?.FirstOrDefault(x => x.Key.ToUpper() == "SUB_ROD_ID")?.FormValue;
                PointInfoForConstruct mainTowerEntity = null;
                PointInfoForConstruct sideTowerEntity = null;
                pointSurveyInfo.MainTowerId = GetPointCode(mainTowerId, ref mainTowerEntity);
                pointSurveyInfo.SideTowerId = GetPointCode(sideTowerId, ref sideTowerEntity);
                // For a transformer, the distance is measured between its main and side towers,
                // not from a parent.
                pointSurveyInfo.Distance = _surveyBll.CalDistance(mainTowerEntity, sideTowerEntity);
                // The raw tower ids are kept on the page view model so later edits can refer back
                // to them.
                bMapPage.baiduMapViewModel._mainTowerId = mainTowerId;
                bMapPage.baiduMapViewModel._sideTowerId = sideTowerId;
            }

            return pointSurveyInfo;
        }

        private bool CodeItemIsVisible(string pointType)
        {
            // Only these five types show a code item. A null or unknown type returns false.
            if (pointType == "rod" || pointType == "cable" || pointType == "electric" || pointType == "crossarm" || pointType == "substation")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the panel for a selected point. "pin" slides the add panel up. Any other non-null
        /// type highlights the pin, picks the view or edit layout, and shows the section that fits
        /// the type.
        /// </summary>
        private void JudgeIfFeature(PointInfoForConstruct pinInfo, bool isEdit)
        {
            if (pinInfo.Type == null) { _mapBll.RevertSelectedPointImage(); return; }
            if (pinInfo.Type == "pin")
            {
                // Moves the panel up by 240 units over 400 ms.
                context.FindByName<StackLayout>("addPinLayout").TranslateTo(0.0, -240.0, 400u);
            }
            else
            {
                var viewLayout = context.FindByName<RelativeLayout>("ViewRelayout");
                var editLayout = context.FindByName<RelativeLayout>("EditRelayout");
                var normalLayout = context.FindByName<StackLayout>("unFeatureLayout");
                var tranLayout = context.FindByName<StackLayout>("transformerLayout");
                var downLayout = context.FindByName<StackLayout>("featureLayout");

                _mapBll.UpdateSelectedPointImage(pinInfo.Id, bMapPage.MapView.Pins);
                if (isEdit)
                {
                    viewLayout.IsVisible = false;
                    editLayout.IsVisible = true;
                }
                else
                {
                    viewLayout.IsVisible = true;
                    // In view mode, management-board users and ordinary users get different action
                    // bars.
                    if (UserRoleUtils.IsManagementBoardRole())
                    {
                        context.FindByName<RelativeLayout>("ManagingUsers").IsVisible = true;
                        context.FindByName<RelativeLayout>("OrdinaryUsers").IsVisible = false;
                    }
                    else
                    {
                        context.FindByName<RelativeLayout>("ManagingUsers").IsVisible = false;
                        context.FindByName<RelativeLayout>("OrdinaryUsers").IsVisible = true;
                    }
                    editLayout.IsVisible = false;
                }

                // The type is lowercased here, so "Feature" and "feature" pick the same panel. The
                // feature panel rises 237 units. Transformers and every other type use 287.
                switch (pinInfo.Type.ToLower())
                {
                    case "feature":
                        editPinLayout.TranslateTo(0.0, -237, 400u);
                        editPinLayout.IsVisible = true;
                        normalLayout.IsVisible = false;
                        tranLayout.IsVisible = false;
                        downLayout.IsVisible = true;
                        break;
                    case "transformer":
                        editPinLayout.TranslateTo(0.0, -287.0, 400u);
                        editPinLayout.IsVisible = true;
                        normalLayout.IsVisible = false;
                        downLayout.IsVisible = false;
                        tranLayout.IsVisible = true;
                        break;
                    default:
                        editPinLayout.TranslateTo(0.0, -287.0, 400u);
                        editPinLayout.IsVisible = true;
                        normalLayout.IsVisible = true;
                        tranLayout.IsVisible = false;
                        downLayout.IsVisible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns a placeholder when the id is "0" or empty, and leaves pointEntity unchanged
        /// (callers pass null). Otherwise it loads the entity and returns its code. If no entity is
        /// found, pointEntity becomes null and the cell lookup gets a null id.
        /// </summary>
        public string GetPointCode(string parentId, ref PointInfoForConstruct pointEntity)
        {
            if (parentId == "0" || string.IsNullOrEmpty(parentId))
            {
                return "无";
            }

            pointEntity = _pointBll.GetSinglePointInfo(parentId);
            var parentList = _pointBll.GetCellModelByMainId(pointEntity?.Id);
            return UtilsForBll.GetPointCode(parentList);
        }

        public void Point_Drag(object sender, AnnotationDragEventArgs e)
        {
            // Only the end of a drag is handled, so intermediate drag events do no saving.
            if (e.State != AnnotationDragState.DraggingEnding) { return; }
            try
            {
                Pin currentPin = (Pin)sender;
                var point = ((Pin)sender).BindingContext as PointInfoForConstruct;
                // When the move is not allowed, the pin snaps back to the stored coordinates,
                // which have not been overwritten yet.
                if (!IsEnableDragEndingHandel(currentPin)) { currentPin.Coordinate = new Coordinate(point.Latitude, point.Longitude); return; }
                Coordinate currentCoordinate = currentPin.Coordinate;
                // The new position is written to the in-memory point before the empty check, so an
                // empty pin moves in memory but is not saved.
                point.Latitude = currentCoordinate.Latitude;
                point.Longitude = currentCoordinate.Longitude;
                if (_mapBll.IsEmptyPin(point)) { return; }
                // The point entity is saved first, then its coordinate cell models, and only then
                // are its code label and any linked transformer pins moved.
                _pointBll.SavePointEntity(point);
                _pointBll.SaveCellModelForPointCoordinate(point, true);

                _mapBll.UpdatePointCodeText(point, bMapPage.baiduMapViewModel.pileCodeList);
                _mapBll.UpdateTransformPosition(point, bMapPage.MapView.Pins);

                // With no polyline collection, the method returns early, which also skips the
                // distance recalculation and the lastPoint refresh.
                if (bMapPage.MapView.Polylines == null) { return; }
                var updatePolylines = GetRelationUpdateLine(currentCoordinate, point.Id, bMapPage.MapView.Polylines);
                _mapBll.UpdatePolylines(updatePolylines);

                CalculateDistanceAgain(point);
                // lastPoint is replaced only when it is this same point, so that it keeps the new
                // coordinates.
                if (bMapPage.lastPoint?.Id == point.Id) { bMapPage.lastPoint = point; }
            }
            catch (Exception ex)
            {
                var msg = "method:Point_Drag, details:curPointId:" + bMapPage.curPoint.Id + ", ex:" + ex.Message + " Point drag failed";
                Logger.Logger_Error(new Exception(msg, ex));
                throw ex;
            }
        }

        /// <summary>
        /// Checks run in order: editable survey, not in correction mode, not in branch mode, and
        /// not a transformer. Then comes the range check, which shows an alert and refuses the move
        /// when it returns a message. surveyRange is parsed with double.Parse, so a non-numeric
        /// value throws.
        /// </summary>
        private bool IsEnableDragEndingHandel(Pin currentPin)
        {
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState)) { return false; }
            if (bMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel) { return false; }
            if (bMapPage.baiduMapViewModel.mapPageModel.IsBranchModel) { return false; }
            var pinInfo = currentPin?.BindingContext as PointInfoForConstruct;
            if (pinInfo.Type == "transformer") { return false; }
            var alertBaseModel = _mapBll.IsMoreThanLimitDistanceOrRange(currentPin.Coordinate, bMapPage.baiduMapViewModel.rangeLimits, bMapPage.localPosition, double.Parse(bMapPage.surveyRange));
            if (!string.IsNullOrEmpty(alertBaseModel.Message))
            {
                AlertUtils.DisplayAlert(alertBaseModel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Changes each matching line's points in place: index 1 when the point is the line's end
        /// and index 0 when it is the start. A line that starts and ends at the same point is added
        /// twice.
        /// </summary>
        private List<Polyline> GetRelationUpdateLine(Coordinate currentCoordinate, string pointId, IList<Polyline> Polylines)
        {
            List<Polyline> updatePolylines = new List<Polyline>();
            foreach (var line in Polylines)
            {
                var entity = (SegmentDetailForConstruct)line.BindingContext;
                if (entity?.EndId == pointId)
                {
                    line.Points[1] = currentCoordinate;
                    updatePolylines.Add(line);
                }

                if (entity?.StartId == pointId)
                {
                    line.Points[0] = currentCoordinate;
                    updatePolylines.Add(line);
                }
            }
            return updatePolylines;
        }

        public void CalculateDistanceAgain(PointInfoForConstruct point)
        {
            // A point with no parent, or with parent "0", has nothing to measure from.
            if (string.IsNullOrEmpty(point.Parent) || point.Parent == "0") { return; }
            if (bMapPage.baiduMapViewModel.mapPageModel.PointSurvey == null)
            {
                // Building the survey here also sets curPoint to this point, so the check below
                // then passes for it.
                var surveyEntity = GetPointSurveyInfo(point);
                bMapPage.baiduMapViewModel.mapPageModel.PointSurvey = surveyEntity;
            }

            // Houses keep their stored drop-line length. The distance is refreshed only for the
            // point that is currently shown in the panel.
            if (point.Type != "house" && bMapPage.curPoint?.Id == point.Id)
            {
                var parentPoint = _pointBll.GetSinglePointInfo(point.Parent);
                var distance = _surveyBll.CalDistance(parentPoint, point);
                bMapPage.baiduMapViewModel.mapPageModel.PointSurvey.Distance = distance;
            }
        }

        private void HandleCompass()
        {
            // Turns the orientation sensor off or on, then removes the compass pin and line that
            // are drawn on the map.
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            Pin pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Title == "compass");
            Polyline polyline = bMapPage.MapView.Polylines.FirstOrDefault(x => x.Title == "compass");
            bMapPage.MapView.Pins.Remove(pin);
            bMapPage.MapView.Polylines.Remove(polyline);

            // The center circle is added again only in edit mode outside correction and branch
            // modes, and only when it is not already on the map, so it never appears twice.
            if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle) && UtilsForViewModelsBase.GetEditState(bMapPage.surveyState) &&
            !bMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel &&
            !bMapPage.baiduMapViewModel.mapPageModel.IsBranchModel)
            {
                bMapPage.MapView.Circles.Remove(bMapPage.centerCircle);
                bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
            }
        }

        private void HideView()
        {
            var transLayout = context.FindByName<RelativeLayout>("addTransLayout");
            var tranLayout = context.FindByName<StackLayout>("transformerLayout");
            // The map height goes back to the content height minus 50, and every slide-in panel
            // returns to its rest position over 50 ms.
            context.FindByName<Map>("mapView").HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            locationLayout.TranslateTo(0.0, 0.0, 50u);
            addPinLayout.TranslateTo(0.0, 0.0, 50u);
            editPinLayout.TranslateTo(0.0, 0.0, 50u);
            transLayout.TranslateTo(0.0, 0.0, 50u);
            tranLayout.TranslateTo(0.0, 0.0, 50u);
        }
    }
}
