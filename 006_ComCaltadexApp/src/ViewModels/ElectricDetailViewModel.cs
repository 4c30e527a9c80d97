/*
 * Backs the electric-equipment detail form for the map's current point. The constructor loads the
 * stored detail or seeds a new one, then fills the pickers. It also builds the loop (linkage),
 * passage and equipment rows from metadata and from data inherited from the parent point. On
 * submit, the fields are validated and one of two paths runs. The first saves the single point
 * with its segments and attachments, then updates its pin, text and polyline. The second, in
 * explore mode, creates a batch of points along destCoorList on a background task and draws them
 * on the main thread. State is shared with other pages through MapBaseViewModel's static
 * CurrentPoint and LastPoint, and LastPoint is advanced after each save.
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
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public class ElectricDetailViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Shared by every instance and used by both submit paths to log failures and, in the batch
        /// path, timing and a summary.
        /// </summary>
        static ILogger Logger = LoggerFactory.GetLogger(typeof(ElectricDetailViewModel));

        /// <summary>
        /// Field initializers run before the constructor body, so the map page and the
        /// business-layer singletons below are already set when the constructor reads them.
        /// </summary>
        BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        IPointBLL _pointBll = PointBLL.GetInstance();
        ILoopBLL _loopBll = LoopBLL.GetInstance();
        IPassageBLL _passageBll = PassageBLL.GetInstance();
        IElectricBLL _electricBll = ElectricBLL.GetInstance();
        IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        /// <summary>
        /// Holds everything the view binds to: the entity, the picker sources, the row lists and
        /// the visibility flags. It is created once in the constructor, and its list properties are
        /// replaced rather than edited as the parent changes.
        /// </summary>
        public ElectricDetailPageModel pageModel { get; set; }

        /// <summary>
        /// The order of steps matters. The entity must exist before the pickers default from it,
        /// and InitLinkLayout must build the models before InitLinkageLayoutData and
        /// InitPassageData turn the loop and passage data into rows.
        /// </summary>
        public ElectricDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new ElectricDetailPageModel();
            pageModel.passageDetail = new PassageDetail();

            // The stored detail for CurrentPoint is looked up, and isExistence on the result
            // decides between the edit path and the seed-a-new-point path below.
            pageModel.ElectricDetailEntity = _electricBll.GetElectricDetailByMainId(MapBaseViewModel.CurrentPoint);

            // A new point takes the passed parent, gets a code generated for its survey and reform
            // flag, and is tied to CurrentPoint's id. The submit handler later compares
            // PointInfoId with CurrentPoint to detect a point switch.
            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                MapBaseViewModel.CurrentPoint.Parent = parentid;
                MapBaseViewModel.CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(MapBaseViewModel.CurrentPoint.SurveyId, MapBaseViewModel.CurrentPoint.ReformFlag));
                pageModel.ElectricDetailEntity.MainId = MapBaseViewModel.CurrentPoint.Id;
                pageModel.ElectricDetailEntity.PointInfoId = MapBaseViewModel.CurrentPoint.Id;
                // A new point takes its altitude from the map page's last location update.
                pageModel.ElectricDetailEntity.SetAltitude(bMapPage.locationUpdateAltitude);
            }

            // InitMain returns the entity that is kept, so the reference is replaced rather than
            // assumed to be changed in place.
            pageModel.ElectricDetailEntity = _electricBll.InitMain(pageModel.ElectricDetailEntity, MapBaseViewModel.CurrentPoint, MapBaseViewModel.LastPoint);
            // The display coordinate is formatted from CurrentPoint's longitude and latitude using
            // the survey's coordinate type.
            pageModel.ElectricDetailEntity.LatLng = CoordinateUtils.GetD2Dms(MapBaseViewModel.CurrentPoint.Longitude, MapBaseViewModel.CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);

            // This is the only place the segment section is switched on at load. ParentIdChanged
            // toggles it later as the parent changes.
            if (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
            {
                pageModel.IsSegmentVisble = true;
            }

            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            // In explore mode the flag is cleared, which makes SubmitCommand pick the batch
            // handler. The destination coordinates are kept for that handler to create points
            // along.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Explore)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }

            // ParentPicker must be filled before InitPickerDefinedValue, which falls back to its
            // first key when the entity has no parent.
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(MapBaseViewModel.CurrentPoint);
            _attachmentBll.InitPointAttachmentInfo(pageModel.ElectricDetailEntity);

            // InitPickerSource runs first because the non-reform branch of InitPickerDefinedValue
            // defaults the state from PointStatePicker's first entry.
            InitPickerSource();
            InitPickerDefinedValue();

            // Only the Add type leaves the form disabled. Every other detail type enables it.
            pageModel.IsEnable = pointDetailTypeEnum != PointDetailTypeEnum.Add;

            InitLinkLayout();
            InitLinkageLayoutData();
            InitPassageData();
        }


        /// <summary>
        /// Each read builds a new SafeCommand, so a binding uses whichever instance it got when it
        /// read the property.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle, true);
            }
        }

        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetPicFromNetworkCommandHandler, true);
            }
        }

        public SafeCommand GetSourceFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetRecorderFromNetworkCommandHandler, true);
            }
        }

        /// <summary>
        /// The handler is picked when the property is read. A change to IsFDAndSXLocationVisble
        /// after the view has bound only takes effect if the property is read again.
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                if (!pageModel.IsFDAndSXLocationVisble)
                {
                    return new SafeCommand(FDAndSXSubmitHandle, true);
                }
                else
                {
                    return new SafeCommand(SubmitHandle, true);
                }
            }
        }

        /// <summary>
        /// Runs the single-point save. It checks that the point is unchanged, copies type and model
        /// from the equipment row, and validates. It then builds segments when there is a parent,
        /// saves the point, segments and attachments, optionally syncs, updates the map, advances
        /// LastPoint and closes the page. Any exception shows the message and is logged with the
        /// entity's MainId.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // PointInfoId was set from CurrentPoint when the page opened. A mismatch means
                // another page changed the shared current point, so the save is refused.
                if (pageModel.ElectricDetailEntity.PointInfoId != MapBaseViewModel.CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // ElectricItemsList holds the single row built in InitLinkageLayoutData, keyed by
                // the ELECTRIC_TYPE and ELECTRIC_MODEL form keys. Its picked values are copied
                // back onto the entity before validation reads them.
                LinkDetailModel baseInfo = pageModel.ElectricItemsList.FirstOrDefault();
                pageModel.ElectricDetailEntity.ElectricType = baseInfo.LinkDictionary["ELECTRIC_TYPE"];
                pageModel.ElectricDetailEntity.ElectricModel = baseInfo.LinkDictionary["ELECTRIC_MODEL"];

                if (!ValidationDatas(pageModel.ElectricDetailEntity, pageModel.passageDetail))
                {
                    return;
                }


                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                PassageDetail passageDetail = new PassageDetail();

                // With no parent, or a parent of "0", no segments are built. An empty loop list
                // and a blank PassageDetail are saved, and the map update then passes null segment
                // ids.
                if (pageModel.ElectricDetailEntity.Parent != "0" && !string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                    passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                }

                _electricBll.SavePointAndSegment(pageModel.ElectricDetailEntity, MapBaseViewModel.CurrentPoint, loopDetailList, passageDetail);

                // Key "0" carries the photos and key "1" the voice recording. These are the same
                // codes the download handlers send as AttachType.
                Dictionary<string, List<string>> fileDict = new Dictionary<string, List<string>>();
                fileDict.Add("0", pageModel.ElectricDetailEntity.PhotoList);

                Dictionary<string, string> attachOtherInfo = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.RecorderFilePath))
                {
                    fileDict.Add("1", new List<string>() { pageModel.ElectricDetailEntity.RecorderFilePath });
                    // The recording's extra info is keyed by its file name without extension. For
                    // example, "rec/abc.amr" with a span of 12 gives the entry abc →
                    // "VoiceRecordLength=12".
                    attachOtherInfo.Add(Path.GetFileNameWithoutExtension(pageModel.ElectricDetailEntity.RecorderFilePath), "VoiceRecordLength=" + pageModel.ElectricDetailEntity.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(MapBaseViewModel.CurrentPoint, fileDict, attachOtherInfo);
                // Sync data is written only for a new entity in a sync survey, and only when its
                // state is "2" or "3". A copy of CurrentPoint is passed.
                if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence)
                {
                    if (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3")
                    {
                        _electricBll.SaveSyncSurveyInfo(MapBaseViewModel.CurrentPoint.CopyModel(), pageModel.ElectricDetailEntity);
                    }
                }
                // The map is updated before LastPoint moves, then the page is popped.
                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);
                LastPoint = CurrentPoint;
                bMapPage.Pop(true);
            }
            catch (Exception ex)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败：" + ex.Message, false));
                string errorMsg = "method:SubmitHandleForElectircViewModel, details:currentPoint:" + pageModel.ElectricDetailEntity.MainId + ", ex：" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// An existing point has its pin image and text label updated. A new point gets a new pin
        /// and text. Undo is then registered for the point's segments, the point's old polyline is
        /// removed, and a new one is drawn to the parent.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            if (pageModel.ElectricDetailEntity.isExistence)
            {
                UpdatePinImageAndInfo(MapBaseViewModel.CurrentPoint, null, bMapPage.MapView.Pins);
                MapEvents.RaiseUpdateMapTextEventHandler(MapBaseViewModel.CurrentPoint, pageModel.ElectricDetailEntity.ElectricCode);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(InitPointPin(MapBaseViewModel.CurrentPoint, null, true));
                MapEvents.RaiseAddTextEventHandler(MapBaseViewModel.CurrentPoint.GetMapText(pageModel.ElectricDetailEntity.ElectricCode));
            }

            // Segment ids are the loop ids followed by the passage id. For example, loops "a" and
            // "b" with passage "p" give ["a","b","p"]. With no loops the list is null, and only
            // the point is registered for undo.
            List<string> segmentIdList = new List<string>();
            if (loopDetailList.Count > 0)
            {
                segmentIdList = loopDetailList.Select(x => x.SegmentId).ToList();
                segmentIdList.Add(passageDetail.PassageId);
            }
            else
                segmentIdList = null;

            MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<string>>() {
                { pageModel.ElectricDetailEntity.MainId,segmentIdList} },
                RecordStateEnum.SaveBtn,
                false,
                (ReformFlagEnum)MapBaseViewModel.CurrentPoint.ReformFlag,
                pageModel.ElectricDetailEntity.isExistence);

            MapEvents.RaiseRemovePolylineEventHandler(MapBaseViewModel.CurrentPoint.Id);

            // The line runs from the stored parent point's coordinates to the current point, with
            // its look taken from GetMapSegment over the saved loops.
            if (MapBaseViewModel.CurrentPoint.IsExistParent)
            {
                PointInfo pointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate lastPosition = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
                Coordinate currentPosition = new Coordinate(MapBaseViewModel.CurrentPoint.Latitude, MapBaseViewModel.CurrentPoint.Longitude);
                PolylineInfo pInfo = _loopBll.GetMapSegment(loopDetailList);
                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(pInfo, lastPosition, currentPosition));
            }
        }

        /// <summary>
        /// In reform survey mode, the option whose Value is "新建" is removed from the state picker.
        /// Otherwise the full metadata list is used.
        /// </summary>
        private void InitPickerSource()
        {
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBZT");
            }
        }

        /// <summary>
        /// Builds the field models that drive the three row editors: loops (LinkageModels), the
        /// passage (PassageModels) and the equipment (ElectricModels). Each LineModel pairs a label
        /// with a form key and a metadata type code, and its options come from the electricMeta
        /// metadata. In reform mode, line state and passage state drop the "新建" option, as the
        /// point state does.
        /// </summary>
        private void InitLinkLayout()
        {
            pageModel.LinkageModels = new List<LinkageModel>();
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DYDJ")));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLLX")));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLJH")));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLGS")));
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT").FindAll(X => X.Value != "新建")));
            }
            else
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT")));
            }

            pageModel.PassageModels = new List<LinkageModel>();
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT").FindAll(X => X.Value != "新建")));
            }
            else
            {
                pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT")));
            }
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "FSFS")));
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLPLFS")));
            pageModel.PassageModels.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "BHFS")));

            pageModel.ElectricModels = new List<LinkageModel>();
            // The ELECTRIC_TYPE and ELECTRIC_MODEL keys here are the keys SubmitHandle reads from
            // the single equipment row.
            pageModel.ElectricModels.Add(new LinkageModel(new LineModel("电气设备类型", "ELECTRIC_TYPE", "DQSBLX"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBLX")));
            pageModel.ElectricModels.Add(new LinkageModel(new LineModel("电气设备型号", "ELECTRIC_MODEL", "DQSBXH"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBXH")));
        }

        /// <summary>
        /// Fills the loop rows and the single equipment row. An existing point loads its own loops.
        /// A new point inherits loops from its parent, and any parent other than "0" counts as
        /// having a section, including an empty one.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            List<LoopDetail> loopDetails = new List<LoopDetail>();
            if (pageModel.ElectricDetailEntity.isExistence)
                loopDetails = _loopBll.GetLoopListInfoByPoint(pageModel.ElectricDetailEntity.MainId, "electric", false);
            else
            {
                bool isParentHaveSection = pageModel.ElectricDetailEntity.Parent != "0";
                loopDetails = _loopBll.GetInheritsLoopList(pageModel.ElectricDetailEntity.Parent, pageModel.ElectricDetailEntity.parentType, "electric", isParentHaveSection);
            }

            // In reform mode, an inherited or loaded loop whose line state is "1" is switched to
            // "2". Other states are kept.
            for (int i = 0; i < loopDetails.Count; i++)
            {
                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && loopDetails[i].LineState == "1")
                {
                    loopDetails[i].LineState = "2";
                }
            }

            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetails, pageModel.LinkageModels);

            // LoopNumber mirrors the number of loop rows. ParentIdChanged keeps it in step later.
            pageModel.ElectricDetailEntity.LoopNumber = pageModel.LinkageItemsList.Count.ToString();

            pageModel.ElectricItemsList = new System.Collections.ObjectModel.ObservableCollection<LinkDetailModel>();
            var pointEntity = pageModel.ElectricDetailEntity;

            LinkDetailModel linkDetailModel = new LinkDetailModel();
            linkDetailModel.LinkDictionary = new Dictionary<string, string>();
            // One dictionary entry is added per equipment model, keyed by its form key and valued
            // from the entity property with that name. Two models with the same key would make
            // Dictionary.Add throw.
            foreach (var per in pageModel.ElectricModels)
            {
                linkDetailModel.LinkDictionary.Add(per.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(pointEntity, per.pickerKey.formValue));
            }

            pageModel.ElectricItemsList.Add(linkDetailModel);
        }

        /// <summary>
        /// Sets default picks when the type is not Add. The parent falls back to the first parent
        /// picker key, which is null when the picker is empty. In reform mode an empty state or "1"
        /// becomes "2". Otherwise an empty state takes the first state picker key.
        /// </summary>
        private void InitPickerDefinedValue()
        {
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Add)
                return;

            pageModel.ElectricDetailEntity.Parent = string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent) ? pageModel.ParentPicker?.FirstOrDefault()?.Key : pageModel.ElectricDetailEntity.Parent;
            _electricBll.InitSelectValue(pageModel.ElectricDetailEntity);

            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.ElectricDetailEntity.ElectricState = string.IsNullOrEmpty(pageModel.ElectricDetailEntity.ElectricState) ||
                    pageModel.ElectricDetailEntity.ElectricState == "1" ? "2" :
                    pageModel.ElectricDetailEntity.ElectricState;
            }
            else
            {
                pageModel.ElectricDetailEntity.ElectricState = string.IsNullOrEmpty(pageModel.ElectricDetailEntity.ElectricState) ? pageModel.PointStatePicker?.FirstOrDefault()?.Key : pageModel.ElectricDetailEntity.ElectricState;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order. The first failure shows a toast and returns false,
        /// so only one message appears per submit. Both submit paths call it before saving
        /// anything.
        /// </summary>
        private bool ValidationDatas(ElectricDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空"));
                return false;
            }

            if (string.IsNullOrWhiteSpace(entity.ElectricCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能为空"));
                return false;
            }

            if (entity.ElectricCode.ContainsEmoji())
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能包含表情符号"));
                return false;
            }

            // The code may be at most 30 characters. For example, 31 characters fail.
            if (entity.ElectricCode.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "字段过长"));
                return false;
            }

            // The code must be unique within the survey for this reform flag. The entity's MainId
            // is passed along with it.
            if (_electricBll.IsExsitForPointCode(entity.SureyInfoId, entity.ElectricCode, entity.MainId, MapBaseViewModel.CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "重复"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // The altitude allows an optional sign, digits and up to two decimals. "-12.5"
                // passes, while "12.345" and ".5" fail. A passing value is then rejected from
                // 100000 upwards: "99999.99" passes, "100000" fails, and negative values are never
                // range-checked.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数"));
                    return false;
                }
                else if (double.Parse(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内"));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.ElectricType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricTypeLabel + "不能为空"));
                return false;
            }

            if (string.IsNullOrEmpty(entity.ElectricModel))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricModelLabel + "不能为空"));
                return false;
            }

            // The four passage fields are required only while the segment section is shown.
            if (pageModel.IsSegmentVisble)
            {
                if (string.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空"));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空"));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空"));
                    return false;
                }

                if (string.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空"));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.ElectricState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricStateLabel + "不能为空"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (entity.Remarks.ContainsEmoji())
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号"));
                    return false;
                }

                // For example, a 61-character remark fails, and the message reports 61.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }

            // Each business-layer check returns the label of the first empty required field or an
            // empty string, and "不能为空" is appended here.
            string errorMsgForLoop = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(errorMsgForLoop))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(errorMsgForLoop + "不能为空"));
                return false;
            }

            string errorMsgForPassage = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);
            if (!string.IsNullOrEmpty(errorMsgForPassage))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(errorMsgForPassage + "不能为空"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores the straight-line distance between the chosen parent and CurrentPoint as a
        /// string. It is left empty when the parent is not found or there is no current point.
        /// </summary>
        private void ChangeDistance(string parentId)
        {
            PointInfo pointInfo = _pointBll.FindPointInfo(parentId);
            pageModel.ElectricDetailEntity.Distance = pointInfo == null || MapBaseViewModel.CurrentPoint == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(pointInfo.Latitude, pointInfo.Longitude, MapBaseViewModel.CurrentPoint.Latitude, MapBaseViewModel.CurrentPoint.Longitude).ToString();
        }

        /// <summary>
        /// An existing point loads the passage stored for its own MainId, and a new point inherits
        /// from its parent. In reform mode a passage state of "1" becomes "2" before the rows are
        /// built.
        /// </summary>
        private void InitPassageData()
        {
            //通道继承
            string pointId = pageModel.ElectricDetailEntity.Parent;
            if (pageModel.ElectricDetailEntity.isExistence)
            {
                pointId = pageModel.ElectricDetailEntity.MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(pointId, "electric", pageModel.ElectricDetailEntity.isExistence);
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && pageModel.passageDetail.PassageState == "1")
            {
                pageModel.passageDetail.PassageState = "2";
            }
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Runs the batch save. Loops get fresh ids and the page is popped first. Under a modal, a
        /// background task creates the points along destCoorList with their cell models, loops and
        /// passages, and optionally sync data. The overlays are then drawn on the main thread,
        /// LastPoint moves to the last new point, and a summary is logged.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(pageModel.ElectricDetailEntity, pageModel.passageDetail))
                {
                    return;
                }

                //更新界面录入的回路、通道信息
                List<LoopDetail> loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                for (int i = 0; i < loopDetailList.Count; i++)
                {
                    // Each loop template gets a new 32-hex-digit id before the batch. The batch
                    // methods receive these ids along with the points.
                    loopDetailList[i].SegmentId = Guid.NewGuid().ToString("N"); ;
                }

                bMapPage.Pop(true);

                //显示遮罩
                Logger.Logger_Debug("分档/射线 打点，开始时间：" + DateTime.Now);
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);

                //批量打点
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                Logger.Logger_Debug("Details:\tSurveyId:" + pageModel.ElectricDetailEntity.SureyInfoId + "\tPointType:Electric\tStartCode" + startCode);

                List<PointInfo> pointInfoList = new List<PointInfo>();
                List<CellModelInfoForPoint> cellModelForPointList = new List<CellModelInfoForPoint>();
                Dictionary<string, List<string>> allSegmentIdList = new Dictionary<string, List<string>>();
                // The database work runs off the UI thread, and the lists assigned inside it are
                // read after the await.
                await Task.Factory.StartNew(() =>
                {
                    pointInfoList = _pointBll.BatchInitPointInfo(MapBaseViewModel.CurrentPoint, pageModel.destCoorList);

                    cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(MapBaseViewModel.CurrentPoint, pointInfoList, pageModel.ElectricDetailEntity, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    allSegmentIdList = _loopBll.BatchInitAndSaveCellModelForLoop(MapBaseViewModel.CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);
                    Dictionary<string, List<string>> allPassageIdList = _passageBll.BatchInitAndSaveCellModelForPassage(MapBaseViewModel.CurrentPoint, startCode, pointInfoList, cellModelForPointList, pageModel.passageDetail);
                    // Passage ids are merged into the loop id lists under the same key. Every key
                    // returned for passages must already exist in allSegmentIdList, or the indexer
                    // throws and the catch below runs.
                    foreach (var item in allPassageIdList)
                    {
                        allSegmentIdList[item.Key].AddRange(item.Value);
                    }
                    if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence)
                    {
                        if (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3")
                        {
                            _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, pageModel.ElectricDetailEntity, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                        }
                    }
                });
                // Drawing and map changes are posted to the main thread. IsFinishedLoadData is
                // false while the overlays are added. The first loop's voltage, or null with no
                // loops, is passed to the drawing.
                Device.BeginInvokeOnMainThread(() =>
                {
                    bMapPage.IsFinishedLoadData = false;
                    Coordinate startCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                    BatchDrawMapOverlays(pointInfoList, cellModelForPointList, startCoordinate, loopDetailList.Select(x => x.LineVoltage).FirstOrDefault());
                    LastPoint = pointInfoList.Last();

                    bMapPage.IsFinishedLoadData = true;

                    // The map is centred on the last new point, and undo is registered for all
                    // batch segments. The batch points are passed as not existing before.
                    bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                    bMapPage.isRefreshMapCenter = true;

                    MapEvents.RaiseSetRevokeCommandEventHandler(
                        allSegmentIdList,
                        RecordStateEnum.SaveBtn,
                        false,
                        (ReformFlagEnum)MapBaseViewModel.CurrentPoint.ReformFlag,
                        false);
                });

                //取消遮罩
                CrossModalViewFactory.Current.PopCustomModal();
                Logger.Logger_Debug("分档/射线 打点，结束时间：" + DateTime.Now);

                // The summary log reads the first and last points of the batch, so it assumes the
                // batch produced at least one point.
                string pointDesc = string.Format("BatchPointInfos:StartCode:{0},StartLatitude:{1},StartLongitude:{2}", pointInfoList[0].Code, pointInfoList[0].Latitude, pointInfoList[0].Longitude)
                   + string.Format("EndCode:{0},EndLatitude:{1},EndLongitude:{2}", pointInfoList.Last().Code, pointInfoList.Last().Latitude, pointInfoList.Last().Longitude)
                   + string.Format("PointCount:{0},SurveyId:{1},ReformFlag:{2}", pointInfoList.Count, pointInfoList[0].SurveyId, pointInfoList[0].ReformFlag);
                Logger.Logger_Info(pointDesc);
            }
            catch (Exception ex)
            {
                // The modal is removed here too, so a failure does not leave the masking view on
                // screen. Nothing is shown to the user; the error is only logged.
                CrossModalViewFactory.Current.PopCustomModal();
                string errorMsg = "method:FDAndSXSubmitHandleForElectircViewModel, details:currentPoint:" + pageModel.ElectricDetailEntity.MainId + ", ex：" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// Replaces the loop and passage rows with fresh defaults for the electric type. In reform
        /// mode, states of "1" become "2". ParentIdChanged calls it when a parent is chosen and no
        /// loop rows exist.
        /// </summary>
        public void GetNewLoopDetailList()
        {
            List<LoopDetail> loopDetails = _loopBll.GetNewLoopDetailList("electric");
            pageModel.passageDetail = _passageBll.GetNewPassageDetail("electric");

            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                for (int i = 0; i < loopDetails.Count; i++)
                {
                    if (loopDetails[i].LineState == "1")
                    {
                        loopDetails[i].LineState = "2";
                    }
                }
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }

            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetails, pageModel.LinkageModels);
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Downloads one photo for the current point. The attachment id is the file name without
        /// extension, and AttachType "0" matches the photo key used when saving. The caller's
        /// callback gets the path and a success flag that is true when no exception came back.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) =>
             {
                 getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
             });
        }

        /// <summary>
        /// Reacts to a new parent choice. It recomputes the distance and copies the entity's parent
        /// onto CurrentPoint. A parent of "0" hides the segment section, clears the passage rows
        /// and sets LoopNumber to "0". Any other parent shows the section and builds new rows when
        /// there are no loops. When loop rows exist but the passage rows were cleared by an earlier
        /// "0", only the passage rows are rebuilt.
        /// </summary>
        public void ParentIdChanged(string parentId)
        {
            ChangeDistance(parentId);

            CurrentPoint.Parent = pageModel.ElectricDetailEntity.Parent;
            if (pageModel.ElectricDetailEntity.Parent == "0")
            {
                pageModel.ElectricDetailEntity.LoopNumber = "0";
                pageModel.PassageItemsList = null;
                pageModel.IsSegmentVisble = false;
                return;
            }

            pageModel.IsSegmentVisble = true;

            if (pageModel.LinkageItemsList.Count < 1)
            {
                GetNewLoopDetailList();
            }
            else if (pageModel.PassageItemsList == null)
            {
                pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
            }

            pageModel.ElectricDetailEntity.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        /// <summary>
        /// Downloads the voice recording for the current point, using the stored recorder path's
        /// file name as the id and AttachType "1". The callback gets true when the download
        /// reported no exception.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.ElectricDetailEntity.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) =>
            {
                callBack(ex == null);
            });
        }
    }
}
