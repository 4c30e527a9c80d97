/*
 * Handles map edits on the survey page: redrawing loop lines when points come back, opening an
 * outside map app for navigation, renumbering selected pins in a batch, and undoing or redoing pin
 * removal and addition. Each path reads point and segment records through the point and loop BLLs,
 * changes the cell lists in memory, saves them back, and then updates the map by raising
 * MapEvents. When pins are re-added, DealUnionSegmentAndPolyline runs first and
 * ResetLoopNumberAndRodSortMode runs after it. The remove path saves union ids on the command
 * object, and the add path reads unionIds from the command it is given. Confirming codes runs
 * VaildationData first and ends by calling CancelSetCodesHandle.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 百度地图显示界面
    /// </summary>
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// 处理形成环路的线段和线段
        /// </summary>
        /// <param name="points"></param>
        private void DealUnionSegmentAndPolyline(List<PointInfo> points)
        {
            // The whole body runs inside try. Any failure, including a missing cell found by
            // FirstOrDefault below, is logged with the point ids and not rethrown, so any saves
            // after that point are skipped.
            try
            {
                //取得父集的IDS和当前集合的IDS
                List<string> parentIds = points.Where(x => x.IsExistParent).Select(x => x.Parent).ToList();
                // The points' own ids are used below to look up lines by end id and to read
                // segment and point cells. The parent ids plus these ids are loaded so that both
                // ends of each line can be found.
                List<string> chidrenIds = points.Select(x => x.Id).ToList();
                // The list from ToList is never null, so this only checks the count. When no point
                // has a parent, nothing is drawn or saved.
                if (parentIds != null && parentIds.Count() > 0)
                {
                    //就的Ids集合
                    parentIds.AddRange(chidrenIds);
                    List<PointInfo> newPointInfos = _pointBll.GetPointInfoListByIds(parentIds);

                    //获取线段信息
                    List<PolylineInfo> plineInfos = this._loopBll.GetLineDetailsByEndIds(chidrenIds);
                    //获取线段长度集合
                    List<CellModelInfoForSegment> lineCellModels = this._loopBll.GetSegmentCellByPointIds(chidrenIds);
                    // Only the DISTANCE cells are kept, so the later save writes only those point
                    // cells.
                    List<CellModelInfoForPoint> pointCellModels = this._pointBll.GetCellModelByPointIds(chidrenIds).Where(x => x.Key == "DISTANCE").ToList();
                    List<Polyline> newPolylines = new List<Polyline>();
                    //绘制多条新的线段
                    foreach (PolylineInfo item in plineInfos)
                    {
                        // The length is measured between Points[0] and Points[1] only.
                        Polyline newPolyline = InitPolylineByPointInfoList(item, newPointInfos);
                        //计算线段长度
                        Coordinate coord1 = new Coordinate { Latitude = newPolyline.Points[0].Latitude, Longitude = newPolyline.Points[0].Longitude };
                        Coordinate coord2 = new Coordinate { Latitude = newPolyline.Points[1].Latitude, Longitude = newPolyline.Points[1].Longitude };
                        string lineLength = CoordinateUtils.CalCoodinateDistance(coord1, coord2).ToString();
                        // End points of house type skip the cell updates. For any other end, the
                        // segment's MainId is found through its end id. Both that segment's
                        // LINE_LENGTH cell and the end point's DISTANCE cell then get the same
                        // length string.
                        if (item.EndType != PointTypeConsts.PointTypes["house"])
                        {
                            string mainId = DynamicModelUtils.GetFieldValueByProperty(lineCellModels, item.EndId, "FormValue", "MainId");
                            lineCellModels.FirstOrDefault(x => x.Key == "LINE_LENGTH" && x.MainId == mainId).FormValue = lineLength;
                            pointCellModels.FirstOrDefault(x => x.MainId == item.EndId).FormValue = lineLength;
                        }
                        //更新起始点
                        Pin newPin = this.bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Parent == "0" && x.Info.Id == newPolyline.Info.EndId);
                        // A pin that is still a root (Parent "0") and is this line's end gets the
                        // line's start id as its parent. This keeps the pin on the map in line
                        // with the restored link.
                        if (newPin != null)
                        {
                            newPin.Info.Parent = newPolyline.Info.StartId;
                        }

                        newPolylines.Add(newPolyline);
                    }

                    //批量更新信息
                    _loopBll.InsertAll(lineCellModels);
                    // Segment cells are saved with InsertAll and point cells with
                    // UpdateAllCellList. All new lines are raised together after the loop.
                    _pointBll.UpdateAllCellList(pointCellModels);
                    MapEvents.RaiseAddPolylinesEventHandler(newPolylines);
                }
            }
            catch (Exception ex)
            {
                string message = "Method:DealUnionSegmentAndPolyline,Details:PointIds:" + string.Join(",", points?.Select(x => x.Id)) + ",ex:" + ex.Message + " " + "Deal Union Polyline And Segment Failed";
                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 导航
        /// </summary>
        /// <param name="param"></param>
        private async void NavigationHandle(object param)
        {
            //取消定位
            UserLocationHandle(null);
            // The first call cancels location tracking before the choice sheet opens.
            List<string> buttons = new List<string>()
            {
                "百度地图", "高德地图"
            };
            // DisplayActionSheet returns the text of the tapped button, the cancel text, or null.
            // Both null and "取消" leave the page unchanged.
            string action = await Application.Current.MainPage.DisplayActionSheet("请选择",
                "取消", null, buttons.ToArray());
            if (action == null || action == "取消")
            {
                //点击了取消什么也不做
            }
            else
            {
                //打开百度地图或高德地图，并设置起始点
                IMapNavigation se = new MapNavigation();
                // The chosen button text is passed on as it is, so StartNavigation receives either
                // "百度地图" or "高德地图".
                se.StartNavigation(action, InitNaviParam());
            }
        }

        /// <summary>
        /// 初始化导航参数
        /// </summary>
        /// <returns></returns>
        private NavigationParam InitNaviParam()
        {
            // The origin is always the center pin and the destination the selected pin, so
            // bMapPage.selectedPin must be set before navigation starts.
            NavigationParam param = new NavigationParam();
            Coordinate orgCoord = new Coordinate(
                this.bMapPage.centerPin.Coordinate.Latitude,
                this.bMapPage.centerPin.Coordinate.Longitude);
            Coordinate destCoord = new Coordinate(
                this.bMapPage.selectedPin.Coordinate.Latitude,
                this.bMapPage.selectedPin.Coordinate.Longitude);

            // When the coordinate type is null or "0", both points are converted from BD-09 to
            // GCJ-02 before they are handed on. Any other value passes the coordinates through
            // unchanged.
            if (this.bMapPage.ZoneInfoParamIn.SurveyCoordType == null || this.bMapPage.ZoneInfoParamIn.SurveyCoordType == 0.ToString())
            {
                //坐标系类型为空或为0时，将百度坐标转换为火星坐标
                orgCoord = CoordinateUtils.Bd09ConvertToGcj02(orgCoord);
                destCoord = CoordinateUtils.Bd09ConvertToGcj02(destCoord);
            }
            param.OriginLat = orgCoord.Latitude.ToString();
            param.OriginLng = orgCoord.Longitude.ToString();
            param.DestLat = destCoord.Latitude.ToString();
            param.DestLng = destCoord.Longitude.ToString();
            return param;
        }

        /// <summary>
        /// 取消设置
        /// </summary>
        /// <param name="param"></param>
        public void CancelSetCodesHandle(object param = null)
        {
            //解绑事件
            this.bMapPage.MapView.BlankClicked -= SetCodesMode_BlankClicked;
            //解绑事件
            UnBindingViewAndEvent();
            // The rise view is moved back to offset (0, 0) over 50 ms. This method is also the
            // final step of a successful confirm, and it is called there with param null.
            this.bMapPage.lazySetCodesRiseView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// 确认设置
        /// </summary>
        /// <param name="param"></param>
        private void ComfirmSetCodesHandle(object param)
        {
            // When a check fails, VaildationData has already shown its toast, so this method just
            // returns.
            if (!VaildationData())
            {
                return;
            }
            //更新相对之前，需要将已经选择的点的Id和更新后的转换成字典
            Dictionary<string, string> newPointCodeList = new Dictionary<string, string>();
            //定义起始编号
            int initialValue = int.Parse(mapPageModel.SetCodesInfo.StartNumber);
            // Codes follow the order of selectedPinList as prefix + number + suffix. For example,
            // prefix "A", start "7", empty suffix and three pins give A7, A8 and A9. If one pin id
            // appears twice, Dictionary.Add throws.
            foreach (Pin item in selectedPinList)
            {
                newPointCodeList.Add(item.Info.Id, (mapPageModel.SetCodesInfo.CodesPrefix + initialValue + mapPageModel.SetCodesInfo.CodesSuffix));
                initialValue++;
            }
            // The batch is rejected only when a point outside the selection already has one of the
            // new codes. Selected points may swap codes among themselves. On rejection nothing is
            // saved.
            if (cellModelForPointCode.Value.Exists(x => !newPointCodeList.Keys.Contains(x.MainId) && newPointCodeList.Values.Contains(x.FormValue)))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号重复", false));
                return;
            }
            //获取原来Cellmodel和新Cellmodel[更新图上信息]
            List<CellModelInfoForPoint> pointCellModels = this.cellModelForPointCode.Value.Where(x => newPointCodeList.Keys.Contains(x.MainId)).Select(x =>
                {
                    // The Select lambda changes the existing cell objects held in
                    // cellModelForPointCode. The cached list therefore holds the new codes before
                    // the save call.
                    x.FormValue = newPointCodeList[x.MainId];
                    return x;
                }).ToList();

            //更新Cell的值
            this._pointBll.UpdateAllCellList(pointCellModels);
            //更新环路起始点和终止点也需要更新
            _loopBll.UpdateUnionStartAndEndCode(pointCellModels);
            //更新地图
            MapEvents.RaiseRangeUpdateMapTextEventHandler(newPointCodeList);

            // Closes the panel and unbinds its handlers once the save and the map update are done.
            CancelSetCodesHandle();
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool VaildationData()
        {
            // Checks run in order, and the first failure shows its toast and returns false. The
            // start and end point codes are only checked for presence.
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.StartPointCode))
            {
                //起始编号不能为空
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始点不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.EndPointCode))
            {
                //终止编号不能为空
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("终止点不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.StartNumber))
            {
                //起始编号不能为空
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号不能为空", false));
                return false;
            }
            // The pattern would also match an empty string, but empty input has already been
            // rejected above.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\d*$");//非负整数
            if (!reg.IsMatch(mapPageModel.SetCodesInfo.StartNumber))
            {
                //起始编号必须为非负整数
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号需为非负整数", false));
                return false;
            }
            // The prefix and suffix are each limited to five characters, so the length of a full
            // code stays bounded.
            if (mapPageModel.SetCodesInfo.CodesPrefix.Length > 5)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号前缀最多5个字符", false));
                return false;
            }

            // The length check runs first, so int.Parse never sees more than five digits and
            // cannot overflow. Start plus pin count must not exceed 99999. For example, start
            // 99990 with 10 pins gives 100000 and is rejected, while 9 pins gives 99999 and
            // passes, with 99998 as the highest code.
            if (mapPageModel.SetCodesInfo.StartNumber.Length > 5 || int.Parse(mapPageModel.SetCodesInfo.StartNumber) + selectedPinList.Count > 99999)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号最多5个字符", false));
                return false;
            }
            if (mapPageModel.SetCodesInfo.CodesSuffix.Length > 5)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号后缀最多5个字符", false));
                return false;
            }

            return true;
        }

        /// <summary>
        /// 撤销及重做删除点和线段
        /// </summary>
        /// <param name="topCmd"></param>
        private void UndoAndRedoRemovePinAndline(SurveyRevokeCommand topCmd)
        {
            // The ids come from the command's dictionary keys. The pins, code texts and lines for
            // those points are all removed from the map.
            List<string> pointIds = topCmd.dictionary.Keys.ToList();
            MapEvents.RaiseRemoveRangePinEventHandler(pointIds);
            MapEvents.RaiseRemoveRangeTextEventHandler(pointIds);
            MapEvents.RaiseRemoveRangePolylineEventHandler(pointIds);
            // LastPoint is cleared so that the next point added does not link to a point that was
            // just removed.
            LastPoint = null;
            //撤销删除时，点线生成环路线段需要置为删除，并且点的父级需要变为0
            List<CellModelInfoForSegment> unionSegmentIdInfos = _loopBll.GetUnionSegmentId(pointIds);
            // The union ids are stored on the command so that the add path can later find these
            // loop segments again.
            topCmd.unionIds = GetUnionIdsBySegmentCellModel(unionSegmentIdInfos);
            // Loop segments are marked Delete and the union point info updated only when these
            // points took part in a loop.
            if (topCmd.unionIds != null && topCmd.unionIds.Count > 0)
            {
                List<string> segmentIds = _loopBll.GetSegmentListByRedoUnion(topCmd.unionIds).Select(x => x.Id).ToList();
                _loopBll.UpdateRecordStateBySegmentIds(segmentIds, RecordStateEnum.Delete);
                _pointBll.UpdateUnionPointInfoByDelIds(pointIds);
            }

            //撤销删除需要刷新相应的起点的UI
            List<Xamarin.Forms.CaltadexMap.Pin> pins = bMapPage.MapView.Pins.ToList().Where(x => x.Info != null && pointIds.Contains(x.Info.Parent)).ToList();
            // Pins whose parent was a removed point become roots again. This change is made only
            // on the in-memory pins.
            foreach (Xamarin.Forms.CaltadexMap.Pin item in pins)
            {
                item.Info.Parent = "0";
            }
        }

        /// <summary>
        /// 撤销和恢复添加Pin和线段
        /// </summary>
        /// <param name="topCmd"></param>
        private void UndoAndRedoAddPinAndline(SurveyRevokeCommand topCmd)
        {
            List<string> pointIds = topCmd.dictionary.Keys.ToList();
            //起始点为操作过的点和环路的起始点，终止点为操作过的点
            List<string> rangeIds = new List<string>();
            // rangeIds starts with the command's points. For loops it also gains each segment's
            // END_ID, so loop end points are redrawn and recounted later.
            rangeIds.AddRange(pointIds);

            //如果为撤销添加操作，需要处理环路的问题
            if (topCmd.unionIds != null && topCmd.unionIds.Count > 0)
            {
                //修改线段的状态
                List<string> segmentIds = _loopBll.GetSegmentListByUndoUnion(topCmd.unionIds).Select(x => x.Id).ToList();
                List<CellModelInfoForSegment> cellModelInfos = _loopBll.GetCellModelBySegmentIds(segmentIds);
                foreach (var item in segmentIds)
                {
                    // Each segment needs an END_ID cell here, because
                    // FirstOrDefault(...).FormValue has no null guard.
                    string endId = cellModelInfos.FirstOrDefault(x => x.MainId == item && x.Key == "END_ID").FormValue;
                    if (!rangeIds.Contains(endId))
                    {
                        rangeIds.Add(endId);
                    }
                }
                // Segment states and point parents are written before the points are read again.
                // The later reads then see the restored loop links.
                _loopBll.UpdateRecordStateBySegmentIds(segmentIds);
                _pointBll.UpdateParentBySegments(cellModelInfos);
            }

            //通过点的ID过滤现在还存在的点
            List<PointInfo> points = _pointBll.GetPointInfoListByIds(pointIds);
            DealRepeatPileCode(pointIds);
            List<CellModelInfoForPoint> pointCellModelInfos = _pointBll.GetTypeValueForPointByPointIds(pointIds);
            List<Pin> newPins = new List<Pin>();
            foreach (PointInfo point in points)
            {
                string typeValue = string.Empty;
                bool isSwitchEquip = false;
                // A transformer's position is recomputed from its main and sub rod records. The
                // first related point that is not in the loaded list is left out of the
                // calculation when GetResetTransformer returns true for it.
                if (point.Type.Equals("transformer"))
                {
                    //配变需要更新坐标
                    List<PointInfo> pointInfos = _pointBll.GetMainAndSubRodInfoById(point.Id);
                    PointInfo waterPoint = pointInfos.FirstOrDefault(x => !points.Contains(x));
                    if (waterPoint != null && _pointBll.GetResetTransformer(point.Id, waterPoint.Id))
                    {
                        pointInfos.Remove(waterPoint);
                    }
                    Coordinate coord = GetTransCoordinate(pointInfos);
                    point.Latitude = coord.Latitude;
                    point.Longitude = coord.Longitude;
                }
                else if (point.Type.Equals("rod"))
                {
                    //mainId为电缆时需要判断，开关类型有值则为开关，否则为电缆头
                    if (mapPageModel.IsOpenSwitchEquip && pointCellModelInfos.Exists(x => x.MainId == point.Id && x.Key == "SWITCHGEAR_TYPE" && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0"))
                    {
                        isSwitchEquip = true;
                        //取得开关的SymbolType
                        typeValue = pointCellModelInfos.FirstOrDefault(x => x.MainId == point.Id && x.Key == "SWITCHGEAR_TYPE")?.FormValue;
                    }
                    else
                    {
                        typeValue = pointCellModelInfos.FirstOrDefault(x => x.MainId == point.Id && x.Key == "ROD_TYPE")?.FormValue;
                    }
                }
                // The third argument is false only for transformers.
                Pin newPin = InitPointPin(point, typeValue, point.Type != "transformer", isSwitchEquip);
                newPins.Add(newPin);
            }

            // All pins are added in one batch before their code texts. LastPoint is then cleared
            // so the next point added starts a new line.
            MapEvents.RaiseAddRangePinEventHandler(newPins);
            LastPoint = null;
            //添加编号
            AddPileCodeText(points);

            //获取所有的线段ID[因为上面修改了线段状态]
            points = _pointBll.GetPointInfoListByIds(rangeIds);
            DealUnionSegmentAndPolyline(points);
            //重新获取点
            List<PointInfo> newPointInfos = _pointBll.GetPointInfoListByIds(rangeIds.Where(x => !pointIds.Contains(x)).ToList());
            if (newPointInfos != null && newPointInfos.Count > 0)
            {
                //重设环路编号和开路顺序
                ResetLoopNumberAndRodSortMode(newPointInfos);
            }

            // Only rods with a real parent (not null and not "0") have the parent's transformer
            // cells updated.
            List<PointInfo> points1 = points.Where(x => x.Type == "rod" && x.Parent != null && x.Parent != "0").ToList();
            if (points1 != null && points1.Count > 0)
            {
                //更新父级杆塔的变压器信息
                UpdateRodCellModel(points1);
            }
        }

        /// <summary>
        /// 重新设置环路编号和开路顺序
        /// </summary>
        /// <param name="points"></param>
        private void ResetLoopNumberAndRodSortMode(List<PointInfo> points)
        {
            //获取线段集合
            List<CellModelInfoForSegment> segmentCellModels = _loopBll.GetSegmentCellByPointIds(points.Select(x => x.Id).ToList()).ToList();
            //根据阴影段构建环路集合
            List<LoopDetail> loops = _loopBll.GetLoopListByPointIds(segmentCellModels);
            //获取杆塔的Cell
            List<CellModelInfoForPoint> pointCellModels = _pointBll.GetCellModelByPointIds(points.Select(x => x.Id).ToList()).Where(x => x.Key == "SORT_MODE" || x.Key == "LOOP_NUMBER").ToList();
            // These PLFS options link a loop count, held in ParentValue, to a sort mode key. Only
            // V3 entries are considered below.
            List<PullDownListEntity> rodTypes = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "PLFS");
            foreach (CellModelInfoForPoint item in pointCellModels)
            {
                if (item.Key == "SORT_MODE")
                {
                    //开路顺序就为，根据结束段结束点的个数进行比较
                    int sortCount = loops.Where(x => x.EndId == item.MainId && x.LineVoltage == "1").Count();
                    if (sortCount > 0)
                    {
                        //根据杆塔子类型进行过滤，看是否有符合类型
                        string value = rodTypes.FirstOrDefault(x => x.ParentValue == sortCount.ToString() && x.ApiVersion.ToUpper() == "V3").Key;
                        item.FormValue = value;
                    }
                }
                else
                {
                    // Only SORT_MODE and LOOP_NUMBER cells were kept, so this branch handles
                    // LOOP_NUMBER. Every loop ending here counts, whatever its voltage, so three
                    // loops give "3".
                    int loopNumber = loops.Where(x => x.EndId == item.MainId).Count();
                    //环路号就为，结束点结束段的个数
                    item.FormValue = loopNumber.ToString();
                }
            }

            //更新集合
            _pointBll.UpdateAllCellList(pointCellModels);
        }
    }
}
