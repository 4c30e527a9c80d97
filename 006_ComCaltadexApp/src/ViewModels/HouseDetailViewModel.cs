/*
 * Backs the detail form for a house meter or crossarm point on the map. The constructor loads the
 * current point's house record, fills picker sources and defaults, then builds the line-segment
 * linkage rows, in that order because later steps read what earlier ones set. SubmitHandle checks
 * that the map selection still matches the record, validates, saves the point with its segments
 * and attachments, and may record sync-survey info. It then refreshes pins and polylines and pops
 * the page. pageModel is the state that the form, validation and save steps all read and write,
 * and two commands download a photo or voice recording for the point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Every step reads or mutates CurrentPoint, inherited from MapBaseViewModel, as the point
    /// being edited.
    /// </summary>
    public class HouseDetailViewModel: MapBaseViewModel
    {
        #region static 属性

        static ILogger Logger = LoggerFactory.GetLogger(typeof(HouseDetailViewModel));

        #endregion

        #region public属性

        /// <summary>
        /// Holds the form's bound data: House, picker sources, linkage rows and the enable and
        /// visibility flags.
        /// </summary>
        public HouseDetailPageModel pageModel { get; set; }

        #endregion

        #region Bll属性
        /// <summary>
        /// Resolved from BeanFactory; supplies map pins, zone info (survey id, coordinate type) and
        /// the reform-survey mode flag that several init steps branch on.
        /// </summary>
        BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        IPointBLL _pointBll = PointBLL.GetInstance();

        IHouseBLL _houseBll = HouseBLL.GetInstance();
        ILoopBLL _loopBll = LoopBLL.GetInstance();
        /// <summary>
        /// Rebuilt empty on each submit and filled only when the house has a real parent, so the
        /// map update after saving sees an empty list for a root house.
        /// </summary>
        private List<LoopDetail> LoopDetailList;

        IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        #endregion

        #region 方法

        /// <summary>
        /// A new command object is created on every get.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(
                    this.FinishHandle
                );
            }
        }
        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle, true);
            }
        }
        private void SubmitHandle(object param)
        {
            // Any exception from the checks, saves or map update is only logged below; no alert is
            // shown and the page stays open.
            try
            {
               
                //检测当前地图选中项和原始选中项是否一致
                if (pageModel.House.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // Validation can change House: it may fill HouseName with a generated name and,
                // for a crossarm, set houseTableDetail to null before the save.
                if (!ValidationDatas(pageModel.House)) return;

                LoopDetailList = new List<LoopDetail>();
                // Parent "0" means no parent point, so no segments are built and LoopDetailList
                // stays empty.
                if (pageModel.House.Parent != "0" && !string.IsNullOrEmpty(pageModel.House.Parent))
                {
                    LoopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                }
                // The picked HouseType is written onto the point before saving, so a switch
                // between house and crossarm is stored with the point.
                CurrentPoint.Type = pageModel.HouseType;
                _houseBll.SavePointAndSegment(pageModel.House, CurrentPoint, LoopDetailList);

                // Attachments are grouped by a type key: "0" for photos and "1" for the voice
                // recording, the same AttachType values the download handlers send.
                var fileDir=new Dictionary<string, List<string>>();
                fileDir.Add("0", pageModel.House.PhotoList);
                var extraInfoDic=new Dictionary<string,string>();
                if (!string.IsNullOrEmpty(pageModel.House.RecorderFilePath))
                {
                    fileDir.Add("1", new List<string>{ pageModel.House.RecorderFilePath });
                    // Extra info is keyed by the recording's file name without extension; e.g.
                    // "/x/r1.amr" gives key "r1" with "VoiceRecordLength=" followed by
                    // RecorderTimeSpan.
                    extraInfoDic.Add(Path.GetFileNameWithoutExtension(pageModel.House.RecorderFilePath),"VoiceRecordLength="+pageModel.House.RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint, fileDir, extraInfoDic);

                // Sync-survey info is saved only for a house that had no stored record and whose
                // HouseState is "2" or "3"; a copy of the point is passed.
                if (IsSyncSurvey)
                {
                    if (!pageModel.House.isExistence)
                    {
                        if (pageModel.House.HouseState == "2" || pageModel.House.HouseState == "3")
                        {
                            _houseBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.House);
                        }
                    }
                }
           
                // The map is refreshed only after every save has returned, then the page is
                // popped.
                UpdatePinAndPolylineOnMap(LoopDetailList);
                bMapPage.Pop(true);
            }
            catch (Exception ex)
            {
                // The message carries House.MainId for tracing, and the original exception is kept
                // as the inner exception.
                var msg = "method: SubmitHandleForHouseDetailViewModel, details:currentPoint:" + pageModel.House.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
        /// <summary>
        /// An existing house gets its pin image and info updated in place; a new one raises an
        /// add-pin event. A revoke entry keyed by MainId is then registered with the saved segment
        /// ids, and the point's old polyline is removed. When the point has a parent, a new
        /// polyline is drawn from the parent's coordinates to this point's.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList)
        {
            if (pageModel.House.isExistence)
            {
                this.UpdatePinImageAndInfo(CurrentPoint, null, this.bMapPage.MapView.Pins, false);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, null, true, false));
            }

            // Null rather than an empty list when no segments were saved.
            List<string> segmentIds = loopDetailList.Count > 0 ? loopDetailList.Select(x => x.SegmentId).ToList() : null;
            var revokeDic = new Dictionary<string, List<string>> { { pageModel.House.MainId, segmentIds } };
            MapEvents.RaiseSetRevokeCommandEventHandler(revokeDic, RecordStateEnum.Update, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.House.isExistence, null, null);

            // Removal runs on every save so that a line to an earlier parent does not remain; the
            // line is redrawn only when a parent exists.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                // The parent point is read back from storage for its latitude and longitude, which
                // become the polyline start.
                var parentPoint = _pointBll.FindPointInfo(CurrentPoint.Parent);
                var start = new Coordinate(parentPoint.Latitude, parentPoint.Longitude);
                var end = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                var polyline = _loopBll.GetMapSegment(loopDetailList);
                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(polyline, start, end));
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// parentid is applied only when no house record is stored for the point; an existing
        /// record keeps its stored parent.
        /// </summary>
        public HouseDetailViewModel( string parentid, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new HouseDetailPageModel();
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;

            // Loads the house record for CurrentPoint; isExistence tells whether one was already
            // stored.
            pageModel.House = _houseBll.GetHouseDetailByMainId(CurrentPoint);
            if (!pageModel.House.isExistence)
            {
                CurrentPoint.Parent = parentid;
                // A new point gets a code generated from its survey and reform flag; int.Parse
                // throws if that code is not an integer string.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.House.MainId = CurrentPoint.Id;
                pageModel.House.PointInfoId = CurrentPoint.Id;
            }
            // InitMain's result replaces House, so later steps work on whatever object it returns.
            this.pageModel.House = this._houseBll.InitMain(pageModel.House, CurrentPoint);
            pageModel.House.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, this.bMapPage.ZoneInfoParamIn.SurveyCoordType);
            // Any point type other than "house" is shown as "crossarm".
            this.pageModel.HouseType = CurrentPoint.Type == "house" ? "house" : "crossarm";

            //初始化照片和录音数据
            this._attachmentBll.InitPointAttachmentInfo(pageModel.House);

            // Parent options must be loaded before InitPickerDefineValue, which takes the first
            // option as the default parent.
            this.pageModel.ParentPicker = this._pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            // InitShow sets IsEnable, which the two defaults below read, so in VIEW mode empty
            // fields stay empty.
            InitShow();
            // In an editable form an empty MeterboxLength becomes "25" and an empty Distance
            // becomes "50"; both pass the decimal pattern used in validation.
            if (string.IsNullOrEmpty(this.pageModel.House.houseTableDetail.MeterboxLength) && this.pageModel.IsEnable)
            {
                this.pageModel.House.houseTableDetail.MeterboxLength = "25";
            }
            if (string.IsNullOrEmpty(this.pageModel.House.Distance) && this.pageModel.IsEnable)
            {
                this.pageModel.House.Distance = "50";
            }
            InitPickerSource();
            InitPickerDefineValue();

            // Linkage models must exist before InitLinkageLayoutData maps loops onto them.
            InitLinkLayout();
            InitLinkageLayoutData();

        }

     
        #region InitLinkLayout

        /// <summary>
        /// House type has two fixed choices. In reform survey mode the state list drops the entry
        /// whose value is 新建, and the early return keeps the unfiltered list from being assigned.
        /// </summary>
        private void InitPickerSource()
        {
            this.pageModel.HouseTypePicker = new List<PullDownListEntity>
            {
                new PullDownListEntity(){Key="house",Value="户表"},
                new PullDownListEntity(){Key="crossarm",Value="进户线横担"},
            };
            if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHZT").FindAll(x => x.Value != "新建");
                return;
            }
            pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHZT");
        }
        private void InitPickerDefineValue()
        {

            // In VIEW mode nothing is defaulted, so the form shows stored values only.
            if (this.pageModel.House == null) return;
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.VIEW) return;

            // A root parent "0" is replaced by the first parent option's key, or null if there is
            // none, and the distance field is disabled until ParentIdChanged enables it.
            if (pageModel.House.Parent == "0")
            {
                pageModel.House.Parent = this.pageModel.ParentPicker?.FirstOrDefault()?.Key;
                pageModel.IsDistanceEnable = false;
            }
            if (string.IsNullOrEmpty(this.pageModel.House.houseTableDetail.HouseholdNumbers))
            {
                this.pageModel.House.houseTableDetail.HouseholdNumbers = "1";

            }
            if (string.IsNullOrEmpty(this.pageModel.House.houseTableDetail.Epitopes))
            {
                this.pageModel.House.houseTableDetail.Epitopes = "1";
            }

            this._houseBll.InitSelectValue(this.pageModel.House);
            if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform mode an empty or "1" state becomes "2" and any other value is kept,
                // e.g. "1" gives "2" and "3" stays "3"; the return skips the generic default
                // below.
                this.pageModel.House.HouseState = string.IsNullOrEmpty(this.pageModel.House.HouseState)||this.pageModel.House.HouseState=="1"? "2" : this.pageModel.House.HouseState;
                return;
            }
            // Outside reform mode an empty state takes the first picker key, or null if the picker
            // has no entries.
            this.pageModel.House.HouseState = !string.IsNullOrEmpty(this.pageModel.House.HouseState) ? this.pageModel.House.HouseState : this.pageModel.PointStatePicker?.FirstOrDefault()?.Key;
        }
       
     

        /// <summary>
        /// Only VIEW makes the form read-only; every other PointDetailTypeEnum value enables it.
        /// </summary>
        private void InitShow()
        { 
            pageModel.IsEnable = pageModel.pointDetailTypeEnum == PointDetailTypeEnum.VIEW ? false : true;
        }
     
        

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing one toast and
        /// returning false. Distance is checked only when the parent is not "0". For "house" the
        /// result of ValidationHouseDatas is returned. For other types houseTableDetail is set to
        /// null and an empty HouseName gets "横担" plus a code from GetNameCode.
        /// </summary>
        private bool ValidationDatas(HouseDetail entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.HouseState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseStateLabel + "不能为空", false));
                return false;
            }
            if (entity.Parent != "0")
            {
                if (pageModel.IsDistanceEnable && string.IsNullOrEmpty(pageModel.House.Distance))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistanceLabel + "不能为空", false));
                    return false;
                }
                // Both patterns must match, so the value is an unsigned number without leading
                // zeros and with at most two decimals; e.g. "12.5" and "0" pass, while "012", "-3"
                // and "1.234" fail.
                if (!Regex.IsMatch(entity.Distance, "^([1-9]\\d*|0)(\\.\\d{1,2})?$") || !Regex.IsMatch(entity.Distance, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistanceLabel + "必须大于0且最多两位小数", false));
                    return false;
                }

                if (pageModel.House.Distance.Length > 15)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistanceLabel + "最多15个字符", false));
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }

                // Length counts UTF-16 chars, and the toast reports the current count, e.g. 72 for
                // a 72-char remark.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(entity.HouseName))
            {
                if (entity.HouseName.Length>15)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "最多15个字符", false));
                    return false;
                }
                if (UtilsForViewModelsBase.ContainsEmoji(entity.HouseName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "不能包含表情符号", false));
                    return false;
                }
                // Only a name the user typed reaches this duplicate check; generated names are
                // assigned later, once the other checks pass.
                var isRepeat = _houseBll.IsExsitForPointCode(entity.SureyInfoId, entity.HouseName, entity.MainId, CurrentPoint.ReformFlag);
                if (isRepeat)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "重复", false));
                    return false;
                }
            }
            // A non-empty result names the segment field left empty and is shown with the
            // not-empty message.
            var isValidation = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(isValidation))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(isValidation + "不能为空", false));
                return false;
            }

            if (pageModel.HouseType == "house")
            {
                return ValidationHouseDatas(entity);
            }
            else
            {
                pageModel.House.houseTableDetail = null;
                if (string.IsNullOrEmpty(entity.HouseName))
                {
                    entity.HouseName = "横担" + _houseBll.GetNameCode(this.bMapPage.ZoneInfoParamIn.SurveyId);
                }
            }
           
            return true;
        }
        /// <summary>
        /// Epitopes and HouseholdNumbers must each be a positive integer below 100: "5" and "+5"
        /// pass, while "0", "05" and "100" fail. MeterboxLength follows the same decimal and
        /// 15-char rules as Distance. An empty HouseName gets "户表" plus a generated code.
        /// </summary>
        private bool ValidationHouseDatas(HouseDetail entity)
        {
            if (string.IsNullOrEmpty(entity.houseTableDetail.Epitopes))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.EpitopesLabel + "不能为空", false));
                return false;
            }
            if (!Regex.IsMatch(entity.houseTableDetail.Epitopes, @"^\+?[1-9][0-9]*$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.EpitopesLabel + "请输入正整数", false));
                return false;
            }

            if (Convert.ToDouble(entity.houseTableDetail.Epitopes) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.EpitopesLabel + "控制范围在100之内", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.houseTableDetail.HouseholdNumbers))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.HouseholdNumbersLabel + "不能为空", false));
                return false;
            }

            if (!Regex.IsMatch(entity.houseTableDetail.HouseholdNumbers, @"^\+?[1-9][0-9]*$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.HouseholdNumbersLabel + "请输入正整数", false));
                return false;
            }

            if (Convert.ToDouble(entity.houseTableDetail.HouseholdNumbers) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.HouseholdNumbersLabel + "控制范围在100之内", false));
                return false;
            }

            //电能表箱长度
            if (!Regex.IsMatch(entity.houseTableDetail.MeterboxLength, "^([1-9]\\d*|0)(\\.\\d{1,2})?$") || !Regex.IsMatch(entity.houseTableDetail.MeterboxLength, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.MeterboxLengthLabel + "必须大于0且最多两位小数", false));
                return false;
            }
            if (entity.houseTableDetail.MeterboxLength.Length > 15)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.houseTableDetail.MeterboxLengthLabel + "最多15个字符", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.HouseName))
            {
                entity.HouseName = "户表" + _houseBll.GetNameCode(this.bMapPage.ZoneInfoParamIn.SurveyId);
            }
            return true;
        }

        /// <summary>
        /// Builds four linkage columns in a fixed order: voltage, line type (entries with
        /// ParentValue "1" removed), line model and line state. In reform mode the state list drops
        /// 新建, as the point-state picker does.
        /// </summary>
        void InitLinkLayout()
        {

            this.pageModel.LinkageModels = new List<LinkageModel>();
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "DYDJ"), true));
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("下户线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLLX").FindAll(x => x.ParentValue != "1"), true));
            this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("下户线型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLJH"), true));
            if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("下户线状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT").FindAll(X=>X.Value!="新建"), true));
            }
            else
            {
                this.pageModel.LinkageModels.Add(new LinkageModel(new LineModel("下户线状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT"), true));
            }
        }
        /// <summary>
        /// An existing house loads its own stored loops, and a new one inherits loops from its
        /// parent, with hasParent false when Parent is "0". In reform mode a LineState of "1"
        /// becomes "2" before the loops are mapped onto LinkageModels to form the rows.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            List<LoopDetail> loopList = new List<LoopDetail>();

            if (pageModel.House.isExistence)
            {
                loopList = _loopBll.GetLoopListInfoByPoint(pageModel.House.MainId, "house", false);
            }
            else
            {
                bool hasParent=pageModel.House.Parent!="0";
                loopList = this._loopBll.GetInheritsLoopList(pageModel.House.Parent, pageModel.House.parentType, CurrentPoint.Type, hasParent);
            }

            for (int i = 0; i < loopList.Count; i++)
            {
                if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    if (loopList[i].LineState == "1")
                    {
                        loopList[i].LineState = "2";
                    }
                }
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
        }
        /// <summary>
        /// Replaces the rows with fresh house loops and applies the same reform-mode LineState
        /// change from "1" to "2"; ParentIdChanged calls it when a parent is chosen and there are
        /// no rows.
        /// </summary>
        public void GetNewLoopDetailList()
        {
            var newLoop = this._loopBll.GetNewLoopDetailList("house");
            if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                for (int i = 0; i < newLoop.Count; i++)
                {
                    if (newLoop[i].LineState == "1")
                    {
                        newLoop[i].LineState = "2";
                    }
                }
            }
            pageModel.LinkageItemsList = this._loopBll.GetLinkageDataByLoops(newLoop, pageModel.LinkageModels);
        }
        #endregion
        /// <summary>
        /// para must be a GetPicFromNetworkPara or the cast throws. The attachment id is the file
        /// name without extension, e.g. ".../p9.jpg" gives "p9". The callback gets the same path,
        /// plus true only when the download reported no exception.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;

            var param = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId= CurrentPoint.Id,
                AttachType = "0"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(param, (ex) => {
                    getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath,ex==null);
                });
        }


        /// <summary>
        /// The chosen parent is copied onto CurrentPoint first. Choosing "0" hides segments,
        /// empties the rows and disables distance even on a read-only form. Any other parent, only
        /// when the form is editable, shows segments, enables distance and loads new rows if there
        /// are none, so rows already present are kept.
        /// </summary>
        public void ParentIdChanged()
        {
            CurrentPoint.Parent = this.pageModel.House.Parent;
            if (pageModel.House.Parent == "0")
            {
                pageModel.IsSegmentVisble = false;
                pageModel.LinkageItemsList = new System.Collections.ObjectModel.ObservableCollection<LinkDetailModel>();
                pageModel.IsDistanceEnable = false;
                return;
            }

            if (!pageModel.IsEnable) return;
            pageModel.IsSegmentVisble = true;
            pageModel.IsDistanceEnable = true;
            if (pageModel.LinkageItemsList.Count < 1)
            {
                GetNewLoopDetailList();
            }
        }



        /// <summary>
        /// The recording id comes from House.RecorderFilePath, not from the parameter. para must be
        /// a RecorderNetworkCallBack, and it is called with true when no exception was reported.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;
            var param = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.House.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(param, (ex) => {
                callBack(ex==null);
            });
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
                return new SafeCommand((para) =>
                {
                    GetRecorderFromNetworkCommandHandler(para);
                }, true);
            }
        }
        #endregion
    }
}
