/*
 * Backs the substation detail form on the map page and persists it for the shared static
 * CurrentPoint. The constructor loads or creates the substation detail, builds the line and
 * passage picker models, and then builds their rows from those models, so the init calls must keep
 * that order. Submitting validates the form and then takes one of two paths. The single-point path
 * saves the point, its loops, passage and attachments, and updates the pin and polyline. The
 * FDAndSX path creates points for every coordinate in destCoorList on a background task and draws
 * them on the main thread. Two other commands download a photo or a recording for the point.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// View model for one substation point. Static CurrentPoint and LastPoint come from
    /// MapBaseViewModel and are shared with the map page.
    /// </summary>
    public class SubstationDetailViewModel : MapBaseViewModel
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CableDetailViewModel));
        /// <summary>
        /// Map page resolved from BeanFactory. Its MapView, Pop navigation, located altitude, zone
        /// info and reform-mode flag are all read or driven from here.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        /// <summary>
        /// Business-layer singletons, fetched once per view model instance.
        /// </summary>
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private ISubstationBLL _substationBll = SubstationBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        /// <summary>
        /// A new command is built on every read, and its handler is chosen from
        /// IsFDAndSXLocationVisble at that moment. The constructor sets the flag to false only for
        /// FDAndSX, so false selects the batch handler and true selects SubmitHandle. The cast
        /// gives both branches of the conditional a common type.
        /// </summary>
        public SafeCommand SubmitCommand => new SafeCommand(!pageModel.IsFDAndSXLocationVisble ? FDAndSXSubmitHandle : (Action<object>)SubmitHandle);

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Form state bound by the view, holding the substation detail, the passage detail, the
        /// picker models and their item rows.
        /// </summary>
        public SubstationDetailPageModel pageModel { get; set; }

        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);

        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler);

        /// <summary>
        /// Single-point save: validate, persist point and segments, persist attachments, refresh
        /// the map, then leave the page.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // CurrentPoint is static, so this refuses to save when it no longer matches the
                // point the form was built for. The user is told to leave the page and retry.
                if (((PointDetail)pageModel.substation).PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // ValidationDatas shows its own alert, so a failure just stops here.
                if (!ValidationDatas(pageModel.substation, pageModel.passageDetail))
                    return;

                // These empty defaults are what gets saved when the point has no parent, so it
                // stores no loops and a blank passage.
                List<LoopDetail> segmentModelList = new List<LoopDetail>();
                PassageDetail passageModel = new PassageDetail();

                // A parent of "0", like an empty one, means no parent; ParentIdChanged treats "0"
                // the same way.
                if (pageModel.substation.Parent != "0" && !string.IsNullOrEmpty(pageModel.substation.Parent))
                {
                    segmentModelList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                    passageModel = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                }

                // The point and its segments are saved before attachments and before any map
                // change, so a throw here skips both.
                _substationBll.SavePointAndSegment(pageModel.substation, CurrentPoint, segmentModelList, passageModel);

                // Key "0" holds the photo list and key "1" holds the recording, matching
                // AttachType "0" and "1" in the download handlers below.
                Dictionary<string, List<string>> attachmentModelDic = new Dictionary<string, List<string>>();
                attachmentModelDic.Add("0", ((PointDetail)pageModel.substation).PhotoList);
                Dictionary<string, string> recoderhTimeSpanModelDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(((PointDetail)pageModel.substation).RecorderFilePath))
                {
                    attachmentModelDic.Add("1", new List<string>() { ((PointDetail)pageModel.substation).RecorderFilePath });
                    // Recording length is keyed by file name without extension. For example,
                    // "a1.amr" with a span of 12 gives "a1" mapped to "VoiceRecordLength=12".
                    recoderhTimeSpanModelDic.Add(Path.GetFileNameWithoutExtension(((PointDetail)pageModel.substation).RecorderFilePath), "VoiceRecordLength=" + ((PointDetail)pageModel.substation).RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint, attachmentModelDic, recoderhTimeSpanModelDic);

                this.UpdatePinAndPolylineOnMap(segmentModelList, passageModel);

                // The saved point becomes LastPoint only after every save and map step has
                // succeeded.
                MapBaseViewModel.LastPoint = MapBaseViewModel.CurrentPoint;
                bMapPage.Pop();
            }
            catch (Exception ex)
            {
                // Any failure above lands here: a toast with the exception message, plus an error
                // log carrying the point's MainId.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败：" + ex.Message, false));
                string errStr = "method:SubmitHandleForSubstationDetailViewModel, details:cableDetail:" + ((PointDetail)pageModel.substation).MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errStr, ex));
            }
        }

        /// <summary>
        /// Refreshes the map after a single-point save: the pin, the undo (revoke) registration,
        /// and the polyline from the parent.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            // An existing point already has a pin whose image and info are updated in place; a new
            // point gets an add-pin event.
            if (((PointDetail)pageModel.substation).isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(this.InitPointPin(CurrentPoint, null));
            }

            List<string> segmentList = new List<string>();
            // Segment ids for undo are the loop SegmentIds plus the passage id, but only when
            // there is at least one loop. Loops s1 and s2 with passage p give [s1, s2, p]; no
            // loops give an empty list.
            if (loopDetailList.Count > 0)
            {
                segmentList = loopDetailList.Select(x => x.SegmentId).ToList();
                segmentList.Add(passageDetail.PassageId);
            }
            else
            {
                segmentList = new List<string>();
            }

            MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<string>>() { { ((PointDetail)pageModel.substation).MainId, segmentList } }, RecordStateEnum.Survey, false, (ReformFlagEnum)CurrentPoint.ReformFlag, ((PointDetail)pageModel.substation).isExistence);

            // Old polylines of this point are removed first, so redrawing from the parent does not
            // leave duplicate lines.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);

            if (CurrentPoint.IsExistParent)
            {
                PointInfo parent = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate parentCoor = new Coordinate(parent.Latitude, parent.Longitude);
                Coordinate currentCoor = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                // Line info for the polyline is derived from the loops just saved.
                var lineInfos = _loopBll.GetMapSegment(loopDetailList);

                MapEvents.RaiseAddPolylineEventHandler(this.InitPolyline(lineInfos,parentCoor,currentCoor));
            }
        }

        /// <summary>
        /// The current point is loaded, or set up as a new point, and then enriched. The parent
        /// picker is loaded before InitPickerDefinedValue, which falls back to its first key.
        /// </summary>
        public SubstationDetailViewModel(string parentid, List<Coordinate> destCoorList,PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new SubstationDetailPageModel();
            pageModel.passageDetail = new PassageDetail();
            pageModel.substation = _substationBll.GetSubstationDetailByMainId(CurrentPoint);
            // A non-empty parent id shows the segment section from the start.
            if (!string.IsNullOrEmpty(parentid))
            {
                pageModel.IsSegmentVisble = true;
            }

            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            // FDAndSX hides the location section and keeps destCoorList for batch creation.
            // Clearing IsFDAndSXLocationVisble also switches SubmitCommand to FDAndSXSubmitHandle.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.FDAndSX)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }

            // Only a point not yet stored gets a parent, a generated code, the page's located
            // altitude, and ids equal to CurrentPoint.Id.
            if (!((PointDetail)pageModel.substation).isExistence)
            {
                //create
                CurrentPoint.Parent = parentid;
                // int.Parse throws a FormatException if the generated code is not an integer
                // string.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                (pageModel.substation).SetAltitude(bMapPage.locationUpdateAltitude);
                ((PointDetail)pageModel.substation).MainId = CurrentPoint.Id;
                ((PointDetail)pageModel.substation).PointInfoId = CurrentPoint.Id;
            }

            // InitMain runs after the create branch, so it receives the filled ids and altitude;
            // its result replaces the substation.
            pageModel.substation = (_substationBll.InitMain(pageModel.substation, CurrentPoint));

            ((PointDetail)pageModel.substation).LatLng = (CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType));

            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);

            _attachmentBll.InitPointAttachmentInfo(pageModel.substation);

            // Fields are editable for every detail type except Normal.
            pageModel.IsEnable = (pointDetailTypeEnum == PointDetailTypeEnum.Normal) ? false : true;

            // Pickers must be built by InitLinkLayout before InitLinkageLayoutData and
            // InitPassageData turn loops and passages into rows.
            this.InitPickerDefinedValue(parentid);

            this.InitLinkLayout();

            this.InitLinkageLayoutData();

            this.InitPassageData();
        }

        /// <summary>
        /// 初始化联动选择值
        /// </summary>
        private void InitLinkLayout()
        {
            // Each LinkageModel pairs a label, a column name and a metadata type with its options
            // from "substationMeta". There are five line pickers and four passage pickers.
            pageModel.LinkageModels = new List<LinkageModel>();
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DYDJ"), true));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLLX"), true));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLJH"), true));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLGS"), true));

            // In reform survey mode the state options drop the entry whose Value is "新建";
            // otherwise every option is offered.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLZT").FindAll(x => x.Value != "新建"), true));
            }
            else
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLZT"), true));
            }

            pageModel.PassageModels = new List<LinkageModel>();
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLTDZT").FindAll(x => x.Value != "新建"), true));
            }
            else
            {
                pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLTDZT"), true));
            }
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "FSFS"), true));
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLPLFS"), true));
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "BHFS"), true));
        }

        /// <summary>
        /// Loop rows come from the point's stored loops when it exists, or are inherited from the
        /// parent otherwise.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            List<LoopDetail> loopDetailList = new List<LoopDetail>();
            if (((PointDetail)pageModel.substation).isExistence)
            {
                loopDetailList = _loopBll.GetLoopListInfoByPoint(((PointDetail)pageModel.substation).MainId, "substation");
            }
            else
            {
                // hasParent is false only for the literal "0"; an empty parent still counts as
                // having one here.
                bool hasParent = pageModel.substation.Parent != "0";
                loopDetailList = _loopBll.GetInheritsLoopList(pageModel.substation.Parent, ((PointDetail)pageModel.substation).parentType, "substation", hasParent);
            }

            // Reform mode guarantees at least one loop row with default values, and rewrites every
            // LineState of "1" to "2".
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                if (loopDetailList.Count == 0)
                {
                    loopDetailList.Add(_loopBll.InitialSegmentPickerDefaultValue(new LoopDetail(), "substation"));
                }
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    if (loopDetailList[i].LineState == "1")
                    {
                        loopDetailList[i].LineState = "2";
                    }
                }
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetailList, pageModel.LinkageModels);
            // LoopNumber mirrors the number of loop rows built, for example "3" for three loops.
            pageModel.substation.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        /// <summary>
        /// 变更父类Id
        /// </summary>
        /// <param name="parentId"></param>
        public void ParentIdChanged(string parentId)
        {
            // The argument only feeds the distance. CurrentPoint.Parent is copied from
            // substation.Parent, so that must already hold the new parent.
            this.ChangeDistance(parentId);
            CurrentPoint.Parent = pageModel.substation.Parent;

            // Switching to "0" zeroes the loop count, drops the passage rows and hides the segment
            // section.
            if (pageModel.substation.Parent == "0")
            {
                pageModel.substation.LoopNumber = "0";
                pageModel.PassageItemsList = null;

                pageModel.IsSegmentVisble = false;
            }
            else
            {
                pageModel.IsSegmentVisble = true;

                // With no loop rows, GetNewLoopDetailList creates default loops and also rebuilds
                // the passage rows. Otherwise only passage rows cleared by an earlier switch to
                // "0" are rebuilt.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                }
                else if (pageModel.PassageItemsList == null)
                {
                    pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
                }

                pageModel.substation.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
            }
        }

        private void ChangeDistance(string parentId)
        {
            PointInfo parentCoodinate = _pointBll.FindPointInfo(parentId);
            // Distance is empty when the parent id is not found or CurrentPoint is null. Otherwise
            // it is the computed distance as text.
            pageModel.substation.Distance = (parentCoodinate == null || CurrentPoint == null) ? string.Empty : CoordinateUtils.CalCoodinateDistance(parentCoodinate.Latitude, parentCoodinate.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }

        /// <summary>
        /// Normal details keep their parent. Other types take the argument, then fall back to the
        /// picker's first key. An empty argument with first key "P1" gives "P1"; with no picker
        /// items the parent stays null.
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Normal)
            {
                return;
            }

            if (string.IsNullOrEmpty(pageModel.substation.Parent))
            {
                pageModel.substation.Parent = parentid;
            }

            pageModel.substation.Parent = string.IsNullOrEmpty(pageModel.substation.Parent) ? pageModel.ParentPicker?.FirstOrDefault()?.Key : pageModel.substation.Parent;
        }

        /// <summary>
        /// Checks run in order; the first failure shows one alert and returns false. A blank name
        /// is not an error and is generated instead.
        /// </summary>
        private bool ValidationDatas(SubstationDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.SubstationName))
            {
                // The generated name is the point-type label for "substation" followed by a code
                // from the business layer. It still goes through the checks below.
                entity.SubstationName = PointTypeConsts.PointTypeDics["substation"] + _substationBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId, "substation", "SUBSTATION_NAME");
            }

            if (ContainsEmoji(entity.SubstationName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "不能包含表情符号", false));
                return false;
            }
            else if (entity.SubstationName.Length > 15)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "字段过长", false));
                return false;
            }

            // Name uniqueness is checked within the survey and reform flag, passing MainId to the
            // lookup.
            if (_substationBll.IsExsitForPointCode(entity.SureyInfoId, entity.SubstationName, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "重复", false));
                return false;
            }


            // Passage fields are required only while the segment section is shown.
            if (pageModel.IsSegmentVisble == true)
            {
                if (string.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空", false));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }
                else if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }
                else if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(((PointDetail)entity).Remarks))
            {
                if (ContainsEmoji(((PointDetail)entity).Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(((PointDetail)entity).RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                else if (((PointDetail)entity).Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + ((PointDetail)entity).Remarks.Length, false));
                    return false;
                }
            }


            // Both segment validators return the label of the first empty required field, or an
            // empty string when all fields are filled.
            var linkageLabel = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(linkageLabel))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(linkageLabel + "不能为空", false));
                return false;
            }

            var passageLabel = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);
            if (!string.IsNullOrEmpty(passageLabel))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(passageLabel + "不能为空", false));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passage detail is looked up by the parent id for a new point, or by the point's own
        /// MainId for an existing one.
        /// </summary>
        private void InitPassageData()
        {
            string PointId = pageModel.substation.Parent;
            if (((PointDetail)pageModel.substation).isExistence)
            {
                PointId = ((PointDetail)pageModel.substation).MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(PointId, "substation", ((PointDetail)pageModel.substation).isExistence);
            // Reform mode always has a passage, creating a new one if the lookup gave null, and
            // rewrites a PassageState of "1" to "2".
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                if (pageModel.passageDetail == null)
                {
                    pageModel.passageDetail = _passageBll.GetNewPassageDetail("substation");
                }
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }

            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }


        /// <summary>
        /// Batch submit for FDAndSX. It is async void, so exceptions are handled only by its own
        /// catch block.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            string endInfo;
            try
            {
                if (!ValidationDatas(pageModel.substation, pageModel.passageDetail))
                    return;

                var loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    // Loop rows are given new GUIDs in "N" format (32 hex digits, no hyphens)
                    // before the batch save.
                    loopDetailList[i].SegmentId = Guid.NewGuid().ToString("N");
                }
                // The form is closed and a progress modal is shown before the long-running work
                // starts.
                bMapPage.Pop();
                Logger.Logger_Debug("分档/射线 打点，开始时间：" + DateTime.Now);
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);
                // The start code is the picker value whose key matches the current parent, or null
                // if none matches.
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;

                Logger.Logger_Debug("Details:\tSurveyId:" + ((PointDetail)pageModel.substation).SureyInfoId + "\tPointType:Substation\tStartCode" + startCode);

                List<PointInfo> pointInfoList = new List<PointInfo>();
                List<CellModelInfoForPoint> cellModelForPointList = new List<CellModelInfoForPoint>();
                Dictionary<string, List<string>> segmentInfoDictionary = new Dictionary<string, List<string>>();
                // Points for each destination coordinate, their cell models, loops and passages
                // are created and saved off the UI thread, in dependency order.
                await Task.Factory.StartNew(() =>
                {
                    pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);
                    cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.substation, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    segmentInfoDictionary = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);
                    var passageModelDictionary = _passageBll.BatchInitAndSaveCellModelForPassage(CurrentPoint, startCode, pointInfoList, cellModelForPointList, pageModel.passageDetail);
                    foreach (var passageModel in passageModelDictionary)
                    {
                        // Passage segment ids are appended under the same keys the loop save
                        // returned; the indexer throws KeyNotFoundException if a key is missing.
                        segmentInfoDictionary[passageModel.Key].AddRange(passageModel.Value);
                    }
                });

                // Overlay and map changes are posted to the main thread. BeginInvokeOnMainThread
                // returns at once, so the modal may close before drawing finishes.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    bMapPage.IsFinishedLoadData = false;
                    Coordinate currentCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                    // The first loop's voltage is used for all drawn lines; an empty loop list
                    // gives an empty voltage.
                    BatchDrawMapOverlays(pointInfoList, cellModelForPointList, currentCoordinate, loopDetailList.FirstOrDefault()?.LineVoltage ?? string.Empty);
                    // The last created point becomes LastPoint, and the map is centered on it.
                    MapBaseViewModel.LastPoint = pointInfoList.Last();
                    bMapPage.IsFinishedLoadData = true;
                    bMapPage.MapView.Center = new Coordinate(MapBaseViewModel.LastPoint.Latitude, MapBaseViewModel.LastPoint.Longitude);
                    bMapPage.isRefreshMapCenter = true;
                    MapEvents.RaiseSetRevokeCommandEventHandler(segmentInfoDictionary, RecordStateEnum.Survey, false, (ReformFlagEnum)CurrentPoint.ReformFlag, false);
                });
                CrossModalViewFactory.Current.PopCustomModal();
                Logger.Logger_Debug("分档/射线 打点，结束时间：" + DateTime.Now);
                // The log records the first and last created points, the count, the survey and the
                // reform flag.
                endInfo = $"BatchPointInfos:StartCode:{pointInfoList[0].Code},StartLatitude:{pointInfoList[0].Latitude},StartLongitude:{pointInfoList[0].Longitude}" +
                    $"EndCode:{pointInfoList.Last().Code},EndLatitude:{pointInfoList.Last().Latitude},EndLongitude:{pointInfoList.Last().Longitude}" +
                    $"PointCount:{pointInfoList.Count},SurveyId:{pointInfoList[0].SurveyId},ReformFlag:{pointInfoList[0].ReformFlag}";
                Logger.Logger_Info(endInfo);
            }
            catch (Exception ex)
            {
                // Failures close the modal and are logged; unlike SubmitHandle, no alert is shown.
                CrossModalViewFactory.Current.PopCustomModal();
                string errStr = "method:SubmitHandleForSubstationDetailViewModel, details:cableDetail:" + ((PointDetail)pageModel.substation).MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errStr, ex));
            }

        }

        /// <summary>
        /// Replaces the loop rows with default loops for "substation" and rebuilds the passage rows
        /// from the current passage detail.
        /// </summary>
        public void GetNewLoopDetailList()
        {
            var loopDetailList = _loopBll.GetNewLoopDetailList("substation");
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetailList, pageModel.LinkageModels);
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// 获取图片命令
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The parameter is cast directly, so any other type throws InvalidCastException.
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment id is the file name without extension, and AttachType "0" marks a
            // photo. The token is read from shared preferences.
            var attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),

                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0",
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                // The callback gets the local path and true when the download reported no
                // exception.
                getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
            });
        }

        /// <summary>
        /// Downloads the point's voice recording (AttachType "1") and reports success as a bool.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;
            var attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),

                AttachId = Path.GetFileNameWithoutExtension(((PointDetail)pageModel.substation).RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1",
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                callBack.Invoke(ex == null);
            });
        }
    }
}
