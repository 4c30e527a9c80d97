/*
 * Drives the detail page for a corner point that belongs to the shared
 * MapBaseViewModel.CurrentPoint. The constructor loads the corner record, or prepares a new one,
 * and fills default values. It then builds the picker models for loop and passage attributes and
 * loads either the segments already linked to the point or those inherited from its parent.
 * SubmitHandle validates, saves the point with its segments and then its attachments, updates pins
 * and polylines through MapEvents, and pops the page. ParentIdChanged recomputes the distance, and
 * the two download handlers fetch image or voice attachments and report success through callbacks.
 */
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
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class CornerDetailViewModel : MapBaseViewModel
    {
        public CornerDetailPageModel pageModel { get; set; }

        /// <summary>
        /// Map page resolved once per view model; used for popping the page, reading pins, zone
        /// coordinate settings, the survey id and the last located altitude.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        /// <summary>
        /// Business-logic singletons; every data read and write in this view model goes through
        /// these, never directly to storage.
        /// </summary>
        IPointBLL _pointBll = PointBLL.GetInstance();
        ILoopBLL _loopBll = LoopBLL.GetInstance();
        IPassageBLL _passageBll = PassageBLL.GetInstance();
        IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        ICornerBLL _cornerBll = CornerBLL.GetInstance();

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CornerDetailViewModel));

        // 修改角铁计算距离所依赖的父点
        private string oldParentId = string.Empty;

        /// <summary>
        /// 完成某个点类型的测量 2018-03-30
        /// </summary>
        public SafeCommand FinishCommand
        {
            // Each read builds a new SafeCommand around FinishHandle, so bindings never share one
            // command instance.
            get
            {
                var command = new SafeCommand(this.FinishHandle, true);
                return command;
            }
        }

        /// <summary>
        /// 从服务器获取图片帮助描述文档 2018-03-29
        /// </summary>
        /// <value>The get pic from network command.</value>
        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                // The bound parameter must be a GetPicFromNetworkPara, because the handler casts
                // it without a type check.
                var command = new SafeCommand(GetPicFromNetworkCommandHandler, true);
                return command;
            }
        }

        /// <summary>
        /// 从服务器获取语音备注文档
        /// </summary>
        /// <value>The get source from network command.</value>
        public SafeCommand GetSourceFromNetworkCommand
        {
            get
            {
                // The bound parameter must be a RecorderNetworkCallBack delegate, which the
                // handler casts directly.
                var command = new SafeCommand(GetRecorderFromNetworkCommandHandler, true);
                return command;
            }
        }

        /// <summary>
        /// 保存当前点信息 2018-03-14
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                var command = new SafeCommand(SubmitHandle, true);
                return command;
            }
        }

        /// <summary>
        /// 保存当前点信息 2018-03-07
        /// </summary>
        /// <param name="param">Param.</param>
        private void SubmitHandle(object param)
        {
            try
            {
                // CurrentPoint is static and shared across pages, while PointInfoId was fixed to
                // the point's id in the constructor. If another page switched CurrentPoint since
                // then, saving would write this form's data onto the wrong point, so the submit
                // stops here.
                if (((PointDetail)pageModel.Corner).PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // ValidationDatas already shows its own message for the first failed rule, so only
                // the return is needed.
                if (!ValidationDatas(pageModel.Corner, pageModel.passageDetail))
                {
                    return;
                }

                // These initial instances are replaced at once by the BLL results; they only give
                // the variables a non-null start.
                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                PassageDetail passageDetail = new PassageDetail();

                //把界面控件数据绑定到回线和通道对象
                loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                // Point and segments are saved before attachments, so an exception here leaves the
                // attachments unsaved and the page open.
                _cornerBll.SavePointAndSegment(pageModel.Corner, CurrentPoint, loopDetailList, passageDetail);

                Dictionary<string, List<string>> attachmentDictionary = new Dictionary<string, List<string>>();

                // Key "0" holds photos and key "1" holds the voice recording, matching the
                // AttachType values "0" and "1" used by the two download handlers below.
                attachmentDictionary.Add("0", ((PointDetail)pageModel.Corner).PhotoList);

                Dictionary<string, string> voiceAttributesDictionary = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(((PointDetail)pageModel.Corner).RecorderFilePath))
                {
                    attachmentDictionary.Add("1", new List<string>() { ((PointDetail)pageModel.Corner).RecorderFilePath });

                    // Voice attributes are keyed by the recording's file name without extension,
                    // the same form used as AttachId when downloading. For example, ".../abc.amr"
                    // recorded for 12 seconds gives key "abc" with the value "VoiceRecordLength="
                    // followed by RecorderTimeSpan.
                    voiceAttributesDictionary.Add(Path.GetFileNameWithoutExtension(((PointDetail)pageModel.Corner).RecorderFilePath), "VoiceRecordLength=" + ((PointDetail)pageModel.Corner).RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, attachmentDictionary, voiceAttributesDictionary);
                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);
                // The page closes only after everything is saved and the map is updated; any
                // exception is logged, shown to the user and keeps the user on this page.
                bMapPage.Pop(true);
            }
            catch (System.Exception ex)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败：" + ex.Message, false));

                string log = "method:SubmitHandleForCornerDetailViewModel, details:currentPoint:" + MapBaseViewModel.CurrentPoint.Id + ", ex:" + ex.Message;

                Logger.Logger_Error(new System.Exception(log, ex));
            }
        }

        /// <summary>
        /// Uses isExistence to decide whether to update the existing pin or add a new one. It then
        /// registers the saved segments as recorded and not revocable, and redraws the line from
        /// the parent to this point.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            if (pageModel.Corner.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
            }
            else
            {
                MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, null, true, false));
            }

            // 此处主要是处理更改父点之后的角铁地图位置改变
            List<string> sectionIdList = new List<string>();
            // Section ids are every loop segment id plus the single passage id; all are registered
            // under the corner's MainId.
            sectionIdList = loopDetailList.Select(x => x.SegmentId).ToList();
            sectionIdList.Add(passageDetail.PassageId);

            // 加载当前点已关联的分段信息，指定无法撤销
            Dictionary<string, List<string>> sourceLinesOrRiver = new Dictionary<string, List<string>>();
            sourceLinesOrRiver.Add(pageModel.Corner.MainId, sectionIdList);

            // 已采集 新增 不允许撤销
            MapEvents.RaiseSetRevokeCommandEventHandler(sourceLinesOrRiver, RecordStateEnum.RECORDED, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.Corner.isExistence, oldParentId == pageModel.Corner.Parent ? null : new List<string> { CurrentPoint.Parent }, null);

            // 此处无需判断父点是否发生了变化，直接根据当前点的父点画线即可
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);

            // The old polyline was removed unconditionally just above, so a point without a parent
            // ends up with no line drawn.
            if (CurrentPoint.IsExistParent)
            {
                var parentPoint = _pointBll.FindPointInfo(CurrentPoint.Parent);

                Xamarin.Forms.CaltadexMap.Coordinate parentCoordinate = new Xamarin.Forms.CaltadexMap.Coordinate(parentPoint.Latitude, parentPoint.Longitude);

                Xamarin.Forms.CaltadexMap.Coordinate currentCoordinate = new Xamarin.Forms.CaltadexMap.Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                // The polyline's appearance comes from the loop segments, while its two ends come
                // from the parent and current coordinates.
                Xamarin.Forms.CaltadexMap.PolylineInfo currPolyLine = _loopBll.GetMapSegment(loopDetailList);

                MapEvents.RaiseAddPolylineEventHandler(InitPolyline(currPolyLine, parentCoordinate, currentCoordinate));
            }
        }

        /// <summary>
        /// The order of steps matters here. Corner must be loaded before its isExistence is tested.
        /// pointDetailTypeEnum must be set before InitPickerDefinedValue, InitShow and
        /// InitLinkLayout read it. InitLinkLayout must build LinkageModels and PassageModels before
        /// the two data loaders use them.
        /// </summary>
        public CornerDetailViewModel(string parentid, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new CornerDetailPageModel();
            pageModel.passageDetail = new PassageDetail();
            pageModel.Corner = _cornerBll.GetCornerDetailByMainId(CurrentPoint);

            // 如果是新增的点，则需要补充父点和编码
            if (!pageModel.Corner.isExistence)
            {
                CurrentPoint.Parent = parentid;
                // The generated code is parsed with int.Parse, so a non-numeric code throws here
                // and the page fails to open.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.Corner.MainId = CurrentPoint.Id;
                // PointInfoId is the value SubmitHandle later compares with CurrentPoint.Id to
                // detect a switched point.
                pageModel.Corner.PointInfoId = CurrentPoint.Id;
            }

            pageModel.Corner = _cornerBll.InitMain(pageModel.Corner, CurrentPoint);
            // The coordinates are passed as longitude first and then latitude, together with the
            // zone's survey coordinate type, to produce the displayed degree-minute-second text.
            pageModel.Corner.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            pageModel.IsSegmentVisble = true;
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;

            //初始化附件信息数据
            _attachmentBll.InitPointAttachmentInfo(pageModel.Corner);

            // Entries keyed "0" are removed from the parent choices, matching the validation that
            // treats a parent of "0" as empty. If the source list is null, ParentPicker becomes
            // null.
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint)?.FindAll(x => x.Key != "0");

            InitPickerDefinedValue(parentid);

            InitShow();
            //连接的图层信息 
            InitLinkLayout();
            //初始化联动控件数据
            InitLinkageLayoutData();
            //初始化通道数据
            InitPassageData(parentid);

            // 修改角铁计算距离所依赖的父点集合
            oldParentId = parentid;
        }

        /// <summary>
        /// 初始化是否可更改属性 2018-03-07
        /// </summary>
        private void InitShow()
        {
            // Fields are editable for every detail type except SHOW.
            pageModel.IsEnable = pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SHOW ? false : true;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        bool ValidationDatas(CornerDetail entity, PassageDetail passage)
        {
            //父点 必填
            if (string.IsNullOrEmpty(entity.Parent) || entity.Parent == "0")
            {
                // Checks run in a fixed order; the first failure shows one message and returns
                // false, so later rules are not checked.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            //角铁名称  可选：字母数字组合 唯一
            if (!string.IsNullOrEmpty(entity.CornerName))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.CornerName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "不能包含表情符号", false));
                    return false;
                }

                // Uniqueness is checked within the survey and reform flag while excluding this
                // corner's own MainId, so re-saving an unchanged name does not count as a
                // duplicate.
                if (_cornerBll.IsExsitForPointCode(entity.SureyInfoId, entity.CornerName, entity.MainId, CurrentPoint.ReformFlag))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "重复", false));
                    return false;
                }

                // The length limit is checked only after the duplicate lookup, so an over-long
                // duplicate is reported as a duplicate.
                if (entity.CornerName.Length > 15)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "字段过长", false));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.CornerName))
            {
                // An empty name is filled here, during validation, with the corner type prefix
                // plus a generated name code. The value stays on the entity even if a later rule
                // fails.
                entity.CornerName = PointTypeConsts.PointTypeDics["corner"] + _cornerBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId, "corner", "CORNER_NAME");
            }

            //海拔  可选，控制在100000m之内  可小数点两位
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // Accepts an optional sign, digits and at most two decimals. For example, "-3" and
                // "12.5" pass, while "12.345" and ".5" are rejected.
                if (!Regex.IsMatch(entity.Altitude, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "最多两位小数", false);
                    return false;
                }

                // Only the upper bound is enforced: "99999.99" passes, "100000" fails, and any
                // negative altitude passes.
                if (System.Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "控制范围在100000m之内", false);
                    return false;
                }
            }

            // The constructor and ParentIdChanged both set IsSegmentVisble to true, so these four
            // passage fields are required whenever it has not been changed elsewhere.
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

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                // 表情校验
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }

                if (entity.Remarks.Length > 60)
                {
                    Application.Current.MainPage.DisplayAlert("警告", "备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, "取消");
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }

            // The BLL returns an empty string when all required segment fields are filled;
            // otherwise it returns the text placed before "不能为空" in the message.
            string result = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);

            if (!string.IsNullOrEmpty(result))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(result + "不能为空", false));
                return false;
            }

            result = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);

            if (!string.IsNullOrEmpty(result))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(result + "不能为空", false));
                return false;
            }

            return true;
        }

        public void ChangeDistance(string parentId)
        {
            var parentPoint = _pointBll.FindPointInfo(parentId);

            // Distance becomes an empty string when the parent cannot be found or there is no
            // current point. Otherwise it is the calculated distance between the two coordinates,
            // converted to text.
            pageModel.Corner.Distance = parentPoint == null || CurrentPoint == null ? string.Empty : CoordinateUtils.CalCoodinateDistance
                        (parentPoint.Latitude, parentPoint.Longitude
                         , CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }

        /// <summary>
        /// 连接的图层信息，用于关联下面的联动控件信息 2018-01-26
        /// </summary>
        private void InitLinkLayout()
        {
            pageModel.LinkageModels = new List<LinkageModel>();

            // The loop options are looked up under the meta name for "corner" when the detail type
            // is SHOW and under "cable" otherwise. The passage options below always use
            // "cornerMeta".
            var pointType = PointTypeConsts.GetPointMetaName(pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SHOW ? "corner" : "cable");

            #region 回线属性

            // Each LinkageModel pairs a label and two codes with the option list fetched for the
            // last code. The list order here sets the picker order later matched by
            // GetLinkageDataByLoops and GetCellModelSegmentList.
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ")
                , MetaDataUtils.GetSurveyMetaDataByType(pointType, "DYDJ"), true));

            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX")
                , MetaDataUtils.GetSurveyMetaDataByType(pointType, "XLLX"), true));

            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH")
                , MetaDataUtils.GetSurveyMetaDataByType(pointType, "XLJH"), true));

            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS")
                , MetaDataUtils.GetSurveyMetaDataByType(pointType, "DLGS"), true));

            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT")
                , MetaDataUtils.GetSurveyMetaDataByType(pointType, "XLZT"), true));

            #endregion

            #region 通道属性

            pageModel.PassageModels = new List<LinkageModel>();

            pageModel.PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT")
                , MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "DLTDZT"), true));

            pageModel.PassageModels.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS")
                , MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "FSFS"), true));

            pageModel.PassageModels.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS")
                , MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "DLPLFS"), true));

            pageModel.PassageModels.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS")
                , MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "BHFS"), true));

            #endregion
        }

        private void InitLinkageLayoutData()
        {
            List<LoopDetail> arrloop = new List<LoopDetail>();

            // 是当前点挂接的回线
            if (((PointDetail)pageModel.Corner).isExistence)
            {
                // 查询已经相关联的回线信息
                arrloop = _loopBll.GetLoopListInfoByPoint(((PointDetail)pageModel.Corner).MainId, "corner", true);
            }
            else
            {
                arrloop = _loopBll.GetInheritsLoopList(pageModel.Corner.Parent, ((PointDetail)pageModel.Corner).parentType, "corner", true);
            }

            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(arrloop, pageModel.LinkageModels);
            // LoopNumber is the number of linkage rows built, so it is "0" when no loops were
            // found.
            pageModel.Corner.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        private void InitPassageData(string parentId)
        {
            // A new corner inherits passage data from the parent id, while an existing corner
            // reads its own by MainId. The isExistence flag passed along tells the BLL which case
            // applies.
            string mainId = parentId;

            if (((PointDetail)pageModel.Corner).isExistence)
            {
                mainId = ((PointDetail)pageModel.Corner).MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(mainId, "corner", ((PointDetail)pageModel.Corner).isExistence);

            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// 初始化新增的点类型的预定义值
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {
            // Defaults are filled only in editable modes and only for empty fields, so saved
            // values are never overwritten. The distance is computed against the parentid
            // argument.
            if (pageModel.pointDetailTypeEnum != PointDetailTypeEnum.SHOW)
            {
                if (string.IsNullOrEmpty(pageModel.Corner.Parent))
                {
                    pageModel.Corner.Parent = parentid;
                }

                if (string.IsNullOrEmpty(pageModel.Corner.Distance))
                {
                    ChangeDistance(parentid);
                }

                if (string.IsNullOrEmpty(pageModel.Corner.Altitude))
                {
                    // The altitude default is the map page's last location update altitude.
                    pageModel.Corner.SetAltitude(bMapPage.locationUpdateAltitude);
                }
            }
        }

        /// <summary>
        /// 从服务器下载图片附件并执行回调 2018-03-29
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The attachment id is the image file name without extension. For example,
            // ".../p1.jpg" is requested as "p1" with AttachType "0" for the current point.
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;

            var attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = MapBaseViewModel.CurrentPoint.Id,
                AttachType = "0"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                // Success is reported only when the download callback gives no exception; the
                // callback also receives the original file path.
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null ? true : false);
            });
        }

        /// <summary>
        /// Called when the parent picker changes. The distance is recomputed for the new parent,
        /// and CurrentPoint.Parent is copied from Corner.Parent so that the redraw and the
        /// parent-change check in UpdatePinAndPolylineOnMap use the new parent.
        /// </summary>
        public void ParentIdChanged(string parentId)
        {
            ChangeDistance(parentId);

            MapBaseViewModel.CurrentPoint.Parent = pageModel.Corner.Parent;

            pageModel.IsSegmentVisble = true;
        }

        /// <summary>
        /// 从服务器获取语音文档描述文档 2018-10-23
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // The bound parameter itself is the callback delegate; it receives only a success
            // flag.
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;

            // The request uses the recorder file name without extension as its id and AttachType
            // "1", matching the key under which SubmitHandle saved the recording.
            var attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(((PointDetail)pageModel.Corner).RecorderFilePath),
                PointId = MapBaseViewModel.CurrentPoint.Id,
                AttachType = "1"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                callBack(ex == null ? true : false);
            });
        }
    }
}
