/*
 * Drives correction mode on the map: the user picks a start pin, then an end pin, and the pins
 * between them are filled in from a path search before a correction can be applied. Selections
 * live in selectedPinList. PathSearch reads nearTable, which InitCommonView builds from the
 * current pins, and button state lives in mapPageModel. InitCommonView and InitCommonEvent route
 * pin clicks to PointClicked_CorrectedAndBranchModel, and UnBindingViewAndEvent undoes that
 * routing. OnCorrectFinished writes corrected coordinates into the pins or pops the pushed command
 * on failure, while CommandUndoHandle restores the backed-up coordinates.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// One static logger is shared by every partial part of the class.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapViewModel));

        #region 校正相关
        /// <summary>
        /// 校正时的选点事件
        /// </summary>
        /// <param name="selectedPin">选中的pin对象</param>
        public void CorrectPointSelected(Pin selectedPin)
        {
            // A selection of two or more pins that is not enabled for applying is discarded. The
            // new click then starts a fresh selection; this happens, for example, after a
            // correction finished and InitTipsAndButton reset IsCanApplyCorrect without clearing
            // the list.
            if (!mapPageModel.IsCanApplyCorrect && selectedPinList.Count >= 2)
            {
                RevertSelectedPointsImage(selectedPinList);
                selectedPinList.Clear();
            }

            PinInfo pinInfo = selectedPin.Info;
            // Pins without info, and feature and transformer pins, can never be part of a
            // correction selection.
            if (pinInfo == null || pinInfo.Type == "feature" || pinInfo.Type == "transformer")
            {
                return;
            }

            // Clicking a pin that is already selected is ignored. So is any click once more than
            // one pin is held, including the click after a completed selection sets
            // IsCanApplyCorrect to true.
            if (selectedPinList.Exists(x => x == selectedPin) || selectedPinList.Count > 1)
            {
                return;
            }

            //如果是第一个选择的pin
            if (selectedPinList.Count == 0)
            {
                // First valid click: the pin is highlighted with its selected image and stored as
                // the start point. The tip then asks for the end point.
                mapPageModel.TipsText = "请选择校正终点";
                bool isPoleModel = false;
                //根据fuelype值获取对应的图片名
                string imgType = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref isPoleModel, mapPageModel.IsOpenSwitchEquip);
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, imgType, isPoleModel);

                selectedPinList.Add(selectedPin);
                return;
            }

            //如果是二次点击
            IList<IList<Pin>> path = PathSearch.FindPath(selectedPinList[0], selectedPin, nearTable);
            if (path.Count != 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                return;
            }
            //自动补全两个选择点中间的点
            foreach (var pin in path[0].Where(x => !(selectedPinList.Contains(x))))
            {
                bool isPoleModel = false;
                //根据fuelype值获取对应的图片名
                string imgType = _pointBll.GetRodeAndFetaureTypeValue(pin.Info.Id, pin.Info.Type, ref isPoleModel, mapPageModel.IsOpenSwitchEquip);
                pin.Image = ResourceUtils.GetSelectedPinImageSource(pin.Info.Type, imgType, isPoleModel);
                selectedPinList.Add(pin);
                //更改右下角保存按钮的图片
                mapPageModel.CorrectSaveImageName = "JaltaTor.Common.Images.canapply.png";
            }
            mapPageModel.IsShowTips = false;
            //当两个pin点都选上之后，可以按保存键进行矫正
            mapPageModel.IsCanApplyCorrect = true;
        }

        /// <summary>
        /// 校正时的空白图块点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CorrctedModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            // Clicking empty map space drops the whole selection and restores the start-point tip.
            InitCorrectModelPin();
        }

        /// <summary>
        /// 初始化校正模式下的图钉
        /// </summary>
        public void InitCorrectModelPin()
        {
            // Images are reverted before the list is cleared, because clearing first would leave
            // nothing to revert.
            RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            InitTipsAndButton();
        }

        /// <summary>
        /// 初始化校正提示文本和相关按钮状态
        /// </summary>
        public void InitTipsAndButton()
        {
            mapPageModel.TipsText = "请选择校正起点";
            mapPageModel.IsShowTips = true;
            mapPageModel.IsCanApplyCorrect = false;
            // Undo is enabled whenever correctService holds at least one command.
            mapPageModel.IsCanUndoCorrect = correctService.GetUndoLength() != 0;
            // With one command the cancel button gets the can-undo image, and with none it gets
            // the plain image. With more than one, the image it already shows stays.
            if (correctService.GetUndoLength() == 1)
            {
                mapPageModel.CorrectCancelImageName = "JaltaTor.Common.Images.canundo.png";
            }
            else if (!mapPageModel.IsCanUndoCorrect)
            {
                mapPageModel.CorrectCancelImageName = "JaltaTor.Common.Images.undo.png";
            }
            mapPageModel.CorrectSaveImageName = "JaltaTor.Common.Images.apply.png";
        }
        #endregion

        /// <summary>
        /// 初始化公共视图（校正和分支模式）
        /// </summary>
        private void InitCommonView()
        {
            mapPageModel.LocationBtnBool = false;
            mapPageModel.IsShowRightSidebar = false;
            mapPageModel.IsSurveyMode = false;
            // The center pin and circle are removed only in correction or branch mode.
            if (mapPageModel.IsCorrectedModel || mapPageModel.IsBranchModel)
            {
                RemoveCenterPinAndCircle();
            }
            // Every pin is made non-draggable, so a press selects it instead of moving it.
            foreach (Pin pin in bMapPage.MapView.Pins)
            {
                pin.Draggable = false;
            }
            // In drag-point mode no tips view is made and nearTable is not rebuilt. Otherwise
            // nearTable is rebuilt from the pins present at this moment.
            if (mapPageModel.IsDragPointMode == false)
            {
                InitTipsView();
                nearTable = PathSearch.BuildNearTable(bMapPage.MapView.Pins);
            }
        }
        /// <summary>
        /// 初始化公共事件（校正和分支模式）
        /// </summary>
        private void InitCommonEvent()
        {
            // Existing map handlers are detached first, so the handlers added below are not
            // attached twice.
            UnbindingMapEvent();
            bMapPage.MapView.StatusChanged += Mapview_StatusChanged;
            if (mapPageModel.IsDragPointMode == false)
            {
                MapEvents.ClickMapPinEventHandler += PointClicked_CorrectedAndBranchModel;
                // Location updates are detached while selecting. UnBindingViewAndEvent attaches
                // them again.
                bMapPage.MapView.LocationService.LocationUpdated -= bMapPage.LocationService_LocationUpdated;
            }
        }
        /// <summary>
        /// 校正和分支模式下的点选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void PointClicked_CorrectedAndBranchModel(object sender, MapPinEventArgs args)
        {
            Pin selectedPin = args.MapPin;
            // The mode flags are checked one by one, so every flag that is set dispatches the same
            // pin.
            if (mapPageModel.IsCorrectedModel)
            {
                CorrectPointSelected(selectedPin);
            }

            if (mapPageModel.IsBranchModel)
            {
                BranchPointSelected(selectedPin);
            }

            if (mapPageModel.IsSetCodesMode)
            {
                SetCodesPointSelected(selectedPin);
            }

            if (mapPageModel.IsSetLoopsMode)
            {
                SetLoopsPointSelected(selectedPin);
            }
        }

        /// <summary>
        /// 解除视图和事件的绑定关系
        /// </summary>
        private void UnBindingViewAndEvent()
        {
            // Only one blank-click handler is detached: the first of correction, branch, set-codes
            // and set-loops whose flag is set.
            if (mapPageModel.IsCorrectedModel)
            {
                bMapPage.MapView.BlankClicked -= CorrctedModel_BlankClicked;
            }
            else if (mapPageModel.IsBranchModel)
            {
                bMapPage.MapView.BlankClicked -= BranchModel_BlankClicked;
            }
            else if (mapPageModel.IsSetCodesMode)
            {
                bMapPage.MapView.BlankClicked -= SetCodesMode_BlankClicked;
            }
            else if (mapPageModel.IsSetLoopsMode)
            {
                bMapPage.MapView.BlankClicked -= SetLoopsMode_BlankClicked;
            }
            mapPageModel.LocationBtnBool = true;
            mapPageModel.IsShowRightSidebar = true;
            mapPageModel.IsSurveyMode = true;
            // In drag-point mode the selection, tips and mode flags are kept; otherwise all are
            // reset and location updates resume.
            if (!mapPageModel.IsDragPointMode)
            {
                bMapPage.MapView.LocationService.LocationUpdated += bMapPage.LocationService_LocationUpdated;
                //状态重置
                RevertSelectedPointsImage(selectedPinList);
                selectedPinList.Clear();
                mapPageModel.TipsText = string.Empty;
                mapPageModel.IsShowTips = false;
                mapPageModel.IsCorrectedModel = false;
                mapPageModel.IsBranchModel = false;
                mapPageModel.IsSetCodesMode = false;
                mapPageModel.IsSetLoopsMode = false;

                // The center circle is added back only when it is missing, so repeated calls do
                // not duplicate it.
                if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle))
                {
                    AddCenterPinAndCircle();
                }
            }

            bMapPage.MapView.StatusChanged -= Mapview_StatusChanged;
            InitMapEvent();

            // Transformer and marker pins, and pins without info, stay non-draggable. All others
            // become draggable again.
            var pointList = bMapPage.MapView.Pins?.Where(x => x.Info != null && x.Info.Type != "transformer" && x.Info.Type != "marker");
            foreach (Pin pin in pointList)
            {
                // If LastPoint has the same Id as this pin, it is replaced with the info object
                // held by that pin.
                if (LastPoint?.Id == pin.Info.Id)
                    LastPoint = (PointInfo)pin.Info;

                pin.Draggable = true;
            }
        }

        /// <summary>
        /// 初始化提示框体
        /// </summary>
        private void InitTipsView()
        {
            // The corner view is created once, and later calls keep the existing instance.
            if (mapPageModel.CornerView != null)
            {
                return;
            }

            mapPageModel.CornerView = new CornredView()
            {
                HorizontalOptions = LayoutOptions.Center,
                BorderRadius = 4,
                BorderColor = Color.FromRgba(100, 100, 100, 200),
                BackgroundColor = Color.FromRgba(255, 255, 255, 0),
                HeightRequest = 40,
                WidthRequest = 150,
            };
        }

        /// <summary>
        /// 撤销操作
        /// </summary>
        private void CommandUndoHandle()
        {
            // With an empty undo stack there is nothing to restore.
            if (correctService.GetUndoLength() <= 0)
            {
                return;
            }

            // The top command is read before Undo is called, so its pins and backups are still at
            // hand for the restore below.
            ApplyCommand cmdUndo = (ApplyCommand)((BnsCommandService)correctService).undoStack.Top();
            correctService.Undo();

            //这里细化到字段的修改，因为在前面还有其他的比如地图区域改变需要触发等
            foreach (Pin pin in cmdUndo.selected)
            {
                // Backups are matched to pins by point Id, not by position.
                var backup = cmdUndo.backups.FirstOrDefault(x => x.PointId == pin.Info.Id);
                pin.Coordinate = backup.OriginalCoordinate;
                pin.Info.Latitude = backup.OriginalCoordinate.Latitude;
                pin.Info.Longitude = backup.OriginalCoordinate.Longitude;
                // Connected polylines and the map labels follow each restored coordinate.
                this._mapBll.UpdateUnionLineCoordinate(pin.Info.Id, backup.OriginalCoordinate, bMapPage.MapView.Polylines);
                MapEvents.RaiseUpdateMapTextEventHandler((PointInfo)pin.Info);
            }
            var pointIdList = cmdUndo.backups.Select(b => b.PointId).ToList();
            // Transformer positions are recomputed once, after all pins have moved.
            _mapBll.UpdateUnionTransformerPosition(pointIdList, bMapPage.MapView.Pins);
        }
        /// <summary>
        /// 矫正完成后的回调
        /// </summary>
        /// <param name="result"></param>
        /// <param name="type"></param>
        /// <param name="R2"></param>
        private async void OnCorrectFinished(IList<Coordinate> result, CorrectType type, double R2)
        {
            // The progress modal is dismissed before any alert is shown.
            CrossModalViewFactory.Current.PopCustomModal();

            // For route correction, each of the three negative R2 codes shows its own message. It
            // then pops the command that was pushed for this correction and resets the selection.
            if (type == CorrectType.Route && R2 == -1)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，请稍后重试", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();
                return;
            }
            if (type == CorrectType.Route && R2 == -2)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，网络中断，请连接网络", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();
                return;
            }
            if (type == CorrectType.Route && R2 == -3)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，连接超时，请稍后重试", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();
                return;
            }

            ApplyCommand cmdUndo = (ApplyCommand)applyCommand;
            // If the result count differs from the backup count, nothing is changed. The method
            // returns with the command still on the stack.
            if (result.Count != cmdUndo.backups.Count)
            {
                return;
            }

            // A linear fit with R2 below 0.3 asks for confirmation: 0.25 prompts, while exactly
            // 0.3 proceeds. Answering no pops the command and resets the selection.
            if (type == CorrectType.Linear && R2 < 0.3)
            {
                if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "当前矫正误差较大是否继续矫正？", "是", "否"))
                {
                    ((BnsCommandService)correctService).undoStack.Pop();
                    InitCorrectModelPin();
                    return;
                }
            }

            //这里细化到字段的修改，因为在前面还有其他的比如地图区域改变需要触发等
            for (int i = 0; i < result.Count; i++)
            {
                // Index i pairs result, backups and selected, so all three rely on the same order.
                // Each backup records the corrected coordinate next to its original.
                cmdUndo.backups[i].CorrectedCoordinate = result[i];
                cmdUndo.selected[i].Coordinate = result[i];
                PinInfo info = cmdUndo.selected[i].Info;
                info.Latitude = result[i].Latitude;
                info.Longitude = result[i].Longitude;
                this._mapBll.UpdateUnionLineCoordinate(info.Id, result[i], bMapPage.MapView.Polylines);
                MapEvents.RaiseUpdateMapTextEventHandler((PointInfo)info);
            }
            var pointIdList = cmdUndo.backups.Select(b => b.PointId).ToList();
            _mapBll.UpdateUnionTransformerPosition(pointIdList, bMapPage.MapView.Pins);
            // Tips and buttons are reset here, but selectedPinList is not cleared. The next pin
            // click clears it through the check at the top of CorrectPointSelected.
            InitTipsAndButton();
        }
    }
}
