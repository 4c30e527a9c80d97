/*
 * Backs the cable point detail page on the map: it loads or creates the cable record for the
 * current point, fills the pickers and the line and passage field sets, and saves what the user
 * entered. The constructor builds the page model in a fixed order, because later steps read the
 * parent, existence flag and models set by earlier ones. Saving takes one of two paths. One path
 * stores a single point with its segments and attachments and then updates that point's pin, text,
 * polyline and revoke entry. The other path creates a batch of points from the destination
 * coordinates on a background task and draws them in one pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Relies on members inherited from MapBaseViewModel, such as CurrentPoint, LastPoint and
    /// IsSyncSurvey; CurrentPoint is read and written throughout and must be set before
    /// construction.
    /// </summary>
    public class CableDetailViewModel : MapBaseViewModel
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CableDetailViewModel));

        /// <summary>
        /// Resolved once per instance from BeanFactory; this map page supplies the altitude, the
        /// survey coordinate type and the reform-mode flag, and Pop closes the page after a save.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        public CableDetailPageModel pageModel { set; get; }
        /// <summary>
        /// Each BLL field comes from a GetInstance call at construction, and every method below
        /// goes through these references.
        /// </summary>
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private ICableBLL _cableBll = CableBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// The call order matters: the cable detail is loaded first because its isExistence, Parent
        /// and MainId drive the later steps. InitPickerSource and ParentPicker must be set before
        /// InitPickerDefinedValue reads them, and InitLinkLayout must run before the two data
        /// initializers, which use LinkageModels and PassageModels.
        /// </summary>
        public CableDetailViewModel(String parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            this.pageModel = new CableDetailPageModel();
            this.pageModel.passageDetail = new PassageDetail();
            this.pageModel.cableDetail = this._cableBll.GetCableDetailByMainId(CurrentPoint);
            // A record that does not exist yet means the current point is new, so it gets the
            // given parent, a freshly generated code and this point's id. int.Parse throws if the
            // generated code is not numeric.
            if (!pageModel.cableDetail.isExistence)
            {
                CurrentPoint.Parent = parentid;
                CurrentPoint.Code = int.Parse(this._pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                this.pageModel.cableDetail.MainId = CurrentPoint.Id;
                this.pageModel.cableDetail.PointInfoId = CurrentPoint.Id;
                this.pageModel.cableDetail.SetAltitude(this.bMapPage.locationUpdateAltitude);
            }
            // InitMain returns the object the page keeps, so the reference is replaced rather than
            // changed in place.
            this.pageModel.cableDetail = this._cableBll.InitMain(this.pageModel.cableDetail, CurrentPoint, LastPoint);
            // LatLng is only the display text from GetD2Dms for the point's longitude, latitude
            // and survey coordinate type; it does not change the stored coordinates.
            this.pageModel.cableDetail.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);

            // Any non-empty parent shows the segment section, "0" included; ParentIdChanged later
            // hides it when the parent becomes "0".
            if (!String.IsNullOrEmpty(pageModel.cableDetail.Parent))
            {
                this.pageModel.IsSegmentVisble = true;
            }
            this.pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            // Only the FD type stores destCoorList and clears IsFDAndSXLocationVisble. That flag
            // makes SubmitCommand route to the batch handler, which reads this list.
            if (this.pageModel.pointDetailTypeEnum == PointDetailTypeEnum.FD)
            {
                this.pageModel.IsFDAndSXLocationVisble = false;
                this.pageModel.destCoorList = destCoorList;
            }
            this.pageModel.ParentPicker = this._pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            this._attachmentBll.InitPointAttachmentInfo(this.pageModel.cableDetail);
            // Editing is disabled only for the Normal type; every other type enables it.
            this.pageModel.IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.Normal ? false : true;
            this.InitPickerSource();
            this.InitPickerDefinedValue(parentid);
            this.InitLinkLayout();
            this.InitLinkageLayoutData();
            this.InitPassageData();
        }
        /// <summary>
        /// page initialize
        /// </summary>
        private void InitPickerSource()
        {
            //点位状态-2 
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform mode the state picker leaves out entries whose Value is "新建";
                // otherwise the full metadata list is shown.
                this.pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                this.pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJZT");
            }
        }
        /// <summary>
        /// page initialize
        /// </summary>
        private void InitLinkLayout()
        {
            // Five line fields are added in a fixed order, and only the first passes true as its
            // third argument. GetLinkageDataByLoops and the segment validators receive this list,
            // so the row columns follow this order.
            this.pageModel.LinkageModels = new List<LinkageModel>();
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DYDJ"), true));
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLLX")));
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLJH")));
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLGS")));
            //线路状态-5 
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // The line-state options use the same reform-mode filter as the point-state
                // picker.
                this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT").FindAll(x => x.Value != "新建")));
            }
            else
            {
                this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT")));
            }
            // Four passage fields are added; the first is the passage state, filtered the same way
            // in reform mode.
            this.pageModel.PassageModels = new List<LinkageModel>();
            //通道状态-1 
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                this.pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLTDZT").FindAll(X => X.Value != "新建")));
            }
            else
            {
                this.pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLTDZT")));
            }
            this.pageModel.PassageModels.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "FSFS")));
            this.pageModel.PassageModels.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLPLFS")));
            this.pageModel.PassageModels.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "BHFS")));
        }
        /// <summary>
        /// page initialize
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // Loops are read from the saved record for an existing cable, or inherited from the
            // parent for a new one.
            List<LoopDetail> loopDetailList = new List<LoopDetail>();
            if (pageModel.cableDetail.isExistence)
            {
                loopDetailList = this._loopBll.GetLoopListInfoByPoint(pageModel.cableDetail.MainId, "cable");
            }
            else
            {
                // isExiestParent is true for any Parent other than "0", so a null or empty parent
                // also counts as having one.
                bool isExiestParent = pageModel.cableDetail.Parent != "0";
                loopDetailList = this._loopBll.GetInheritsLoopList(pageModel.cableDetail.Parent, pageModel.cableDetail.parentType, "cable", isExiestParent);
            }
            //如果是改造打点
            for (int i = 0; i < loopDetailList.Count; i++)
            {
                // The reform-mode flag is checked for each loop; only a LineState of "1" is
                // rewritten to "2", and other values stay as they are.
                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    //线路状态自动变成在建
                    if (loopDetailList[i].LineState == "1")
                    {
                        loopDetailList[i].LineState = "2";
                    }
                }
            }

            // LoopNumber is the count of linkage rows as text; for example, three rows give "3".
            this.pageModel.LinkageItemsList = this._loopBll.GetLinkageDataByLoops(loopDetailList, this.pageModel.LinkageModels);
            this.pageModel.cableDetail.LoopNumber = this.pageModel.LinkageItemsList.Count.ToString();
        }
        /// <summary>
        /// 当父节点改变时的处理
        /// </summary>
        /// <param name="parentId"></param>
        public void ChangeDistance(string parentId)
        {
            // Distance becomes an empty string when the parent point is not found or CurrentPoint
            // is null; otherwise it is the computed parent-to-current distance as text.
            PointInfo pointInfo = this._pointBll.FindPointInfo(parentId);
            pageModel.cableDetail.Distance = pointInfo == null || CurrentPoint == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(pointInfo.Latitude, pointInfo.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }
        /// <summary>
        /// page initialize
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {
            // The Normal type keeps the stored parent and state untouched.
            if (this.pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Normal) return;
            // An empty parent falls back to the first ParentPicker key, or to null when the picker
            // is null or empty.
            pageModel.cableDetail.Parent = !String.IsNullOrEmpty(pageModel.cableDetail.Parent) ? pageModel.cableDetail.Parent : pageModel.ParentPicker?.FirstOrDefault()?.Key;
            this._cableBll.InitSelectValue(pageModel.cableDetail);
            //点位状态
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // Reform mode turns an empty state or "1" into "2"; for example, "3" stays "3".
                pageModel.cableDetail.CableState = String.IsNullOrEmpty(pageModel.cableDetail.CableState) || pageModel.cableDetail.CableState == "1" ? "2" : pageModel.cableDetail.CableState;
            }
            else
            {
                // Outside reform mode an empty state defaults to the first key of
                // PointStatePicker, so InitPickerSource must have run first.
                pageModel.cableDetail.CableState = !String.IsNullOrEmpty(pageModel.cableDetail.CableState) ? pageModel.cableDetail.CableState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows exactly one
        /// toast; true is returned only when every check passes.
        /// </summary>
        private bool ValidationDatas(CableDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.ParentLabel}不能为空"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(entity.CableCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableCodeLabel}不能为空"));
                return false;
            }
            if (ContainsEmoji(entity.CableCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableCodeLabel}不能包含表情符号"));
                return false;
            }
            // The 15-character limit is checked only after the code has been found non-blank and
            // free of emoji.
            if (entity.CableCode.Length > 15)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableCodeLabel}字段过长"));
                return false;
            }
            // The survey id, code, MainId and reform flag are passed to IsExsitForPointCode; a
            // true result blocks the save as a duplicate.
            if (_cableBll.IsExsitForPointCode(entity.SureyInfoId, entity.CableCode, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableCodeLabel}重复"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // The pattern allows an optional sign, digits, and at most two decimals: "12.5"
                // and "-3" pass, while "12.345", ".5" and "1e3" fail.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}最多两位小数"));
                    return false;
                }

                if (Convert.ToDouble(entity.Altitude) >= 100000.000000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}控制范围在100000m之内"));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.CableType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableTypeLabel}不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.CableState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CableStateLabel}不能为空"));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.RemarksLabel}不能包含表情符号"));
                    return false;
                }

                // The length counts UTF-16 units, and the toast reports the current count; for
                // example, 61 characters are rejected and the message shows 61.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"备注字段过长，请控制在60个字之内，目前字数为{entity.Remarks.Length}"));
                    return false;
                }
            }

            // Both segment validators return the name of the first empty field, or an empty string
            // when every field is filled.
            var valResult = this._loopBll.ValidationSegment(this.pageModel.LinkageItemsList,this.pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(valResult))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{valResult}不能为空"));
                return false;
            }

            valResult = this._passageBll.ValidationSegment(this.pageModel.PassageItemsList,this.pageModel.PassageModels);
            if (!string.IsNullOrEmpty(valResult))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{valResult}不能为空"));
                return false;
            }

            return true;
        }
        /// <summary>
        /// A new cable inherits its passage data from the parent, and an existing one reloads its
        /// own data by MainId; the existence flag is passed through so the BLL can tell the cases
        /// apart.
        /// </summary>
        private void InitPassageData()
        {
            string inheritId = pageModel.cableDetail.Parent;
            if (pageModel.cableDetail.isExistence)
            {
                inheritId = pageModel.cableDetail.MainId;
            }
            this.pageModel.passageDetail = this._passageBll.GetInheritsSegmentList(inheritId, "cable", pageModel.cableDetail.isExistence);
            //如果是改造打点
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                //通道状态自动变成在建
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }
            this.pageModel.PassageItemsList = this._passageBll.GetLinkageDataByPassages(pageModel.passageDetail, this.pageModel.PassageModels);
        }
        /// <summary>
        /// A new command is built on each get, and the handler is chosen at that moment from
        /// IsFDAndSXLocationVisble: true gives the single-point save and false gives the batch
        /// save.
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                if (this.pageModel.IsFDAndSXLocationVisble) { return new SafeCommand(new Action<object>(SubmitHandle)); }
                return new SafeCommand(new Action<object>(FDAndSXSubmitHandle));
            }
        }
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(new Action<object>(this.FinishHandle)); }
        }
        public SafeCommand GetPicFromNetworkCommand
        {
            get { return new SafeCommand(new Action<object>(GetPicFromNetworkCommandHandler)); }
        }
        public SafeCommand GetSourceFromNetworkCommand
        {
            get { return new SafeCommand(new Action<object>(GetRecorderFromNetworkCommandHandler)); }
        }
        private void SubmitHandle(object param)
        {
            try
            {
                // This guard stops a save when CurrentPoint is no longer the point this page was
                // opened for, because the save would otherwise write data to another point.
                if (this.pageModel.cableDetail.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作"));
                    return;
                }
                if (!ValidationDatas(this.pageModel.cableDetail, this.pageModel.passageDetail)) { return; }
                var loopDetailList = new List<LoopDetail>();
                var passageDetail = new PassageDetail();
                // Segments are collected only when the parent is neither "0" nor empty; otherwise
                // an empty loop list and a blank PassageDetail are saved and used for the map
                // update.
                if (pageModel.cableDetail.Parent != "0" && !string.IsNullOrEmpty(pageModel.cableDetail.Parent))
                {
                    loopDetailList = this._loopBll.GetCellModelSegmentList(this.pageModel.LinkageItemsList, this.pageModel.LinkageModels);
                    passageDetail = this._passageBll.GetCellModelSegmentList(this.pageModel.PassageItemsList, this.pageModel.PassageModels, this.pageModel.passageDetail);
                }

                this._cableBll.SavePointAndSegment(this.pageModel.cableDetail, CurrentPoint, loopDetailList, passageDetail);

                //保存附件和语音
                var attachment = new Dictionary<string, List<string>>();
                // Key "0" holds the photos and key "1" the recording, the same AttachType values
                // the download handlers send.
                attachment.Add("0", this.pageModel.cableDetail.PhotoList);
                //暂定，基础模式下支持保存单条电缆语音打点
                var attchmentParamters = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(this.pageModel.cableDetail.RecorderFilePath))
                {
                    attachment.Add("1", new List<string>() { this.pageModel.cableDetail.RecorderFilePath });
                    // The extra parameter is keyed by the recording's file name without extension;
                    // for example, ".../abc.amr" gives "abc" mapped to "VoiceRecordLength=" plus
                    // the time span.
                    attchmentParamters.Add(Path.GetFileNameWithoutExtension(this.pageModel.cableDetail.RecorderFilePath), $"VoiceRecordLength={this.pageModel.cableDetail.RecorderTimeSpan}");
                }
                _attachmentBll.SaveAttachments(CurrentPoint, attachment, attchmentParamters);
                //新增勘察模式
                if (IsSyncSurvey && !this.pageModel.cableDetail.isExistence)
                {
                    if (this.pageModel.cableDetail.CableState == "2" || this.pageModel.cableDetail.CableState == "3")
                    {
                        this._cableBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), this.pageModel.cableDetail);
                    }
                }
                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);
                // LastPoint is set before the page is popped, so the next point opened from the
                // map sees this one as the previous point.
                LastPoint = CurrentPoint;
                this.bMapPage.Pop(true);
            }
            catch (Exception ex)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败：" + ex.Message, false));
                string message = $"method:SubmitHandleForCableDetailViewModel, details:cableDetail:{this.pageModel.cableDetail.MainId}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(message, ex));
            }
        }
        /// <summary>
        /// 在地图上更新设施图片
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            // An existing cable has its pin and text updated in place; a new one gets a new pin
            // and text added.
            if (this.pageModel.cableDetail.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, this.pageModel.cableDetail.CableCode);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, null));
                MapEvents.RaiseAddTextEventHandler(CurrentPoint.GetMapText(this.pageModel.cableDetail.CableCode));
            }
            //这里撤销命令的参数是点位主表的id 和相应的段落表的id 关系为k,v 
            List<string> segmentIdList = new List<string>();
            // The revoke entry maps MainId to every loop segment id plus the passage id, or to
            // null when there are no loops. For example, two loops give three ids.
            if (loopDetailList.Count > 0)
            {
                segmentIdList = loopDetailList.Select(x => x.SegmentId).ToList();
                segmentIdList.Add(passageDetail.PassageId);
            }
            else
            {
                segmentIdList = null;
            }
            MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<String>> { { this.pageModel.cableDetail.MainId, segmentIdList } }, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, this.pageModel.cableDetail.isExistence);
            //更新polyline地图图形
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                var parentPoint = this._pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate startCoor = new Coordinate(parentPoint.Latitude, parentPoint.Longitude);
                Coordinate endCoor = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                PolylineInfo segment = this._loopBll.GetMapSegment(loopDetailList);
                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(segment, startCoor, endCoor));
            }
        }
        /// <summary>
        /// async void, so its caller cannot await it; all errors end in the catch below, which
        /// closes the progress modal.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(this.pageModel.cableDetail, this.pageModel.passageDetail)) { return; }
                var loopDetailList = this._loopBll.GetCellModelSegmentList(this.pageModel.LinkageItemsList, this.pageModel.LinkageModels);
                //克隆id
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    // Each loop gets a new 32-character hyphen-free GUID as SegmentId before batch
                    // saving, so the rows share no SegmentId with the loops read from the form.
                    loopDetailList[i].SegmentId = Guid.NewGuid().ToString("N");
                }
                // The page closes and the progress modal appears before the background work
                // starts.
                this.bMapPage.Pop(true);
                Logger.Logger_Debug($"分档/射线 打点，开始时间：{DateTime.Now}");
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...");
                //起始点字母编号
                string startCode = this.pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                //记录日志
                Logger.Logger_Debug($"Details:\tSurveyId:{this.pageModel.cableDetail.SureyInfoId}\tPointType:Cable\tStartCode{startCode}");

                List<PointInfo> pointInfoList = new List<PointInfo>();
                List<CellModelInfoForPoint> cellModelForPointList = new List<CellModelInfoForPoint>();
                Dictionary<string, List<string>> revokeCommandDict = new Dictionary<string, List<string>>();
                // The steps run in order on a worker thread: the points first, then their cell
                // models, then the loops and passages, each using the results before it.
                await Task.Factory.StartNew(() =>
                {
                    //批量初始化点位
                    pointInfoList = this._pointBll.BatchInitPointInfo(CurrentPoint, this.pageModel.destCoorList);
                    cellModelForPointList = this._pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, this.pageModel.cableDetail, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    //初始并保存线路信息
                    revokeCommandDict = this._loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);
                    //初始并保存通道信息
                    var passageRevokeCommandDict = this._passageBll.BatchInitAndSaveCellModelForPassage(CurrentPoint, startCode, pointInfoList, cellModelForPointList, this.pageModel.passageDetail);
                    //撤销命令整合
                    foreach (var item in passageRevokeCommandDict)
                    {
                        // Passage revoke ids are appended to the loop entries under the same key;
                        // a key missing from the loop dictionary makes the indexer throw, and the
                        // catch handles it.
                        revokeCommandDict[item.Key].AddRange(item.Value);
                    }
                    //新增勘察模式
                    if (IsSyncSurvey && !this.pageModel.cableDetail.isExistence)
                    {
                        if (this.pageModel.cableDetail.CableState == "2" || this.pageModel.cableDetail.CableState == "3")
                        {
                            //批量保存勘察信息
                            this._pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, this.pageModel.cableDetail, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                        }
                    }
                });
                // BeginInvokeOnMainThread queues the drawing without waiting, so the modal pop and
                // the logging that follow may run before the overlays are drawn.
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.bMapPage.IsFinishedLoadData = false;
                    // Drawing starts from the current point's coordinate, and IsFinishedLoadData
                    // is false while the batch overlays are added.
                    Coordinate startCoor = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                    // Takes the voltage of the first line entry, or the default when there are no
                    // line entries.
                    BatchDrawMapOverlays(pointInfoList, cellModelForPointList, startCoor, loopDetailList.Select(x => x.LineVoltage).FirstOrDefault());
                    // LastPoint becomes the last generated point, and the map recentres on it;
                    // Last throws if no points were created.
                    LastPoint = pointInfoList.Last();
                    this.bMapPage.IsFinishedLoadData = true;
                    this.bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                    this.bMapPage.isRefreshMapCenter = true;
                    MapEvents.RaiseSetRevokeCommandEventHandler(revokeCommandDict, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag);
                });
                CrossModalViewFactory.Current.PopCustomModal();
                Logger.Logger_Debug($"分档/射线 打点，结束时间：{DateTime.Now}");
                // The summary logs the code and coordinates of the first and last generated
                // points, the point count and the first point's survey id and reform flag.
                string debugMessage = $"BatchPointInfos:StartCode:{pointInfoList[0].Code},StartLatitude:{pointInfoList[0].Latitude},StartLongitude:{pointInfoList[0].Longitude}" +
                    $"EndCode:{pointInfoList.Last().Code},EndLatitude:{pointInfoList.Last().Latitude},EndLongitude:{pointInfoList.Last().Longitude}" +
                    $"PointCount:{pointInfoList.Count},SurveyId:{pointInfoList[0].SurveyId},ReformFlag:{pointInfoList[0].ReformFlag}";
                Logger.Logger_Info(debugMessage);
            }
            catch (Exception ex)
            {
                // Unlike the single-point save, a failure here shows no toast; it only closes the
                // modal and logs the error.
                CrossModalViewFactory.Current.PopCustomModal();
                string message = $"method:FDAndSXSubmitHandleForCableDetailViewModel, details:cableDetail:{this.pageModel.cableDetail.MainId}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(message, ex));
            }
        }
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The download request uses the photo's file name without extension as AttachId and
            // type "0"; the callback gets the path and true when the download ended without an
            // exception.
            GetPicFromNetworkPara getPicFromNewworkPara = para as GetPicFromNetworkPara;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                //回调
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });
        }
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // The recording is identified by the cable's own RecorderFilePath with type "1", and
            // the callback receives only the success flag.
            RecorderNetworkCallBack callBack = para as RecorderNetworkCallBack;
            AttachRequstModel attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(this.pageModel.cableDetail.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                //回调
                callBack(ex == null);
            });
        }
        /// <summary>
        /// Replaces both row lists with the default new loop and passage data for "cable", applying
        /// the same reform-mode rewrite of "1" to "2" as the initializers.
        /// </summary>
        public void GetNewLoopDetailList()
        {
            List<LoopDetail> loopDetailList = this._loopBll.GetNewLoopDetailList("cable");
            this.pageModel.passageDetail = this._passageBll.GetNewPassageDetail("cable");
            //如果是改造打点
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    //线路状态自动变成在建
                    if (loopDetailList[i].LineState == "1")
                    {
                        loopDetailList[i].LineState = "2";
                    }
                }
                //通道状态自动变成在建
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }
            this.pageModel.LinkageItemsList = this._loopBll.GetLinkageDataByLoops(loopDetailList, this.pageModel.LinkageModels);
            this.pageModel.PassageItemsList = this._passageBll.GetLinkageDataByPassages(pageModel.passageDetail, this.pageModel.PassageModels);
        }
        /// <summary>
        /// The distance is computed from the parentId argument, while CurrentPoint.Parent is synced
        /// from the parent bound on the cable detail.
        /// </summary>
        public void ParentIdChanged(string parentId)
        {
            ChangeDistance(parentId);
            CurrentPoint.Parent = pageModel.cableDetail.Parent;
            // A "0" parent clears the passage rows, sets LoopNumber to "0" and hides the segment
            // section; the loop rows themselves are kept.
            if (pageModel.cableDetail.Parent == "0")
            {
                pageModel.cableDetail.LoopNumber = "0";
                pageModel.PassageItemsList = null;
                pageModel.IsSegmentVisble = false;
            }
            else
            {
                pageModel.IsSegmentVisble = true;
                // Empty loop rows reload both loop and passage defaults; otherwise only passage
                // rows cleared by an earlier "0" parent are rebuilt from the kept passageDetail.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                }
                else if (pageModel.PassageItemsList == null)
                {
                    pageModel.PassageItemsList = this._passageBll.GetLinkageDataByPassages(pageModel.passageDetail, this.pageModel.PassageModels);
                }
                pageModel.cableDetail.LoopNumber = this.pageModel.LinkageItemsList.Count.ToString();
            }
        }
    }
}
