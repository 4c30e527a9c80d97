/*
 * Backs the detail page for a crossarm point. The constructor loads the stored crossarm record for
 * the point and fills in defaults, picker sources and attachment helpers. It then builds the
 * linkage layout columns and loads the line segment rows into them. On submit, the entity is
 * validated against the segment rows read back from the layout, and the point, segments and
 * attachments are saved before the pile code on the map page is updated. The material handlers
 * reload the record from storage and pass a summary of it to a material page. All methods share
 * the page model and the linkage layout handed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.Log;
using JaltaTor.Construct;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.CommonUtils;
using System.Text.RegularExpressions;
using Com.Caltadex.App.Constant;
using JaltaTor.Construct.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// View model for the crossarm detail page: the page binds to pageModel and linkageLayout, and
    /// submit and material actions arrive through overrides of the base view model.
    /// </summary>
    public class CrossarmDetailViewModel : BasePointDetialViewModel
    {
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly ICrossarmBLL _crossarmBll = CrossarmBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// Static, so one logger is shared by every instance.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CrossarmDetailViewModel));
        /// <summary>
        /// 线路设备
        /// </summary>
        public LinkageLayoutForConstruct linkageLayout;
        /// <summary>
        /// Filled from the layout inside SubmitHandle just before validation; ValidationDatas reads
        /// its first row, so it must not be validated before SubmitHandle sets it.
        /// </summary>
        private List<LoopDetailForConstruct> LoopDetailList;
        public CrossarmDetailPageModel pageModel { get; set; }
        /// <summary>
        /// Carried into the material page through GetPointInfo.
        /// </summary>
        public string CityGroupId { get; set; }
        #region constructor
        public CrossarmDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, string parentId, string cityGroupId)
        {
            this.CityGroupId = cityGroupId;
            this.linkageLayout = linkageLayout;
            this.pageModel = new CrossarmDetailPageModel();
            pageModel.currentPoint = curPoint;
            // isExistence tells whether a stored record was found; when it is false, the parent
            // passed in is put on the point before InitMain builds the entity from it.
            pageModel.CrossarmEntity = this._projectBll.GetCrossarmDetailByMainId(curPoint.Id);
            if (!pageModel.CrossarmEntity.isExistence)
                pageModel.currentPoint.Parent = parentId;
            // InitMain also receives the map page's last point, which SubmitHandle sets after each
            // save.
            pageModel.CrossarmEntity = this._crossarmBll.InitMain(pageModel.CrossarmEntity, pageModel.currentPoint, bMapPage.lastPoint);
            if (!pageModel.CrossarmEntity.isExistence)
                pageModel.CrossarmEntity.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
            // Attachments must be prepared here, because the helpers below index Attachments by
            // key.
            this._attachmentBll.InitAttacheDetail(pageModel.CrossarmEntity);
            List<PullDownListEntity> parentList = this._surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 2);
            pageModel.ParentPicker = this._surveyBll.ParentInfo(parentList);
            // IsEnable comes from the survey state and is passed to every layout column and
            // attachment helper, so a read-only survey disables them all together.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            // Order matters: the sources must exist before InitLinkLayout hands them to the
            // columns, and InitPickerDefineValue needs ParentPicker, which is set above.
            InitPickerSource();
            InitPickerDefineValue();

            pageModel.Notes = new Dictionary<string, string>();
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // The voice recorder uses attachment key "1", the same key SubmitHandle passes to
            // SetAttachmentInfo.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.CrossarmEntity.Attachments["1"], pageModel.IsEnable);
            // Each photo helper is bound to one attachment list; SubmitHandle strips the
            // placeholder image from these same three keys.
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.CrossarmEntity.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils= new PhotoUtils(curPoint, pageModel.CrossarmEntity.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.CrossarmEntity.Attachments["青苗补偿"], pageModel.IsEnable);
            // Columns are created before the rows are loaded into them.
            InitLinkLayout();
            InitLinkageLayoutData();
            // Cleared after every init step has touched the entity, so the page starts with the
            // flag false; GetPointInfo forwards it as IsRoedStateModify.
            pageModel.CrossarmEntity.IsRodeStateModify = false;
        }
        #endregion

        #region eventHandle
        public SafeCommand FinishCommand
        {
            get
            {
                // Each read of the property builds a new SafeCommand around FinishHandle.
                return new SafeCommand(FinishHandle);
            }
        }

        #endregion

        #region Save Get Entity
        /// <summary>
        /// Submit引用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool SubmitHandle(object param)
        {
            try
            {
                // A fast repeated tap returns false without saving, so one double tap cannot save
                // twice.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return false;
                }
                // The branch flag is copied from the entity onto the point so that it is saved
                // with the point.
                pageModel.currentPoint.IsBifurcate = pageModel.CrossarmEntity.IsBifurcate;
                // Rows are read from the layout for the chosen parent before validation, because
                // ValidationDatas checks the first row.
                LoopDetailList = _loopBll.GetCellModelSegmentList(linkageLayout, pageModel.CrossarmEntity.Parent);
                if (!ValidationDatas(pageModel.CrossarmEntity))
                {
                    return false;
                }
                var pubStructList = _crossarmBll.ConvertPileInstanceToDynamic(pageModel.CrossarmEntity);
                // Set before the save, so InitMain for the next new point receives this one.
                bMapPage.lastPoint = pageModel.currentPoint;
                // Saves the converted entity with the map's polylines and pins and the segment
                // rows.
                _surveyBll.SavePointAndSegment(pubStructList, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName, LoopDetailList, null);
                //附件图片去除预留图片
                pageModel.CrossarmEntity.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.CrossarmEntity.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.CrossarmEntity.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");
                // Merges the voice file and voice notes into Notes under key "1" before the
                // attachments are saved.
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.CrossarmEntity);
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.CrossarmEntity.Attachments, pageModel.Notes);
                // Updates the code shown on the map with the saved crossarm code.
                bMapPage.baiduMapViewModel.UpdateOrAddPileCode(pageModel.CrossarmEntity.CrossarmCode, pageModel.currentPoint, bMapPage);
                #region
                return true;
                #endregion
            }
            catch (Exception e)
            {
                var msg = string.Format("method:SubmitHandleForCrossarmDetailViewModel, details:currentPoint:{0}, ex:{1} Submit handle for croossarm detail view model failed", pageModel.CrossarmEntity, e.Message);
                // The exception is wrapped with the original kept as the inner exception; any
                // failure returns false, and no alert is shown here.
                Logger.Logger_Error(new Exception(msg, e));
                return false;
            }
        }

        /// <summary>
        /// Opens the material page with the summary from GetPointInfo; unlike ViewMaterialHandle,
        /// it leaves EditFlag as GetPointInfo built it.
        /// </summary>
        public override void AddMaterialHandle()
        {
            var pointInfo = GetPointInfo();
            var materialView = BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            materialView.pointInfo = pointInfo;
            materialView.pointType = PointType.crossarm;
            Push(materialView, true);
        }
        /// <summary>
        /// Reloads the stored record, replacing any unsaved edits in pageModel.CrossarmEntity,
        /// refreshes the layout rows, and maps codes to display text; a key with no match in its
        /// picker gives null.
        /// </summary>
        private PointInformation GetPointInfo()
        {
            pageModel.CrossarmEntity = _projectBll.GetCrossarmDetailByMainId(pageModel.currentPoint.Id);
            InitLinkageLayoutData();
            var rodState = pageModel.CrossarmStatePicker.FirstOrDefault(t => t.Key == pageModel.CrossarmEntity.CrossarmState)?.Value;
            // When ItemsList is null the voltage text is empty; otherwise the first row's voltage
            // key is looked up in LineVoltagePicker.
            var linevoltage = linkageLayout.ItemsList == null ? "" : pageModel.LineVoltagePicker.FirstOrDefault(t => t.Key == linkageLayout.ItemsList[0].LineVoltage)?.Value;
            var pointInfo = new PointInformation()
            {
                PointId = pageModel.currentPoint.Id,
                PointType = pageModel.currentPoint.Type,
                RodState = rodState,
                IsRoedStateModify = pageModel.CrossarmEntity.IsRodeStateModify,
                LineVoltageForCrossArm = linevoltage,
                CityGroupId = this.CityGroupId
            };
            return pointInfo;
        }

        protected override void ViewMaterialHandle(object obj)
        {
            var pointInfo = GetPointInfo();
            // Same summary as AddMaterialHandle, but EditFlag is set to false so the material page
            // opens for viewing.
            pointInfo.EditFlag = false;
            var materialView = BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            materialView.pointInfo = pointInfo;
            materialView.pointType = PointType.crossarm;
            Push(materialView, true);
        }
        #endregion

        #region InitPickerSource
        private void InitPickerSource()
        {
            pageModel.CrossarmStatePicker = MetaDataUtils.GetSurveyMetaDataByType("crossarmMeta", "JHXHDZT");
            pageModel.LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("crossarmMeta", "DYDJ");
            pageModel.LineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("crossarmMeta", "XLZT");
            // Line types whose ParentValue is "1" are dropped, both here and in the layout column
            // built from this list.
            pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("crossarmMeta", "XLLX").FindAll(x => x.ParentValue != "1");
            pageModel.LineModelDataSource = MetaDataUtils.GetSurveyMetaDataByType("crossarmMeta", "XLJH");
            //是分支
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>() {
                new PullDownListEntity(){ Key="true",Value="是"},
                new PullDownListEntity(){ Key="false",Value="否"}
            };
            // Built from the filtered line types and the voltage list, with null as the third
            // argument.
            pageModel.LineTypePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.LineTypeDataSource, pageModel.LineVoltagePicker, null);
        }

        private void InitPickerDefineValue()
        {
            // For a survey that is not editable, the stored values are left untouched and no
            // defaults are applied.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState)) return;
            pageModel.CrossarmEntity.IsBifurcate = pageModel.currentPoint.IsBifurcate;
            // An empty parent falls back to the first ParentPicker key; with no picker or no
            // entries it stays null, and ValidationDatas will then reject it.
            pageModel.CrossarmEntity.Parent = string.IsNullOrEmpty(pageModel.CrossarmEntity.Parent) ? pageModel.ParentPicker?.FirstOrDefault()?.Key : pageModel.CrossarmEntity.Parent;
            this._crossarmBll.InitSelectValue(pageModel.CrossarmEntity);

        }

        #endregion

        #region logic
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing one toast
        /// built from that field's label; it returns true only when every check passes.
        /// </summary>
        private bool ValidationDatas(CrossarmDetailForConstruct entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            // The code is checked with IsNullOrWhiteSpace, so a code of only spaces is rejected,
            // while the parent is checked only for null or empty.
            if (string.IsNullOrWhiteSpace(entity.CrossarmCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CrossarmCodeLabel + "不能为空", false));
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(entity.CrossarmCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CrossarmCodeLabel + "不能包含表情符号", false));
                return false;
            }
            // At most 30 characters: a 31-character code fails here.
            if (entity.CrossarmCode.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CrossarmCodeLabel + "字段过长", false));
                return false;
            }
            // Asks the business layer whether the code already exists in this survey, passing the
            // record's MainId with it.
            if (_crossarmBll.IsExsitForPointCode(entity.SureyInfoId, entity.CrossarmCode, entity.MainId))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CrossarmCodeLabel + "重复", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.CrossarmState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CrossarmStateLabel + "不能为空", false));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }
                // The first pattern allows an optional sign, digits and an optional dot: "12.345"
                // and "12." pass, while ".5" and "1e3" fail.
                if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }
                // The second pattern allows at most two decimals after a dot: "12.345" and "12."
                // both fail here, while "-12.3" passes.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }

                // Values of 100000 and above fail, so 99999.99 is the largest accepted; no lower
                // bound is checked.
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
                if (entity.Remarks.Length > 60)
                {
                    // The message includes the current length, for example 75 for a 75-character
                    // remark.
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            // Only the first segment row is checked: its type against its voltage in the line type
            // source, then its model against its type in the line model source; a failure returns
            // false with no toast shown here.
            if (LoopDetailList.Count > 0)
            {
                var spTemp = LoopDetailList[0];
                if (!UtilsForViewModelsBase.CasecadeDataValidate(pageModel.LineTypeDataSource, spTemp.LineVoltage, spTemp.LineType, spTemp.LineTypeLabel))
                {
                    return false;
                }
                if (!UtilsForViewModelsBase.CasecadeDataValidate(pageModel.LineModelDataSource, spTemp.LineType, spTemp.LineModel, spTemp.LineModelLabel))
                {
                    return false;
                }
            }
            return true;
        }

        public void ChangeDistance(string parentId)
        {
            // Looks up the parent point by id and stores its distance from the current point on
            // the entity.
            PointInfoForConstruct parentInfo = _pointBll.FindSinglePointInfo(parentId);
            pageModel.CrossarmEntity.Distance = _surveyBll.CalDistance(parentInfo, pageModel.currentPoint);
        }

        #endregion

        #region LinkageLayout
        /// <summary>
        /// 初始化线路信息控件
        /// </summary>
        /// <returns></returns>
        private void InitLinkLayout()
        {
            var itemsSource = new List<LinkageModelForConstruct>();
            // Four columns in a fixed order; the third argument is true only for type and model,
            // the two columns checked in cascade by ValidationDatas.
            itemsSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), pageModel.LineVoltagePicker, false, pageModel.IsEnable));
            itemsSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            itemsSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModelDataSource, true, pageModel.IsEnable));
            itemsSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
            linkageLayout.ItemsSource = itemsSource;
        }

        private void InitLinkageLayoutData()
        {
            string parentid = pageModel.CrossarmEntity.Parent;
            List<LoopDetailForConstruct> loopList = new List<LoopDetailForConstruct>();
            // A stored crossarm loads rows by its own MainId; a new one inherits rows from its
            // parent, using the parent's type.
            if (pageModel.CrossarmEntity.isExistence)
            {
                parentid = pageModel.CrossarmEntity.MainId;
                loopList = _loopBll.InitLinkageSegmentData(parentid, "crossarm");
            }
            else
            {
                loopList = _loopBll.GetInheritsLoopList(parentid, pageModel.CrossarmEntity.parentType, "crossarm", false);
            }
            // An empty result leaves the layout's current rows in place rather than clearing them.
            if (loopList.Count > 0)
            {
                linkageLayout.ItemsList = loopList;
            }
        }
        #endregion
    }
}
