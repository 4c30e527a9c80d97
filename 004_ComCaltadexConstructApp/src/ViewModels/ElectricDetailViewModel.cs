/*
 * Backs the detail page for an electric equipment point in a survey: it loads or initialises the
 * equipment record, passage details, picker lists, attachments and the linked line segments, then
 * validates and saves them. The constructor has a fixed order. The record is loaded and
 * initialised first, then GetPassageValue, InitPickerSource, InitPickerDefinedValue and
 * InitPassageData, because each step reads picker lists or passage values set by the one before.
 * InitLinkLayout and InitLinkageLayoutData run last. SubmitHandle runs ValidationDatas, converts
 * the record to cell models, saves the point, segments and attachments, and updates the pile code
 * on the map page shared through bMapPage.
 */
using JaltaTor.Construct.FormViews;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ElectricDetailViewModel : BasePointDetialViewModel
    {
        /// <summary>
        /// Linkage layout passed in by the page. InitLinkLayout fills its ItemsSource,
        /// InitLinkageLayoutData fills its ItemsList, and SubmitHandle reads segments back from it
        /// when saving.
        /// </summary>
        public LinkageLayoutForConstruct linkageLayout;
        /// <summary>
        /// Holds every value the page binds to: the equipment record, passage detail, picker lists,
        /// visibility flags and attachment helpers.
        /// </summary>
        public ElectricDetailPageModel pageModel { get; set; }
        /// <summary>
        /// Business-layer instances are obtained once per view model through each class's
        /// GetInstance accessor.
        /// </summary>
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IPassageBLL _passageBll = PassageBLL.GetInstance();
        private readonly IElectricBLL _electricBll = ElectricBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private readonly IDLlibBll _dLlibBll = DLlibBll.GetInstance();
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ElectricDetailViewModel));

        /// <summary>
        /// parentid is used only when no stored record exists for curPoint. In that case it becomes
        /// the point's Parent before InitMain runs, so the new record starts linked to that parent.
        /// </summary>
        public ElectricDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, string parentid)
        {
            pageModel = new ElectricDetailPageModel();
            this.linkageLayout = linkageLayout;
            pageModel.currentPoint = curPoint;
            // Loads any saved detail for the point by its Id. isExistence on the result separates
            // an edit from a new entry.
            pageModel.ElectricDetailEntity = _projectBll.GetElectricDetailByMainId(curPoint.Id);
            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                pageModel.currentPoint.Parent = parentid;
            }
            // InitMain also receives bMapPage.lastPoint. SubmitHandle sets that to the point just
            // saved, so a new point can start from the previous one.
            pageModel.ElectricDetailEntity = _electricBll.InitMain(pageModel.ElectricDetailEntity, pageModel.currentPoint, bMapPage.lastPoint);
            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                // Only a new record gets a default altitude, taken from the map's last location
                // update, so a stored altitude is never overwritten.
                pageModel.ElectricDetailEntity.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
            }
            pageModel.passageDetail = new PassageDetailForConstruct();
            if (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
            {
                // The passage section is shown only when the record has a parent after InitMain.
                // Both ValidationDatas and InitPassageData check this flag.
                pageModel.IsSegmentVisble = true;
            }
            var parentList = this._surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 1);
            pageModel.ParentPicker = this._surveyBll.ParentInfo(parentList);
            this._attachmentBll.InitAttacheDetail(pageModel.ElectricDetailEntity);
            // Must run before InitPickerSource, which reads LayingMode, SortMode and ProtectMode
            // from the passage detail loaded here.
            GetPassageValue();
            InitPickerSource();
            InitPickerDefinedValue();
            InitPassageData();
            // IsEnable comes from the survey state. It is passed to the voice, photo and linkage
            // controls so that all of them share one edit mode.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            this.pageModel.Notes = new Dictionary<string, string>();
            this.pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // The voice recording uses the attachment list under key "1". SubmitHandle writes its
            // notes back under the same key.
            this.pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.ElectricDetailEntity.Attachments["1"], this.pageModel.IsEnable);
            // Each PhotoUtils gets its own attachment list by key. SubmitHandle removes the
            // add-image entry from these same three lists before saving.
            this.pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.ElectricDetailEntity.Attachments["其他图片"], this.pageModel.IsEnable);
            this.pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.ElectricDetailEntity.Attachments["隐蔽工程"], this.pageModel.IsEnable);
            this.pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.ElectricDetailEntity.Attachments["青苗补偿"], this.pageModel.IsEnable);


            this.InitLinkLayout();
            this.InitLinkageLayoutData();
            // Cleared last, after every initialisation step, so the flag starts false when the
            // page opens. GetPointInfo passes it on to the material pages.
            pageModel.ElectricDetailEntity.IsRodeStateModify = false;
        }

        public SafeCommand FinishCommand
        {
            get
            {
                // A new SafeCommand wrapping FinishHandle is built on each read of the property.
                return new SafeCommand(this.FinishHandle);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool SubmitHandle(object param)
        {
            // Returns false without saving on a fast double click or a failed validation, and true
            // after the full save. Any exception is logged with the record and rethrown.
            try
            {
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return false;
                }

                // Copied onto the point before validation and saving, so the saved point carries
                // the bifurcate choice from the record.
                pageModel.currentPoint.IsBifurcate = pageModel.ElectricDetailEntity.IsBifurcate;
                if (!this.ValidationDatas(this.pageModel.ElectricDetailEntity, bMapPage.surveyID, this.pageModel.passageDetail))
                {
                    return false;
                }
                System.Collections.Generic.List<CellModelInfoForPoint> modelEntity = this._electricBll.ConvertPileInstanceToDynamic(pageModel.ElectricDetailEntity);
                // Recorded before saving, so the next new point's InitMain receives this point as
                // lastPoint.
                bMapPage.lastPoint = pageModel.currentPoint;
                // Segments are read from the linkage layout for the record's Parent and saved
                // together with the point and passage detail in one call.
                var segmentList = _loopBll.GetCellModelSegmentList(linkageLayout, pageModel.ElectricDetailEntity.Parent);
                this._surveyBll.SavePointAndSegment(modelEntity, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName, segmentList, pageModel.passageDetail);
                // The add-image resource name is removed from each photo list, so it is not among
                // the attachments passed to SaveAttachmentsEx.
                pageModel.ElectricDetailEntity.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.ElectricDetailEntity.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.ElectricDetailEntity.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");
                // Builds the notes dictionary from the voice file path and voice notes under key
                // "1". Playback is stopped before the attachments are saved.
                pageModel.Notes = this._attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1", this.pageModel.voiceRecordUtils.VoiceNotes, this.pageModel.Notes, pageModel.ElectricDetailEntity);

                this.pageModel.voiceRecordUtils.StopAudioPlay(this.pageModel.voiceRecordUtils.IsPause);
                this._attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.ElectricDetailEntity.Attachments, this.pageModel.Notes);
                bMapPage.baiduMapViewModel.UpdateOrAddPileCode(pageModel.ElectricDetailEntity.ElectricCode, pageModel.currentPoint, bMapPage);
                return true;
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format("method:SubmitHandleForElectircViewModel, details:currentPoint:{0}, ex：{1} Submit handle for electirc view model failed", pageModel.ElectricDetailEntity, ex.Message);
                Logger.Logger_Error(new Exception(errorMessage, ex));
                throw ex;
            }
        }

        /// <summary>
        /// 添加材料
        /// </summary>
        public override void AddMaterialHandle()
        {
            // Adding and viewing materials both go to the same page with PointType.DQSB. Viewing
            // differs only in setting EditFlag to false.
            PointInformation pointInfo = this.GetPointInfo();
            AddMaterialSimpleIndex addMaterialSimpleIndex = BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            addMaterialSimpleIndex.pointInfo = pointInfo;
            addMaterialSimpleIndex.pointType = PointType.DQSB;
            this.Push(addMaterialSimpleIndex, true);
        }

        private PointInformation GetPointInfo()
        {
            // Translates the stored keys into picker display values. If a key is not in its
            // picker, Type or RodState stays null.
            var symbol = pageModel.ElectricTypePicker.FirstOrDefault(t => t.Key == pageModel.ElectricDetailEntity.ElectricType)?.Value;
            var rodState = pageModel.ElectricStatePicker.FirstOrDefault(t => t.Key == pageModel.ElectricDetailEntity.ElectricState)?.Value;
            PointInformation pointInfo = new PointInformation()
            {
                PointId = pageModel.currentPoint.Id,
                Type = symbol,
                RodState = rodState,
                IsRoedStateModify = pageModel.ElectricDetailEntity.IsRodeStateModify
            };
            return pointInfo;
        }

        protected override void ViewMaterialHandle(object obj)
        {
            PointInformation pointInfo = this.GetPointInfo();
            pointInfo.EditFlag = false;
            AddMaterialSimpleIndex addMaterialSimpleIndex = BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            addMaterialSimpleIndex.pointInfo = pointInfo;
            addMaterialSimpleIndex.pointType = PointType.DQSB;
            this.Push(addMaterialSimpleIndex, true);
        }

        private void InitLinkLayout()
        {
            // Five linkage columns are created, each with a label, a code, its picker list and the
            // page's edit state. The third constructor argument is true only for LINE_TYPE and
            // LINE_MODEL. The picker lists come from InitPickerSource, so that method must run
            // first.
            List<LinkageModelForConstruct> dataSource = new List<LinkageModelForConstruct>();
            dataSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), pageModel.LineVoltagePicker, false, pageModel.IsEnable));
            dataSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            dataSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModeDataSource, true, pageModel.IsEnable));
            dataSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("电缆根数", "CABLE_NUMBER"), pageModel.CableNumberPicker, false, pageModel.IsEnable));
            dataSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
            linkageLayout.ItemsSource = dataSource;
        }

        private void InitLinkageLayoutData()
        {
            var parent = this.pageModel.ElectricDetailEntity.Parent;
            List<LoopDetailForConstruct> result = new List<LoopDetailForConstruct>();
            // An existing record loads its saved segments by its own MainId. A new record inherits
            // the loop list of its Parent, using parentType.
            if (this.pageModel.ElectricDetailEntity.isExistence)
            {
                parent = this.pageModel.ElectricDetailEntity.MainId;
                result = _loopBll.InitLinkageSegmentData(parent, "electric");

            }
            else
            {
                result = _loopBll.GetInheritsLoopList(parent, pageModel.ElectricDetailEntity.parentType, "electric", false);
            }
            // ItemsList is only assigned when at least one segment is found. Otherwise the layout
            // keeps whatever list it already has.
            if (result.Count > 0)
            {
                linkageLayout.ItemsList = result;
            }
        }

        /// <summary>
        /// 因为设置了Picker的selectedIndex后，仍需要查询相应的数据源，此处的业务逻辑无法低版本无法兼容，只能手动加载数据
        /// </summary>
        private void InitPickerDefinedValue()
        {
            // In read-only survey states no defaults are filled in, so empty fields stay empty on
            // screen.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
                return;

            // A record without a parent takes the first ParentPicker key, or null when that picker
            // is null or empty. BoxType is defaulted from BoxTypeLabelPicker the same way below.
            pageModel.ElectricDetailEntity.Parent = !string.IsNullOrEmpty(this.pageModel.ElectricDetailEntity.Parent) ? pageModel.ElectricDetailEntity.Parent : pageModel.ParentPicker?.FirstOrDefault()?.Key;
            pageModel.ElectricDetailEntity.IsBifurcate = pageModel.currentPoint.IsBifurcate;
            this._electricBll.InitSelectValue(pageModel.ElectricDetailEntity, false);
            this._passageBll.InitialPassagePickerDefaultValue(pageModel.passageDetail, "electricMeta");
            pageModel.ElectricDetailEntity.BoxType = !string.IsNullOrEmpty(pageModel.ElectricDetailEntity.BoxType) ? pageModel.ElectricDetailEntity.BoxType : pageModel.BoxTypeLabelPicker?.FirstOrDefault()?.Key;

            var layingMode = "";
            // Finds the display value for the current laying-mode key. The last match wins, and
            // the value stays "" if there is no match.
            foreach (var item in pageModel.LayingModePicker)
            {
                if (item.Key == pageModel.passageDetail.LayingMode)
                {
                    layingMode = item.Value;
                }
            }
            // Rebuilt here after the passage defaults are applied, so the channel model list
            // follows the LayingMode in effect at this point. Note that it is looked up by the
            // display value, not the key.
            pageModel.ChannelModelPicker = this._dLlibBll.GetChannelModelPicker(layingMode);
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="surveyId"></param>
        /// <param name="passage"></param>
        /// <returns></returns>
        private bool ValidationDatas(ElectricDetailForConstruct entity, string surveyId, PassageDetailForConstruct passage)
        {
            // Checks run in a fixed order. The first failure shows a toast built from the field's
            // label and returns false, so the user sees one problem at a time.
            if (String.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            //设备编号
            if (String.IsNullOrWhiteSpace(entity.ElectricCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能为空", false));
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(entity.ElectricCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能包含表情符号", false));
                return false;
            }
            // An equipment code of 30 characters passes, and 31 characters are rejected.
            if (entity.ElectricCode.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "字段过长", false));
                return false;
            }
            // MainId is passed along with the code, so the record's own code is not counted as a
            // duplicate when it is edited.
            if (this._electricBll.IsExsitForPointCode(surveyId, entity.ElectricCode, entity.MainId))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "重复", false));
                return false;
            }

            //海拔
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                // The upper bound is exclusive. "99999.99" passes and "100000" is rejected. There
                // is no lower bound.
                if (Convert.ToDouble(entity.Altitude) >= 100000d)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            //设备类型
            if (String.IsNullOrEmpty(entity.ElectricType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricTypeLabel + "不能为空", false));
                return false;
            }

            //型号
            if (String.IsNullOrEmpty(entity.ElectricModel))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricModelLabel + "不能为空", false));
                return false;
            }

            // Passage fields are required only when the passage section is visible, that is, when
            // the record has a parent.
            if (this.pageModel.IsSegmentVisble)
            {
                //通道状态
                if (String.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空", false));
                    return false;
                }
                //敷设方式
                if (String.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空", false));
                    return false;
                }
                //排列方式
                if (String.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空", false));
                    return false;
                }
                //保护方式
                if (String.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空", false));
                    return false;
                }
                //通道型号
                if (String.IsNullOrEmpty(passage.ChannelModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ChannelModelLabel + "不能为空", false));
                    return false;
                }
            }

            // The box type and distribution total are required only while IsxblxVisble is true.
            if (this.pageModel.IsxblxVisble)
            {
                if (string.IsNullOrEmpty(entity.BoxType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.BoxTypeLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(entity.DistributionTotal))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistributionTotalLabel + "不能为空", false));
                    return false;
                }
            }

            //设备状态
            if (String.IsNullOrEmpty(entity.ElectricState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricStateLabel + "不能为空", false));
                return false;
            }

            if (!String.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                // Remarks are limited to 60 characters, and the message reports the current count.
                // For example, 61 characters gives a message ending in 61.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }

            // The cascade checks run last. They test the chosen child value against its parent:
            // protect mode against laying mode, and equipment model against equipment type.
            if (this.pageModel.IsSegmentVisble)
            {
                if (!UtilsForViewModelsBase.CasecadeDataValidate(this.pageModel.ProtectModeDataPicker, passage.LayingMode, passage.ProtectMode, passage.ProtectModeLabel))
                    return false;
            }

            return UtilsForViewModelsBase.CasecadeDataValidate(this.pageModel.ElectricModelDataSource, entity.ElectricType, entity.ElectricModel, entity.ElectricModelLabel);
        }

        public void ChangeDistance(string parentId)
        {
            // Looks up the parent point by id and stores its distance to the current point on the
            // record.
            PointInfoForConstruct pointInfo = _pointBll.FindSinglePointInfo(parentId);
            pageModel.ElectricDetailEntity.Distance = this._surveyBll.CalDistance(pointInfo, pageModel.currentPoint);
        }

        /// <summary>
        /// Returns the channel models for the given laying mode value. It uses the same lookup as
        /// the page's own ChannelModelPicker.
        /// </summary>
        public List<PullDownListEntity> GetList(string FSFS)
        {
            return _dLlibBll.GetChannelModelPicker(FSFS);
        }


        private void InitPickerSource()
        {
            // All picker lists are read from the electricMeta metadata by their type codes.
            pageModel.ElectricTypePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBLX");
            pageModel.ElectricModelDataSource = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBXH");
            pageModel.ElectricStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBZT");
            pageModel.LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DYDJ");
            pageModel.LineModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLJH");
            pageModel.LoopNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XHFZ");
            // LineModePicker and LineModeDataSource refer to the same list.
            pageModel.LineModePicker = pageModel.LineModeDataSource;
            pageModel.LineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT");
            pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLLX");
            pageModel.LayingModePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "FSFS");
            pageModel.CableNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLGS");
            pageModel.SortModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLPLFS");
            pageModel.ProtectModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "BHFS");
            pageModel.PassageStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT");
            pageModel.BoxTypeLabelPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XBLX");
            // Applies only when the survey is not editable and no laying mode was saved. It
            // empties the passage pickers so that nothing appears selected.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState) && string.IsNullOrEmpty(this.pageModel.passageDetail.LayingMode))
            {
                //非当前调查无选中
                pageModel.LayingModePicker = new List<PullDownListEntity>();
                pageModel.ProtectModePicker = new List<PullDownListEntity>();
                pageModel.SortModePicker = new List<PullDownListEntity>();
                pageModel.PassageStatePicker = new List<PullDownListEntity>();

            }
            // The sort, protect and model pickers are built from the full data list, their parent
            // picker and the current value. In the read-only case above, the parent picker is the
            // empty laying-mode list.
            pageModel.SortModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.SortModeDataPicker, pageModel.LayingModePicker, this.pageModel.passageDetail.SortMode);
            pageModel.ProtectModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.ProtectModeDataPicker, pageModel.LayingModePicker, this.pageModel.passageDetail.ProtectMode); ;
            pageModel.ElectricModelPicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.ElectricModelDataSource, pageModel.ElectricTypePicker, this.pageModel.ElectricDetailEntity.ElectricModel); ;
            // Keys are the strings "true" and "false", not booleans.
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>(){
                           new PullDownListEntity{Key = "true", Value = "是"},
                           new PullDownListEntity{Key = "false", Value="否"}
                         };
            // The same key-to-display-value lookup as in InitPickerDefinedValue. It gives a first
            // channel model list before the defaults are applied.
            var layingMode = "";
            foreach (var item in pageModel.LayingModePicker)
            {
                if (item.Key == pageModel.passageDetail.LayingMode)
                {
                    layingMode = item.Value;
                }
            }
            pageModel.ChannelModelPicker = this._dLlibBll.GetChannelModelPicker(layingMode);

        }

        //通道基本信息这一块数据需要全部查询出来解决相应的问题，重新设计数据库的问题
        private void InitPassageData()
        {
            // Each of the five passage fields follows the same two steps. When CheckPropertyExits
            // returns false for the value against its picker, the value is cleared. An empty value
            // then takes the first key of that picker, or null if the picker is null or empty.
            if (pageModel.IsSegmentVisble)
            {
                //修改图形后再次进入时候重新初始化数据源，防止存在未知数据
                //数据不存在，则取下拉框的第一个数据，则无法在指定状态设置为空值选中
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.PassageStatePicker, pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = pageModel.PassageStatePicker?.FirstOrDefault()?.Key;
                }
                //数据不存在，则取下拉框的第一个数据，则无法在指定状态设置为空值选中
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.LayingModePicker, pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = pageModel.LayingModePicker?.FirstOrDefault()?.Key;
                }
                //数据不存在，则取下拉框的第一个数据，则无法在指定状态设置为空值选中
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.SortModePicker, pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = pageModel.SortModePicker?.FirstOrDefault()?.Key;
                }
                //数据不存在，则取下拉框的第一个数据，则无法在指定状态设置为空值选中
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.ProtectModeDataPicker, pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = pageModel.ProtectModeDataPicker?.FirstOrDefault()?.Key;
                }
                //数据不存在，则取下拉框的第一个数据，则无法在指定状态设置为空值选中
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.ChannelModelPicker, pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = pageModel.ChannelModelPicker?.FirstOrDefault()?.Key;
                }
            }
        }

        private void GetPassageValue()
        {
            // The passage is looked up by Parent for a new record and by MainId for an existing
            // one, which matches the choice made in InitLinkageLayoutData.
            var parent = pageModel.ElectricDetailEntity.Parent;
            if (pageModel.ElectricDetailEntity.isExistence)
            {
                parent = pageModel.ElectricDetailEntity.MainId;
            }
            pageModel.passageDetail = this._passageBll.GetPassageInfoByPoint(parent);
        }
    }
}
