/*
 * Drives two map editing modes that share the pin selection list selectedPinList: batch loop
 * setting and branch joining. In loop mode, StartSetLoopsMode prepares a BatchSetLoopsModel and a
 * blank-click handler. SetLoopsPointSelected then takes a start pin and the single path to an end
 * pin, and ComfirmSetLoopsHandle runs SetLoopsVaildation, which checks the wireway kind, loop
 * count and per-loop voltage of the selected segments before opening the batch page. In branch
 * mode, BranchPointSelected takes two pins that are not yet connected, and BranchConfirmHandle
 * calls ChangeSegmentDirection. That method reverses the parent links from one pin toward its root
 * so the chain hangs under the other pin, then saves points, cells, loops and passages. Both modes
 * clear the selection on a blank click and tear down through UnBindingViewAndEvent.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Newtonsoft.Json;
using Xamarin.Forms.Internals;
using System.Linq.Expressions;
using Com.Caltadex.App.BnsCommand;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;


namespace Com.Caltadex.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Type is kept on the model; later SetLoopsVaildation uses it to choose between allowing
        /// only rod pins against wirewayList (value 1) and using diaanList (any other value).
        /// </summary>
        public void StartSetLoopsMode(int type)
        {
            this.mapPageModel.SetLoopsInfo = new BatchSetLoopsModel();
            this.mapPageModel.SetLoopsInfo.Type = type;
            // The reform flag is read once here and captured by the lazy loader below, so the
            // loaded point codes match the mode active at start.
            var reformFlag = this.mapPageModel.IsReformSurveyMode ? 1 : 0;
            // The code list is fetched from _pointBll only on first use, which is the first start
            // or end pick, and is then reused for both StartPointCode and EndPointCode lookups in
            // this session.
            cellModelForPointCode = new Lazy<List<CellModelInfoForPoint>>(() =>
            {
                return _pointBll.GetAllPileCodeAndNameListBySurveyId(this.bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
            });
            this.mapPageModel.IsSetLoopsMode = true;
            // The blank-click subscription added here must be removed by CancelSetLoopsHandle;
            // starting the mode twice without cancelling would attach the handler twice.
            this.InitSetLoopsModeEvent();
            this.InitSetLoopsModeView();
            MapEvents.RaiseSetLoopsRiseViewEventHandle();
        }

        private void InitSetLoopsModeEvent()
        {
            this.InitCommonEvent();
            bMapPage.MapView.BlankClicked += this.SetLoopsMode_BlankClicked;
        }

        private void InitSetLoopsModeView()
        {
            this.InitCommonView();
            this.mapPageModel.IsShowStartLabel = false;
            this.mapPageModel.IsShowEndLabel = false;
        }

        /// <summary>
        /// Undoes StartSetLoopsMode: removes the blank-click handler, unbinds the shared view and
        /// events, and slides the rise view back to offset 0,0 over 50 ms. The param argument is
        /// not used, so the method can also be called directly.
        /// </summary>
        public void CancelSetLoopsHandle(object param = null)
        {
            bMapPage.MapView.BlankClicked -= this.SetLoopsMode_BlankClicked;
            this.UnBindingViewAndEvent();
            bMapPage.lazySetLoopsRiseView.Value.TranslateTo(0, 0, 50);
        }

        private void ComfirmSetLoopsHandle(object param)
        {
            // SetLoopsVaildation fills LoopDetails and AllLoopDetails on SetLoopsInfo, and that
            // model is handed to the page below, so the page is pushed only after the check
            // passes.
            if (!this.SetLoopsVaildation())
            {
                return;
            }
            var batchSetLoopsPage = BeanFactory.Instance().GetBean<BatchSetLoopsPage>(typeof(BatchSetLoopsPage));
            batchSetLoopsPage.pageModel = this.mapPageModel.SetLoopsInfo;
            this.Push(batchSetLoopsPage, true);
            // Loop mode is cancelled after the push, so the map stops handling blank clicks for
            // this mode while the batch page is open.
            this.CancelSetLoopsHandle();
        }

        /// <summary>
        /// Drops the whole selection and restores each pin's normal image, so the user starts again
        /// from the start point; the old ids on SetLoopsInfo stay until the next pick overwrites
        /// them.
        /// </summary>
        private void SetLoopsMode_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            this.RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            this.mapPageModel.IsShowStartLabel = false;
            this.mapPageModel.IsShowEndLabel = false;
        }

        /// <summary>
        /// The first accepted tap sets the start pin; the second adds the pins on the single route
        /// from the start to the tapped pin. Once the list holds more than one pin, further taps
        /// return early until a blank click clears it.
        /// </summary>
        private void SetLoopsPointSelected(Pin selectedPin)
        {

            if (selectedPin == null || selectedPin.Info == null)
            {
                return;
            }
            PinInfo pinInfo = selectedPin.Info;
            if (!this.VerificationSetLoopsSelectPoint(pinInfo.Type))
            {
                return;
            }
            // A point with no parent and no entry in nearTable has no connection, so no route can
            // pass through it.
            if (IsOnlyPoint((PointInfo)pinInfo, selectedPin))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("游离点位，无法选择！", false));
                return;
            }

            if (this.selectedPinList.Exists(x => x == selectedPin) || this.selectedPinList.Count > 1)
            {
                return;
            }
            if (this.selectedPinList.Count == 0)
            {
                var isSwitch = false;
                // The symbol is returned and isSwitch is set through ref; together with the type
                // they choose the highlighted image for this pin.
                var symbol = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref isSwitch, this.mapPageModel.IsOpenSwitchEquip);//杆塔杆形使用
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, symbol, isSwitch);
                this.selectedPinList.Add(selectedPin);
                this.mapPageModel.SetLoopsInfo.StartPointId = pinInfo.Id;
                // Reads the FormValue of the cell whose MainId equals this point id from the lazy
                // list; the first access here runs the database query.
                this.mapPageModel.SetLoopsInfo.StartPointCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelForPointCode.Value, pinInfo.Id, "MainId", "FormValue");
                this.mapPageModel.IsShowStartLabel = true;
                return;
            }
            // The result is read as a list of routes through nearTable, each route being a list of
            // pins from the start pin to the tapped pin.
            var indexList = PathSearch.FindPath(this.selectedPinList[0], selectedPin, nearTable);
            // Both zero routes and several routes stop the pick, because the batch needs one
            // unambiguous line.
            if (indexList.Count != 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路不唯一，无法选择！", false));
                return;
            }
            // Example: start A is selected and the single route A-B-C-D is found for a tap on D;
            // B, C and D are highlighted and appended, giving [A, B, C, D]. A is skipped because
            // it is already listed.
            foreach (var currentPin in indexList[0].Where(x => !selectedPinList.Contains(x)))
            {
                var isSwitch = false;
                var symbol = _pointBll.GetRodeAndFetaureTypeValue(currentPin.Info.Id, currentPin.Info.Type, ref isSwitch, this.mapPageModel.IsOpenSwitchEquip);//杆塔杆形使用
                currentPin.Image = ResourceUtils.GetSelectedPinImageSource(currentPin.Info.Type, symbol, isSwitch);
                this.selectedPinList.Add(currentPin);
            }
            this.mapPageModel.SetLoopsInfo.EndPointId = pinInfo.Id;
            this.mapPageModel.SetLoopsInfo.EndPointCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelForPointCode.Value, pinInfo.Id, "MainId", "FormValue");
            this.mapPageModel.IsShowEndLabel = true;
        }

        /// <summary>
        /// 验证选择的点位类型
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        private bool VerificationSetLoopsSelectPoint(string pointType)
        {
            // Only feature, transformer, house and crossarm are refused, each with its own toast;
            // any other type string passes.
            if (pointType == "feature" || pointType == "transformer")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位类型错误，请重新选择！！", false));
                return false;
            }
            else if (pointType == "house")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("下户线路不做批量调整！", false));
                return false;
            }
            else if (pointType == "crossarm")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("进户线横担线路不做批量调整！", false));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 批量设置线路回路参数前的校验
        /// </summary>
        private bool SetLoopsVaildation()
        {
            // Two separate checks give distinct prompts for a missing start and a missing end
            // point.
            if (this.selectedPinList.Count < 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择起点！", false));
                return false;
            }
            if (this.selectedPinList.Count < 2)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择终点！", false));
                return false;
            }
            var selectedPointIds = this.selectedPinList.Select(x => x.Info.Id).ToList();
            // Holds the Type strings, not ids, of each selected pin whose parent is also selected,
            // that is the child end of each segment lying inside the selection; these types are
            // matched against the allowed list below.
            var selectedSegmentIds = this.selectedPinList.Where(x => selectedPointIds.Contains(x.Info.Parent)).Select(y => y.Info.Type).ToList();
            var wirewayList = this.wirewayList;
            // Type 1 requires every selected pin to be a rod and keeps wirewayList as the allowed
            // list; any other Type swaps in diaanList instead.
            if (mapPageModel.SetLoopsInfo.Type == 1)
            {
                if (this.selectedPinList.Where(x => x.Info.Type != "rod").ToList().Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段性质不一致，无法批量修改！", false));
                    return false;
                }
            }
            else
            {
                wirewayList = this.diaanList;
            }
            foreach (var selectedSegment in selectedSegmentIds)
            {
                if (!wirewayList.Contains(selectedSegment))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段性质不一致，无法批量修改！", false));
                    return false;
                }
            }

            // Ids of those same child ends; each inside segment is identified by the pin it ends
            // at, because that pin's parent is also selected.
            var selectedPointParentIds = this.selectedPinList.Where(x => selectedPointIds.Contains(x.Info.Parent)).Select(y => y.Info.Id).ToList();
            var segmentCell = _loopBll.GetSegmentCellByPointIds(selectedPointParentIds);
            var segmentList = _loopBll.GetLoopListByPointIds(segmentCell);
            var startId = this.mapPageModel.SetLoopsInfo.StartPointId;
            // Start loops are the loops leaving the start point. If none leave it, the loops
            // arriving at it are used and marked reversed, so the far end is then read from
            // StartId instead of EndId.
            var batchSetStartLoops = segmentList.Where(x => x.StartId == startId).ToList();
            var isStartReversed = false;
            if (batchSetStartLoops.Count == 0)
            {
                batchSetStartLoops = segmentList.Where(x => x.EndId == startId).ToList();
                isStartReversed = true;
            }
            if (batchSetStartLoops.Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段回路数不一致，无法批量修改！", false));
                return false;
            }
            var farEndId = isStartReversed ? batchSetStartLoops[0].StartId : batchSetStartLoops[0].EndId;
            // The far end must also be selected, which ties the first start loop to the chosen
            // path; CurrentPoint is set only after this passes.
            var farEndPin = this.selectedPinList.FirstOrDefault(x => x.Info.Id == farEndId);
            if (farEndPin == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段回路数不一致，无法批量修改！", false));
                return false;
            }
            // CurrentPoint becomes the point at the far end of the first start loop.
            CurrentPoint = (PointInfo)farEndPin.Info;
            // Example: start loops Sort 1 at voltage X and Sort 2 at voltage Y give count 2 and
            // the map {1:X, 2:Y}. Each checked segment must then have exactly two loops ending at
            // its child end, with Sort 1 at X and Sort 2 at Y. Dictionary.Add throws if two start
            // loops share a Sort value.
            var batchSetStartLoopCount = batchSetStartLoops.Count;
            var batchSetStartLoopVoltage = new Dictionary<string, string>();
            foreach (var item in batchSetStartLoops)
            {
                batchSetStartLoopVoltage.Add(item.Sort, item.LineVoltage);
            }
            foreach (var endId in selectedPointParentIds)
            {
                // Loops for each segment are those whose EndId is the child point; a different
                // count, an unknown Sort or a different voltage on any one of them rejects the
                // whole batch.
                var currentList = segmentList.Where(x => x.EndId == endId).ToList();
                if (batchSetStartLoopCount != currentList.Count)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段回路数不一致，无法批量修改！", false));
                    return false;
                }
                foreach (var loop in currentList)
                {
                    if (!batchSetStartLoopVoltage.TryGetValue(loop.Sort, out var startVoltage) || startVoltage != loop.LineVoltage)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("所选线路段电压等级不一致，无法批量修改！", false));
                        return false;
                    }
                }
            }
            // Both lists are written only after every check passes, and they reach the batch page
            // through SetLoopsInfo as its pageModel.
            this.mapPageModel.SetLoopsInfo.LoopDetails = batchSetStartLoops;
            this.mapPageModel.SetLoopsInfo.AllLoopDetails = segmentList;
            return true;
        }


        /// <summary>
        /// 判断点位是否为游离点位（即该点位不满足任何条件）
        /// </summary>
        /// <param name="pinInfo"></param>
        /// <param name="selectedPin"></param>
        /// <returns></returns>
        private bool IsOnlyPoint(PointInfo pinInfo, Pin selectedPin)
        {
            // A point counts as isolated only if both hold; having a parent or any neighbour entry
            // in nearTable is enough to keep it selectable.
            if (!pinInfo.IsExistParent && !this.nearTable.Keys.Contains(selectedPin))
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Each read of these properties builds a new SafeCommand that runs its handler
        /// asynchronously.
        /// </summary>
        public SafeCommand BranchConfirmCommand =>
              new SafeCommand(this.BranchConfirmHandle, asynchronous: true);

        public SafeCommand BranchCloseCommand =>
            new SafeCommand(this.BranchCloseHandle, asynchronous: true);

        public void StartupBranch()
        {
            this.InitialBranchMapContext();
        }

        protected void InitialBranchMapContext()
        {
            // Common events are bound first, then the branch blank-click handler, then the view is
            // reset to an empty selection.
            this.InitCommonEvent();
            bMapPage.MapView.BlankClicked += this.BranchModel_BlankClicked;
            this.InitBranchModeView();
        }

        /// <summary>
        /// 初始化支线默认设置信息
        /// </summary>
        private void InitBranchModeView()
        {
            this.mapPageModel.IsBranchModel = true;
            this.mapPageModel.IsCanSaveBranch = false;
            this._isExchangeStartId = false;
            // InitBranchModelPin also clears any earlier selection and restores pin images, so the
            // mode starts without picks left from before.
            this.InitBranchModelPin();
            this.InitCommonView();
            this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.apply.png";
        }

        /// <summary>
        /// 支线-确认事件
        /// </summary>
        /// <param name="sender"></param>
        private void BranchConfirmHandle(object sender)
        {
            // Saving stays disabled until BranchPointSelected accepts an end pin, so confirming
            // with fewer than two pins does nothing.
            if (!this.mapPageModel.IsCanSaveBranch)
            {
                return;
            }
            try
            {
                Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join stard");
                // ChangeSegmentDirection either rewrites and saves the chain or sets
                // _isExchangeStartId when the link meets a substation or a ring; that flag picks
                // the branch below.
                this.ChangeSegmentDirection();
                if (!_isExchangeStartId)
                {
                    this.UnBindingViewAndEvent();
                    // After a successful join, the undo/redo service of the active survey mode is
                    // emptied and the undo/redo state is refreshed from it.
                    var revokeService = this.mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                    revokeService.Reset();
                    this.UpRedoAndUnRedoMode(revokeService);
                    Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join success");
                }
                else
                {
                    Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join filde,because have substation");
                }
            }
            catch (Exception ex)
            {
                var message = "method:BranchConfirmHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 支线-关闭事件
        /// </summary>
        /// <param name="param"></param>
        public void BranchCloseHandle(object param = null)
        {
            UnBindingViewAndEvent();
        }

        /// <summary>
        /// 支线的点击空白处的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BranchModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitBranchModelPin();
        }

        /// <summary>
        /// 支线的Pin初始化
        /// </summary>
        private void InitBranchModelPin()
        {
            this.RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            this.mapPageModel.TipsText = "请选择连接起点";
            this.mapPageModel.IsShowTips = true;
            this.mapPageModel.IsCanSaveBranch = false;
            this._isExchangeStartId = false;
            this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.apply.png";
        }

        /// <summary>
        /// 支线的点位选择事件
        /// </summary>
        /// <param name="selectedPin"></param>
        public void BranchPointSelected(Pin selectedPin)
        {
            // Once two pins are picked, further taps are ignored until a blank click resets the
            // selection.
            if (this.selectedPinList.Count > 1)
            {
                return;
            }
            var displayModel = new DisplayToastOptionModel("该点无法选择", false);
            var pinInfo = selectedPin.Info;
            if (IsBranchPoint((PointInfo)pinInfo))
            {
                AlertUtils.DisplayAlert(displayModel);
                return;
            }
            //防止重复选中
            if (this.selectedPinList.Exists(x => x == selectedPin) || this.selectedPinList.Count > 1)
            {
                return;
            }
            // The first accepted pin becomes the connection start, and the tip switches to asking
            // for the end.
            if (this.selectedPinList.Count == 0)
            {
                this.mapPageModel.TipsText = "请选择连接终点";
                var isSwitch = false;
                var symbol = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref isSwitch, this.mapPageModel.IsOpenSwitchEquip);//杆塔杆形使用
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, symbol, isSwitch);
                this.selectedPinList.Add(selectedPin);
            }
            else
            {
                // The end is refused if any route already links it to the start, so a join never
                // connects pins that are already connected. It is also refused when its own parent
                // chain has a ring.
                var indexList = PathSearch.FindPath(this.selectedPinList[0], selectedPin, nearTable);
                if (indexList != null && indexList.Count != 0)
                {
                    AlertUtils.DisplayAlert(displayModel);
                    return;
                }
                if (IsRingRd(selectedPin))
                {
                    AlertUtils.DisplayAlert(displayModel);
                    return;
                }
                var isSwitch = false;
                var symbol = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref isSwitch, this.mapPageModel.IsOpenSwitchEquip);//杆塔杆形使用
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, symbol, isSwitch);
                this.selectedPinList.Add(selectedPin);
                // Only this path enables saving and switches the save icon to its active image.
                this.mapPageModel.BranchSaveImageName = "JaltaTor.Common.Images.canapply.png";
                this.mapPageModel.IsCanSaveBranch = true;
                this.mapPageModel.IsShowTips = false;
            }
        }

        /// <summary>
        /// 改变线路段的连接方向
        /// </summary>
        public void ChangeSegmentDirection()
        {
            // A failed attempt leaves the flag set, so confirming again only repeats the warning
            // until InitBranchModelPin clears the flag on a blank click.
            if (this._isExchangeStartId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                return;
            }
            // The first walk starts from the end pin. If no substation is met, the list now holds
            // the start, the end and all of the end's ancestors up to the root, which is the chain
            // to re-parent.
            if (IsExchangeStartId())
            {
                // The end side leads to a substation, so the link is tried the other way round,
                // with the start's chain placed under the end. This is refused if the start has a
                // ring toward its ancestors.
                var start = this.selectedPinList[0];
                var end = this.selectedPinList[1];
                if (IsRingRd(start))
                {
                    this._isExchangeStartId = true;
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                    return;
                }
                // Clearing also drops the end's ancestors appended by the first walk before the
                // swapped order is tested.
                this.selectedPinList.Clear();
                //第一轮判断
                this.selectedPinList.Add(end);
                this.selectedPinList.Add(start);
                //第二轮判断
                if (IsExchangeStartId())
                {
                    this._isExchangeStartId = true;
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                    return;
                }
            }
            // Example: start S and end E, whose parent is P1, whose parent is P2, with no
            // substation. The list is [S, E, P1, P2], and the result is E under S, P1 under E and
            // P2 under P1.
            this.ChangePointRelationSegmentDirection();
        }

        #region 私有函数
        //判断所选点位与其上级点位之间是否存在多条路径
        private bool IsRingRd(Pin selectPoint)
        {

            // Climbs from the pin's direct parent one level at a time until no pin on the map has
            // the current Parent id.
            var basePin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == selectPoint.Info?.Parent);
            while (basePin != null)
            {
                var indexList = PathSearch.FindPath(selectPoint, basePin, nearTable);
                // Exactly one route to each ancestor is expected; zero or several routes count as
                // a ring, while a null result is passed over.
                if (indexList != null && indexList.Count != 1)
                {
                    return true;
                }
                basePin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == basePin.Info?.Parent);
            }
            return false;
        }

        //判断当前所选点位支路是否存在变电站，如果不存在则将当前点位连线
        //如果存在变电站则将存储的点位倒叙，在进行判断
        private bool IsExchangeStartId()
        {
            try
            {
                // Walks up from the second pin and appends each ancestor not already listed. It
                // returns true at the first substation, which is not appended; on reaching the
                // root it returns false and leaves the full chain in the list.
                var basePin = this.selectedPinList[1];
                while (basePin != null)
                {
                    if (basePin.Info.Type == "substation")
                    {
                        return true;
                    }
                    if (!this.selectedPinList.Exists(x => x == basePin))
                    {
                        this.selectedPinList.Add(basePin);
                    }
                    basePin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == basePin.Info?.Parent);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and then treated as if no substation had been found.
                var message = "method:ChangeSegmentDirection, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
            }

            return false;
        }

        /// <summary>
        /// 改变点和点关系的连线数据
        /// </summary>
        private void ChangePointRelationSegmentDirection()
        {
            // All edges but the last are rewritten here, and UpdateLastPointAndSegmentInfo handles
            // the final pair. With [S, E, P1, P2] the count is 2, covering S-E and E-P1; with only
            // [S, E] it is 0 and the loop is skipped.
            var changeEdgesNumber = this.selectedPinList.Count - 2;
            var pointInfoList = new List<PointInfo>();
            var cellModelForPointInfoList = new List<CellModelInfoForPoint>();
            for (var index = 0; index < changeEdgesNumber; index++)
            {
                var parentPointInfo = selectedPinList[index].Info;
                var currentPointInfo = (PointInfo)selectedPinList[index + 1].Info;
                // Each pin becomes the child of the pin before it in the list, which reverses the
                // old parent links along the chain.
                this.UpdateMapLineAndSaveSegemnt(parentPointInfo, currentPointInfo);
                currentPointInfo.Parent = parentPointInfo.Id;
                this.selectedPinList[index + 1].Info.Parent = parentPointInfo.Id;
                currentPointInfo.ReformFlag = this.mapPageModel.IsReformSurveyMode ? 1 : 0;
                pointInfoList.Add(currentPointInfo);
                // The point's form cells are reloaded, PARENT is set to the new parent, and for
                // types other than house and crossarm DISTANCE is recomputed from the two pin
                // coordinates.
                var cellModelInfoForPoints = _pointBll.GetCellModelByMainId(currentPointInfo.Id);
                var cellModelForPoint = cellModelInfoForPoints.Find(x => x.Key == "PARENT");
                cellModelForPoint.FormValue = parentPointInfo.Id;

                if (currentPointInfo.Type != "house" && currentPointInfo.Type != "crossarm")
                {
                    var distance = CoordinateUtils.CalCoodinateDistance(selectedPinList[index].Coordinate, selectedPinList[index + 1].Coordinate);
                    cellModelForPoint = cellModelInfoForPoints.Find(x => x.Key == "DISTANCE");
                    cellModelForPoint.FormValue = distance.ToString();
                }
                cellModelForPointInfoList.AddRange(cellModelInfoForPoints);
            }
            // The points and cells of all rewritten edges are saved in one call after the loop.
            _pointBll.InsertAllPointInfo(pointInfoList, cellModelForPointInfoList);
            this.UpdateLastPointAndSegmentInfo();
        }

        /// <summary>
        /// 更新最后一个点位的信息
        /// </summary>
        private void UpdateLastPointAndSegmentInfo()
        {
            try
            {
                // Here startPoint is the last pin of the chain and endPoint the one before it. The
                // last pin becomes the child of the one before it, and point, loop and passage
                // records are then saved for that pair in this order.
                var startPoint = this.selectedPinList?.Last()?.Info;
                var endPoint = this.selectedPinList[this.selectedPinList.Count - 2].Info;
                var cellModelStart = _pointBll.GetCellModelByMainId(startPoint.Id);
                var cellModelEnd = _pointBll.GetCellModelByMainId(endPoint.Id);
                this.selectedPinList.Last().Info.Parent = endPoint.Id;
                this.InitAndSavePoint((PointInfo)startPoint, endPoint, cellModelEnd, cellModelStart);
                this.InitAndSaveLoopInfoToDbAndMap(startPoint, endPoint, cellModelEnd, cellModelStart);
                this.InitAndSavePassageInfo(startPoint, endPoint, cellModelEnd, cellModelStart);
            }
            catch (Exception ex)
            {

                // The flag is cleared before rethrowing so that a retry is not blocked by the
                // earlier warning; BranchConfirmHandle catches and logs the rethrown error.
                var message = "method:UpdateLastPointAndSegmentInfo, details:" + this.selectedPinList.Last().Info.Type
                    + " details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
                this._isExchangeStartId = false;
                throw;
            }
            // Clearing the flag on success lets the caller treat the join as completed.
            this._isExchangeStartId = false;
        }
        #endregion
    }
}
