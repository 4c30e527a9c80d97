/*
 * Loads, edits and saves one cable point on the survey map. The constructor reads the stored cable
 * detail, or seeds a new one from the caller's parent id and the last placed point. It then loads
 * the picker sources, applies default values and attaches the photo, voice and linkage helpers,
 * all of which share a single page model. The steps must run in order, because later steps read
 * the pickers and values that earlier steps fill. On submit, the record is validated, converted
 * into saveable cells and saved with its loops and passage; the attachments and map label are
 * updated after that. The material handlers turn the current fields into a point summary and open
 * the material page.
 */
using JaltaTor.Construct.FormViews;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class CableDetailViewModel : BasePointDetialViewModel
    {
        /// <summary>
        /// A single static logger shared by all instances; only the catch in SubmitHandle uses it.
        /// </summary>
        private static  Com.Caltadex.App.Log.ILogger Logger =Com.Caltadex.App.Log.LoggerFactory.GetLogger(typeof(CableDetailViewModel));
        /// <summary>
        /// Supplied by the caller and changed in place: InitLinkLayout replaces its ItemsSource,
        /// InitLinkageLayoutData may replace its ItemsList, and the loop lists are later read back
        /// from it.
        /// </summary>
        public LinkageLayoutForConstruct linkageLayout;
        /// <summary>
        /// Rebuilt from linkageLayout and the current parent each time before it is read, so
        /// earlier contents are never reused.
        /// </summary>
        private List<LoopDetailForConstruct> LoopDetailList;
        /// <summary>
        /// Holds all page state: the current point, cable and passage details, picker sources,
        /// notes and the attachment helpers.
        /// </summary>
        public CableDetailPageModel pageModel { get; set; }

        /// <summary>
        /// Every business-logic helper below is fetched once through its GetInstance accessor when
        /// the view model is created.
        /// </summary>
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IPassageBLL _passageBll = PassageBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly ICableBLL _cableBll = CableBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private readonly IDLlibBll _dLlibBll = DLlibBll.GetInstance();

        public CableDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, string parentid)
        {
            //各个录入域赋值
            this.linkageLayout = linkageLayout;
            pageModel = new CableDetailPageModel();
            pageModel.currentPoint = curPoint;
            // isExistence on the returned detail separates a stored record from a new one, and
            // most of the later branches depend on it.
            pageModel.cableDetail = this._projectBll.GetCableDetailByMainId(curPoint.Id);
            if (!pageModel.cableDetail.isExistence)
            {
                // Only a new record takes the caller's parentid. It is set on the point before
                // InitMain, so InitMain sees it; a stored record keeps its own parent.
                pageModel.currentPoint.Parent = parentid;
            }

            // InitMain receives the detail, the current point and the last point placed on the
            // map, and its return value replaces the detail.
            pageModel.cableDetail = this._cableBll.InitMain(pageModel.cableDetail, pageModel.currentPoint, bMapPage.lastPoint);
            if (!pageModel.cableDetail.isExistence)
            {
                // Only a new record gets a default altitude, taken from the map's most recent
                // altitude reading; stored records keep their saved value.
                pageModel.cableDetail.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
            }

            // A placeholder only: InitPassageValue below replaces it with the passage loaded for
            // this point or its parent.
            pageModel.passageDetail = new PassageDetailForConstruct();

            if (!string.IsNullOrEmpty(pageModel.cableDetail.Parent))
            {
                // The passage section is shown only when a parent is already set at this point. A
                // parent that InitPickerDefinedValue fills in later does not turn it on.
                pageModel.IsSegmentVisble = true;
            }
            // The resulting parent choices are also the fallback source for an empty parent in
            // InitPickerDefinedValue.
            var pickerlist = this._surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 1);
            pageModel.ParentPicker = this._surveyBll.ParentInfo(pickerlist);
            //初始化附件信息
            this._attachmentBll.InitAttacheDetail(pageModel.cableDetail);
          

            // The editable flag is computed once here and passed to the voice, photo and linkage
            // helpers, which take it as a constructor or init argument.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            pageModel.Notes = new Dictionary<string, string>();

            //初始化语音呢采集信息
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // Must follow InitAttacheDetail, because it reads the attachment entry under key "1"
            // that the voice helper records into.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.cableDetail.Attachments["1"], pageModel.IsEnable);

            //初始化录入域值
            this.InitPassageValue();
            this.InitPickerSource();
            this.InitPickerDefinedValue(parentid);
            this.InitPassageData();

            // The three photo helpers each wrap a separate keyed attachment list; the same keys
            // are cleaned of the placeholder image in SubmitHandle.
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.cableDetail.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.cableDetail.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.cableDetail.Attachments["青苗补偿"], pageModel.IsEnable);

            //显示下拉框级联数据
            this.InitLinkLayout();
            this.InitLinkageLayoutData();

            // Cleared after every init step, so the page opens as unmodified whatever the steps
            // above wrote to this flag.
            pageModel.cableDetail.IsRodeStateModify = false;
        }

        public override bool SubmitHandle(object param)
        {
            try
            {
                // A rapid second tap returns false without validating or saving anything.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return false;
                }
                //修改图标
                pageModel.currentPoint.IsBifurcate = pageModel.cableDetail.IsBifurcate;
                //数据验证
                if (!ValidationDatas(pageModel.cableDetail, pageModel.passageDetail))
                {
                    // Validation has already shown a toast for the first failing field, so the
                    // method only reports failure here.
                    return false;
                }

                //构造需要保存的对象
                List<Com.Caltadex.App.Models.CellModelInfoForPoint> saveList = this._cableBll.ConvertPileInstanceToDynamic(pageModel.cableDetail);
                // Recorded before saving; the constructor passes bMapPage.lastPoint to InitMain
                // when the next new point is opened.
                bMapPage.lastPoint = pageModel.currentPoint;
                // Rebuilds the loop rows from the linkage layout as it stands now, under the
                // parent currently chosen.
                LoopDetailList = this._loopBll.GetCellModelSegmentList(linkageLayout, pageModel.cableDetail.Parent);

                //数据保存
                this._surveyBll.SavePointAndSegment(saveList, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName, LoopDetailList, pageModel.passageDetail);
                // Removes the add-image placeholder string from each photo list before the
                // attachments are saved.
                pageModel.cableDetail.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.cableDetail.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.cableDetail.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");

                // Adds the voice file path and notes under key "1"; the returned notes replace
                // pageModel.Notes and are then saved with the attachments.
                pageModel.Notes = this._attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.cableDetail);
                //暂停语音播放
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);

                //保存附件数据
                this._attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.cableDetail.Attachments, pageModel.Notes);
                // Runs after saving and refreshes the cable code shown for this point on the map.
                bMapPage.baiduMapViewModel.UpdateOrAddPileCode(pageModel.cableDetail.CableCode, pageModel.currentPoint, bMapPage);

                return true;
            }
            catch (Exception ex)
            {
                // Logs the cable detail and the error message, wrapping the original exception,
                // then rethrows so the caller still sees the failure.
                string errorMessage = string.Format("method:SubmitHandleForCableDetailViewModle, details:cableDetail:{0}, ex:{1} Submint handle for detail view model failed", pageModel.cableDetail, ex.Message);
                Logger.Logger_Error(new Exception(errorMessage, ex));
                throw ex;
            }
        }

        public override void AddMaterialHandle()
        {
            // The summary is built from the fields as they are now, saved or not, and EditFlag is
            // left at its default for the editable material page.
            PointInformation pointInfo = this.GetPointInfo();
            AddMaterialSimpleIndex materialrecord = Com.Caltadex.App.ViewModels.BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            materialrecord.pointInfo = pointInfo;
            // The same point type is sent by both material handlers.
            materialrecord.pointType = PointType.电缆井;
            base.Push(materialrecord, true);
        }

        private PointInformation GetPointInfo()
        {
            // Refreshes the loop list and, as a side effect, stops any voice playback before the
            // page is left.
            LoopDetailList = this._loopBll.GetCellModelSegmentList(linkageLayout, pageModel.cableDetail.Parent);
            //停止语音播放
            pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);

            // 获取该段落最大电压等级
            var maxvoltage = "";
            // Keeps the voltage display text whose ConvertToInt value is largest. For example,
            // loop values converting to 10 and then 35 give the 35 text. A tie keeps the first
            // text, and an empty list or all values of zero or less leave the result empty.
            var max = 0;
            foreach (var item in LoopDetailList)
            {
                // Maps the loop's voltage key to its display text in the voltage picker.
                var mV = pageModel.LineVoltagePicker.FirstOrDefault(t => t.Key == item.LineVoltage).Value;
                var vol = Com.Caltadex.App.Constant.CommonHelper.ConvertToInt(mV, @"\d*");
                if (vol > max)
                {
                    max = vol;
                    maxvoltage = mV;
                }
            }
            // A key that is not present in its picker gives a null display text.
            var mKey = pageModel.CableTypePicker.FirstOrDefault(t => t.Key == pageModel.cableDetail.CableType)?.Value;
            // The laying mode comes from the passage detail, not the cable detail, and the mode
            // text below has a fixed suffix appended.
            var lKey = pageModel.LayingModePicker.FirstOrDefault(t => t.Key == pageModel.passageDetail.LayingMode)?.Value;
            var rKey = pageModel.CableStatePicker.FirstOrDefault(t => t.Key == pageModel.cableDetail.CableState)?.Value;
            // Fills the material page's summary of this point.
            var pointInfo = new PointInformation
            {
                PointId = pageModel.currentPoint.Id,
                Type = mKey,
                Mode = lKey + "敷设",
                RodState = rKey,
                IsRoedStateModify = pageModel.cableDetail.IsRodeStateModify,
                Voltage = maxvoltage
            };
            return pointInfo;
        }

        //材料菜单重载
        protected override void ViewMaterialHandle(object obj)
        {
            PointInformation pointInfo = this.GetPointInfo();
            // The same summary as AddMaterialHandle, but with EditFlag false, so the material page
            // opens read-only.
            pointInfo.EditFlag = false;
            AddMaterialSimpleIndex materialrecord = Com.Caltadex.App.ViewModels.BeanFactory.Instance().GetBean<AddMaterialSimpleIndex>(typeof(AddMaterialSimpleIndex));
            materialrecord.pointInfo = pointInfo;
            materialrecord.pointType = PointType.电缆井;
            base.Push(materialrecord, true);
        }

        /// <summary>
        /// A new command is built on each read of the property.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public List<PullDownListEntity> GetList(string FSFS)
        {
            // Returns channel models for a laying-mode name; InitPickerSource calls the same
            // method with the display text, not the key.
            return this._dLlibBll.GetChannelModelPicker(FSFS);
        }

        #region level
        private void InitLinkLayout()
        {
            // Each column pairs a label and field code with its picker and the edit flag. The
            // pickers must already be filled, and the columns are added in display order.
            List<LinkageModelForConstruct> linkageSource = new List<LinkageModelForConstruct>();
            linkageSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), pageModel.LineVoltagePicker, false, pageModel.IsEnable));
            linkageSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            linkageSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModeDataSource, true, pageModel.IsEnable));
            linkageSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("电缆根数", "CABLE_NUMBER"), pageModel.CableNumberPicker, false, pageModel.IsEnable));
            linkageSource.Add(new LinkageModelForConstruct(new LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
            linkageLayout.ItemsSource = linkageSource;
        }
        /// <summary>
        /// 初始化级联录入域数据
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // A new record inherits loops from its parent, typed by parentType. A stored record
            // loads its own segments by MainId.
            string parnetID = pageModel.cableDetail.Parent;
            var addvancedSegmentList = new List<LoopDetailForConstruct>();
            if (pageModel.cableDetail.isExistence)
            {
                parnetID = pageModel.cableDetail.MainId;
                addvancedSegmentList = this._loopBll.InitLinkageSegmentData(parnetID, "cable");
            }
            else
            {
                addvancedSegmentList = this._loopBll.GetInheritsLoopList(parnetID, pageModel.cableDetail.parentType, "cable", false);
            }

            // An empty result leaves whatever ItemsList the layout already had.
            if (addvancedSegmentList.Count > 0)
            {
                linkageLayout.ItemsList = addvancedSegmentList;
            }
        }

        #endregion

        #region cableDetail

        /// <summary>
        /// 关键录入域值发生改变时触发的行为
        /// </summary>
        /// <param name="parentId"></param>
        public void ChangeDistance(String parentId)
        {
            // Recomputes the distance from the chosen parent point to the current point whenever
            // the parent changes.
            PointInfoForConstruct pointInfo = this._pointBll.FindSinglePointInfo(parentId);
            pageModel.cableDetail.Distance = this._surveyBll.CalDistance(pointInfo, pageModel.currentPoint);
        }
        /// <summary>
        /// 初始化下拉框数据源
        /// </summary>
        private void InitPickerSource()
        {
            // Every source below is read from the "cableMeta" metadata group by type code.
            pageModel.CableTypePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJLX");
            pageModel.CableStatePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJZT");
            pageModel.LineVoltagePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DYDJ");
            pageModel.LineStatePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT");
            pageModel.LineTypeDataSource = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLLX");
            pageModel.LineModeDataSource = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLJH");
            pageModel.LoopNumberPicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XHFZ");
            pageModel.LayingModePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "FSFS");
            pageModel.CableNumberPicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLGS");
            pageModel.SortModeDataPicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLPLFS");
            pageModel.ProtectModeDataPicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "BHFS");
            pageModel.PassageStatePicker = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLTDZT");
            // The sort and protect pickers are built from their full sources, the laying-mode
            // picker and the current value. The full protect source is kept for validation and for
            // defaults.
            pageModel.SortModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.SortModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.SortMode);
            pageModel.ProtectModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.ProtectModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.ProtectMode);
            var layingModeName = "";
            // Finds the display text for the current laying-mode key; the text stays empty when no
            // key matches.
            foreach (var layingMode in pageModel.LayingModePicker)
            {
                if (layingMode.Key == pageModel.passageDetail.LayingMode)
                {
                    layingModeName = layingMode.Value;
                }
            }
            // Channel models are looked up by the laying-mode display text, so an unmatched laying
            // mode queries with an empty string.
            pageModel.ChannelModelPicker = this._dLlibBll.GetChannelModelPicker(layingModeName);
            // The keys are the strings "true" and "false", not booleans.
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>()
            {
                new PullDownListEntity(){Key="true",Value="是"},
                new PullDownListEntity(){Key="false",Value="否"},
            };
            // When the page is read-only and no laying mode is stored, four passage pickers are
            // emptied so that nothing can be shown or chosen.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState) && string.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
            {
                pageModel.LayingModePicker = new List<PullDownListEntity>();
                pageModel.ProtectModePicker = new List<PullDownListEntity>();
                pageModel.SortModePicker = new List<PullDownListEntity>();
                pageModel.PassageStatePicker = new List<PullDownListEntity>();
            }
        }

        /// <summary>
        /// 初始化下拉框转态值
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                // A read-only page keeps the stored values and gets no defaults.
                return;
            }
            // An empty parent defaults to the first parent choice, or to null when there are none,
            // and validation then rejects it.
            pageModel.cableDetail.Parent = string.IsNullOrEmpty(pageModel.cableDetail.Parent) ? pageModel.ParentPicker?.FirstOrDefault()?.Key : pageModel.cableDetail.Parent;
            this._cableBll.InitSelectValue(pageModel.cableDetail, false);
            this._passageBll.InitialPassagePickerDefaultValue(pageModel.passageDetail, "cableMeta");

            // Copies the point's flag into the detail; SubmitHandle copies it back before saving.
            pageModel.cableDetail.IsBifurcate = pageModel.currentPoint.IsBifurcate;
        }

        #endregion

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="passage"></param>
        /// <returns></returns>
        private bool ValidationDatas(CableDetailForConstruct entity, PassageDetailForConstruct passage)
        {
            // Checks run in a fixed order, and the first failure shows a toast naming the field
            // and returns false.
            if (string.IsNullOrEmpty(entity.Parent))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrWhiteSpace(entity.CableCode))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableCodeLabel + "不能为空", false));
                return false;
            }
            if (UtilsForViewModelsBase.ContainsEmoji(entity.CableCode))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableCodeLabel + "不能包含表情符号", false));
                return false;
            }
            // Codes longer than 30 characters are rejected, so exactly 30 passes.
            if (entity.CableCode.Length > 30)
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableCodeLabel + "字段过长", false));
                return false;
            }
            // Asks the cable logic whether this code is already used in the survey, passing the
            // record's MainId along with the code.
            if (this._cableBll.IsExsitForPointCode(entity.SureyInfoId, entity.CableCode, entity.MainId))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableCodeLabel + "重复", false));
                return false;

            }
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // Accepts an optional sign, digits and up to two decimals. For example, "-5.5"
                // passes, while "12.345" and ".5" fail.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                // Only reached once the pattern matches, so the conversion sees a plain number;
                // 99999.99 passes and 100000 fails.
                if (Convert.ToDouble(entity.Altitude) >= 100000d)
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }
            if (string.IsNullOrEmpty(entity.CableType))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableTypeLabel + "不能为空", false));
                return false;
            }

            //如果路径走向视图
            if (pageModel.IsSegmentVisble)
            {
                // The five passage fields are required only while the passage section is shown.
                if (string.IsNullOrEmpty(passage.PassageState))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(passage.PassageStateLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.LayingMode))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(passage.LayingModeLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.SortMode))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(passage.SortModeLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.ProtectMode))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.ChannelModel))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(passage.ChannelModelLabel + "不能为空", false));
                    return false;
                }
            }
            if (string.IsNullOrEmpty(entity.CableState))
            {
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.CableStateLabel + "不能为空", false));
                return false;
            }
            //电缆井备注验证
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                // Remarks of 61 or more characters fail, and the toast reports the current length.
                if (entity.Remarks.Length > 60)
                {
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            //路径管理数据验证
            if (pageModel.IsSegmentVisble)
            {
                //级联验证
                if (!UtilsForViewModelsBase.CasecadeDataValidate(pageModel.ProtectModeDataPicker, passage.LayingMode, passage.ProtectMode, passage.ProtectModeLabel))
                {
                    // Fails when the protect mode does not fit the chosen laying mode in the full
                    // protect source.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化路径情况数据
        /// </summary>
        private void InitPassageValue()
        {
            // A new record reads the passage through its parent id, and a stored record reads it
            // through its own MainId.
            string parentId = pageModel.cableDetail.Parent;
            if (pageModel.cableDetail.isExistence)
            {
                parentId = pageModel.cableDetail.MainId;
            }
            pageModel.passageDetail = this._passageBll.GetPassageInfoByPoint(parentId);

        }

        /// <summary>
        /// 初始化路径情况默认值
        /// </summary>
        private void InitPassageData()
        {
            // For each of the five fields, a value missing from its picker is cleared, and an
            // empty value takes the picker's first key, or null when the picker is empty. For
            // example, a stored laying mode absent from the picker becomes the picker's first
            // entry.
            if (pageModel.IsSegmentVisble)
            {
                // 路径状态 不存在的情况下去第一个
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.PassageStatePicker, pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = pageModel.PassageStatePicker?.FirstOrDefault()?.Key;
                }
                //敷设方式
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.LayingModePicker, pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = pageModel.LayingModePicker?.FirstOrDefault()?.Key;
                }
                //排列方式
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.SortModePicker, pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = pageModel.SortModePicker?.FirstOrDefault()?.Key;
                }
                //保护方式
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.ProtectModeDataPicker, pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = string.Empty;
                }
                if (string.IsNullOrEmpty(pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = pageModel.ProtectModeDataPicker?.FirstOrDefault()?.Key;
                }
                //渠道型号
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
    }
}
