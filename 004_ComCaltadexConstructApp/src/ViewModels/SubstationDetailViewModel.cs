/*
 * Backs a page for viewing and editing one substation point in a construction survey. The
 * constructor loads the substation record, its passage (segment) data, picker lists, photos, voice
 * notes and the five-row linkage control. These steps run in a fixed order because each one reads
 * values set by an earlier one. On submit, ValidationDatas checks the form and stops at the first
 * problem it finds. SubmitHandle then saves the point, its segment cells and all attachments
 * through the shared map page and the BLL singletons, and closes the page. The map page is shared
 * state that supplies the survey id, the edit state and the map overlays.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using System.Text.RegularExpressions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class SubstationDetailViewModel : BaseViewModels
    {
        /// <summary>
        /// 保存按钮
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                // A new command object is built on every read of this property.
                return new SafeCommand(SubmitHandle, true);
            }
        }

        /// <summary>
        /// 完成按钮
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {

                return new SafeCommand(this.FinishHandle);
            }
        }

        /// <summary>
        /// Map page resolved from the bean factory. Several methods read surveyID, surveyState,
        /// MapView and the view model from it, and SubmitHandle writes lastPoint to it and calls
        /// Pop on it.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        /// <summary>
        /// Holds every value the page binds to: the current point, the substation entity, the
        /// passage detail, the picker sources and the photo and voice helpers.
        /// </summary>
        public SubstationDetailPageModel pageModel { get; set; }
        /// <summary>
        /// The BLL references are obtained once per view model through each type's GetInstance.
        /// </summary>
        private IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private ISubstationBLL _substationBll = SubstationBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IDLlibBll _dLlibBll = DLlibBll.GetInstance();
        /// <summary>
        /// The linkage control is passed in by the caller. InitLinkLayout fills its rows and
        /// InitLinkageLayoutData fills its saved data. SubmitHandle reads it back into segment
        /// cells.
        /// </summary>
        public LinkageLayoutForConstruct linkageLayout;

        #region 构造函数
        /// <summary>
        /// 专用于查看、编辑时构造函数
        /// </summary>
        /// <param name="curPoint">该点位对象信息</param>
        public SubstationDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, string parentid)
        {
            // The steps below must keep this order. InitPassageValue needs substation.Parent or
            // MainId. InitPickerSource needs passageDetail.LayingMode. InitPickerDefinedValue
            // needs ParentPicker. InitPassageData and InitLinkLayout need the picker lists.
            this.linkageLayout = linkageLayout;
            this.pageModel = new SubstationDetailPageModel();
            //初始化主体参数
            pageModel.currentPoint = curPoint;
            pageModel.substation = this._projectBll.GetSubstationDetailByMainId(curPoint.Id);
            if (!string.IsNullOrEmpty(parentid))
            {
                // The segment (passage) section is shown and validated only when a parent id is
                // supplied.
                this.pageModel.IsSegmentVisble = true;
            }
            if (!pageModel.substation.isExistence)
            {
                // A record that is not yet stored takes its parent from the caller. This happens
                // before InitMain, so the new entity is built from that parent.
                pageModel.currentPoint.Parent = parentid;
            }

            pageModel.substation = _substationBll.InitMain(pageModel.substation, pageModel.currentPoint);
            pageModel.passageDetail = new PassageDetailForConstruct();
            InitPassageValue();
            //获取上级点位下拉列表，并用来默认实例化上级设施名称
            List<PullDownListEntity> pileIdPulldownEntity = _surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 0);
            pageModel.ParentPicker = _surveyBll.ParentInfo(pileIdPulldownEntity);
            //初始化照片
            _attachmentBll.InitAttacheDetail(pageModel.substation);
            //初始化语音备注是否可用及语音备注的初始化值
            pageModel.IsEnable = Com.Caltadex.App.ViewModels.UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            // Notes starts empty. SubmitHandle replaces it with the result of SetAttachmentInfo
            // before the attachments are saved.
            pageModel.Notes = new Dictionary<string, string>();

            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // The key "1" holds the voice-note attachments. SubmitHandle uses the same key when it
            // stores the recording.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.substation.Attachments["1"], pageModel.IsEnable);

            //初始化页面的下拉列表
            InitPickerSource();
            //为下拉列表对象实例化默认值，当已有缓存时用以显示缓存
            InitPickerDefinedValue(parentid);

            //初始化区段信息
            InitPassageData();

            //初始化照片
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.substation.Attachments["其他图片"], pageModel.IsEnable);
            // Each of the three photo helpers works on its own named attachment list. SubmitHandle
            // later removes the placeholder image from each of these lists.
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.substation.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.substation.Attachments["青苗补偿"], pageModel.IsEnable);

            //初始化联动控件
            InitLinkLayout();
            //查询已经保存于数据库的待编辑数据，并对联动控件进行初始化并对联动控价进行赋值
            InitLinkageLayoutData();
        }

        /// <summary>
        /// 初始化联动控件
        /// </summary>
        private void InitLinkLayout()
        {
            //初始化整体信息
            List<LinkageModelForConstruct> items = new List<LinkageModelForConstruct>();
            // These five rows appear in the linkage control in this order. Each row pairs a label
            // and a column code with a picker list, so InitPickerSource must run first or the
            // lists are still null.
            items.Add(new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), pageModel.LineVoltagePicker, false, pageModel.IsEnable));
            items.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            items.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModeDataSource, true, pageModel.IsEnable));
            items.Add(new LinkageModelForConstruct(new LineModelForConstruct("电缆根数", "CABLE_NUMBER"), pageModel.CableNumberPicker, false, pageModel.IsEnable));
            items.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
            this.linkageLayout.ItemsSource = items;
        }

        /// <summary>
        /// 查询已经保存于数据库的待编辑数据，并对联动控件进行初始化并对联动控价进行赋值
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // A new substation inherits loops from its parent. A stored substation loads its own
            // segment data by MainId.
            string pointMainId = pageModel.substation.Parent;
            List<LoopDetailForConstruct> loopDetails = new List<LoopDetailForConstruct>();
            if (pageModel.substation.isExistence)
            {
                pointMainId = pageModel.substation.MainId;
                loopDetails = _loopBll.InitLinkageSegmentData(pointMainId, "substation");
            }
            else
            {
                loopDetails = _loopBll.GetInheritsLoopList(pointMainId, pageModel.substation.parentType, "substation", false);
            }
            // An empty result leaves the control's existing ItemsList as it is, instead of setting
            // it to an empty list.
            if (loopDetails.Count > 0)
            {
                this.linkageLayout.ItemsList = loopDetails;
            }
        }

        /// <summary>
        /// 获取管道规格型号列表
        /// </summary>
        /// <param name="FSFS"></param>
        public List<PullDownListEntity> GetList(string FSFS)
        {
            // Returns the channel model list for a laying mode value, which is the Value of a
            // LayingModePicker entry, not its Key.
            return _dLlibBll.GetChannelModelPicker(FSFS);
        }

        /// <summary>
        /// 当设施名称下拉选项发生变化时调用此方法，改变坐标值和海拔值
        /// </summary>
        public void ChangeDistance(string parentId)
        {
            // Only Distance changes here. The parent point is looked up by id, and the distance
            // from it to the current point is recomputed.
            PointInfoForConstruct point = _pointBll.FindSinglePointInfo(parentId);
            pageModel.substation.Distance = _surveyBll.CalDistance(point, pageModel.currentPoint);
        }
        #endregion

        #region 初始化方法

        /// <summary>
        /// 初始化下拉列表数据
        /// </summary>
        private void InitPickerSource()
        {
            // Every list comes from the "substationMeta" metadata, each picked by its own type
            // code.
            this.pageModel.LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DYDJ");
            this.pageModel.LineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLZT");
            this.pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLLX");
            this.pageModel.LineModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLJH");
            this.pageModel.LoopNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XHFZ");
            this.pageModel.LayingModePicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "FSFS");
            this.pageModel.CableNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLGS");

            this.pageModel.SortModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLPLFS");
            this.pageModel.ProtectModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "BHFS");
            this.pageModel.PassageStatePicker = MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLTDZT");

            // The sort-mode and protect-mode lists are built from their full data lists, the
            // laying-mode list and the value already stored in the passage. This is why
            // InitPassageValue must run before this method.
            this.pageModel.SortModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.SortModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.SortMode);
            this.pageModel.ProtectModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.ProtectModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.ProtectMode);

            string FSFS = string.Empty;
            // Finds the laying-mode entry whose Key equals the stored LayingMode and keeps its
            // Value. For example, with an entry Key "A", Value "B" and LayingMode "A", FSFS
            // becomes "B". If no entry matches, or LayingMode is empty, FSFS stays empty. If
            // several entries match, the last one wins.
            foreach (var item in pageModel.LayingModePicker)
            {
                if (item.Key == pageModel.passageDetail.LayingMode)
                {
                    FSFS = item.Value;
                }
            }
            this.pageModel.ChannelModelPicker = _dLlibBll.GetChannelModelPicker(FSFS);
            this.pageModel.IsBifurcatePicker = new List<PullDownListEntity>()
                {
                    new PullDownListEntity(){Key="true",Value="是"},
                    new PullDownListEntity(){Key="false",Value="否"}
                };

            /*当满足待新建时，清空二级控件数据*/
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState)
                             && string.IsNullOrEmpty(this.pageModel.passageDetail.LayingMode))
            {
                this.pageModel.LayingModePicker = new List<PullDownListEntity>();
                this.pageModel.ProtectModePicker = new List<PullDownListEntity>();
                this.pageModel.SortModePicker = new List<PullDownListEntity>();
                this.pageModel.PassageStatePicker = new List<PullDownListEntity>();
            }
        }

        /// <summary>
        /// 初始化下拉列表元素实例化默认值
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {

            // In a non-editable survey no default values are set, and stored values are shown as
            // they are.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                return;
            }
            if (string.IsNullOrEmpty(this.pageModel.substation.Parent))
            {
                pageModel.substation.Parent = parentid;
            }
            //设置上级设施为初始选择项
            pageModel.substation.Parent = !string.IsNullOrEmpty(pageModel.substation.Parent) ? pageModel.substation.Parent : this.pageModel.ParentPicker?.FirstOrDefault()?.Key;

            ///设置是否分支的实例化默认值
            pageModel.substation.IsBifurcate = this.pageModel.currentPoint.IsBifurcate;

            //二级联动初始化实例化默认值
            _passageBll.InitialPassagePickerDefaultValue(pageModel.passageDetail, "substationMeta");
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 验证输入框的数据逻辑
        /// </summary>
        private bool ValidationDatas(SubstationDetailForConstruct entity, PassageDetailForConstruct passage)
        {
            // The checks run in order. The first failure shows a toast and returns false, so only
            // one problem is reported at a time.
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.SubstationName))
            {
                // An empty name is filled with a generated one before the emoji, length and
                // duplicate checks, so those checks also apply to it.
                entity.SubstationName = PointTypeConsts.PointTypeDics["substation"] + _substationBll.GetNameCode(bMapPage.surveyID, "substation", "SUBSTATION_NAME");
            }
            if (UtilsForViewModelsBase.ContainsEmoji(entity.SubstationName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "不能包含表情符号", false));
                return false;
            }
            // 30 characters or more is rejected, so at most 29 characters are allowed.
            if (entity.SubstationName.Length >= 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "字段过长", false));
                return false;
            }
            //编码不能重复
            if (this._substationBll.IsExsitForPointCode(entity.SureyInfoId, entity.SubstationName, entity.MainId))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "重复", false));
                return false;
            }
            // These passage checks apply only when the segment section is shown.
            if (this.pageModel.IsSegmentVisble)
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
                if (string.IsNullOrEmpty(passage.ChannelModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ChannelModelLabel + "不能为空", false));
                    return false;
                }
            }
            // Altitude is optional. When present, it must pass both patterns. "12." and "12.345"
            // pass the first pattern but fail the second, "-5.25" passes both, and "abc" fails the
            // first.
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }
                if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }
                if (!Regex.IsMatch(entity.Altitude, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                // The limit is exclusive: "99999.99" passes and "100000" is rejected. Negative
                // values are never checked against a lower bound.
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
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
                // Up to 60 characters is allowed. 61 or more is rejected, and the message reports
                // the current length.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            // The cascade check between laying mode and protect mode runs last, and only for a
            // shown segment.
            if (this.pageModel.IsSegmentVisble && !UtilsForViewModelsBase.CasecadeDataValidate(pageModel.ProtectModeDataPicker, passage.LayingMode, passage.ProtectMode, passage.ProtectModeLabel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存记录时触发的方法
        /// </summary>
        /// <param name="param"></param>
        private void SubmitHandle(object param)
        {
            try
            {
                // Returns at once on a rapid second tap, so the point is not saved twice.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return;
                }
                /*获取联动控件的数据并缓存到数据库的对应表中*/
                pageModel.currentPoint.IsBifurcate = pageModel.substation.IsBifurcate;
                if (!ValidationDatas(pageModel.substation, pageModel.passageDetail))
                {
                    return;
                }

                // Converts the entity to dynamic cells. lastPoint is set on the map page before
                // the point and its segment are saved together with the map's polylines and pins.
                List<CellModelInfoForPoint> details = this._substationBll.ConvertPileInstanceToDynamic(pageModel.substation);
                this.bMapPage.lastPoint = this.pageModel.currentPoint;
                var cells = _loopBll.GetCellModelSegmentList(this.linkageLayout, pageModel.substation.Parent);
                _surveyBll.SavePointAndSegment(details, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins,
                                                bMapPage.baiduMapViewModel.ProjectName, cells, pageModel.passageDetail);
                //添加无图片时数据处理
                pageModel.substation.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.substation.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.substation.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");
                //照片类无须处理与数据库的交互
                //获取语音备注的信息
                //首先保存语音备注信息到数据库表中
                this.pageModel.Notes = this._attachmentBll.SetAttachmentInfo(this.pageModel.voiceRecordUtils.VoiceFilePath, "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.substation);
                //停止播放语音资源相关操作
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                this._attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.substation.Attachments, this.pageModel.Notes);
                // The page closes only after every save call returns without an exception.
                bMapPage.Pop(true);
            }
            catch (System.Exception ex)
            {
                // Logs the substation and the exception message, wraps the original exception, and
                // then rethrows it to the caller.
                String errorMessage = string.Format("method:{0}, details:{1}, ex:{2} {3}", "SubmitHandleForSubstationDetailViewModel", "cableDetail:" + pageModel.substation, ex.Message, "Submint handle for substaiont detail view model failed");
                Logger.Logger_Error(new System.Exception(errorMessage, ex));
                throw ex;
            }
        }

        private void InitPassageValue()
        {
            // A stored substation reads its passage by its own MainId. A new one reads the passage
            // under its parent's id.
            string key = pageModel.substation.Parent;
            if (pageModel.substation.isExistence)
            {
                key = pageModel.substation.MainId;
            }
            pageModel.passageDetail = _passageBll.GetPassageInfoByPoint(key);
        }

        private void InitPassageData()
        {
            // This runs only for a shown segment. Each of the five passage fields goes through the
            // same two steps. First, a value not found in its list is cleared. Then an empty value
            // takes the list's first key, or null if the list is null or empty.
            if (this.pageModel.IsSegmentVisble)
            {
                //为所有的下拉列表赋值

                if (!pageModel.passageDetail.CheckPropertyExits(this.pageModel.PassageStatePicker, pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = this.pageModel.PassageStatePicker?.FirstOrDefault()?.Key;
                }
                if (!pageModel.passageDetail.CheckPropertyExits(this.pageModel.LayingModePicker, pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = this.pageModel.LayingModePicker?.FirstOrDefault()?.Key;
                }
                if (!pageModel.passageDetail.CheckPropertyExits(this.pageModel.SortModePicker, pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = this.pageModel.SortModePicker?.FirstOrDefault()?.Key;
                }
                // ProtectMode is checked against the full ProtectModeDataPicker. SortMode is
                // checked against the filtered SortModePicker.
                if (!pageModel.passageDetail.CheckPropertyExits(this.pageModel.ProtectModeDataPicker, pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = this.pageModel.ProtectModeDataPicker?.FirstOrDefault()?.Key;
                }
                if (!pageModel.passageDetail.CheckPropertyExits(this.pageModel.ChannelModelPicker, pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = this.pageModel.ChannelModelPicker?.FirstOrDefault()?.Key;
                }
            }
        }
        #endregion
        /// <summary>
        /// Static logger, shared by all instances, that SubmitHandle's catch block writes to.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CableDetailViewModel));
    }
}
