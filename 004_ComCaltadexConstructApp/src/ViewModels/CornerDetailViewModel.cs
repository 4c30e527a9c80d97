/*
 * Backs the detail page of a corner point: the constructor loads the corner record and the passage
 * detail tied to it, fills the picker lists from survey metadata, fills in empty fields with
 * defaults, and prepares the voice and photo helpers and the linkage layout of line segments.
 * SubmitHandle validates the corner and passage, saves the point, its segments and its attachments
 * through the BLL singletons, and then pops the shared map page. The constructor's call order
 * matters: the passage detail must be loaded before the pickers are built from its values, and
 * InitShow must set IsEnable before the helpers and layout rows that read it.
 */
using Xamarin.Forms;
using System;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.FormViews;

using System.Text.RegularExpressions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class CornerDetailViewModel : BasePointDetialViewModel
    {
        #region 属性
        /// <summary>
        /// The map page is fetched from BeanFactory and gives this view model its survey ID, survey
        /// state, last altitude, the polylines and pins saved on submit, and the Pop call that
        /// closes the page.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        /// <summary>
        /// Each BLL is taken from its GetInstance accessor when the view model is built, so every
        /// CornerDetailViewModel works through the same service objects.
        /// </summary>
        private IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private ICornerBLL _cornerBll = CornerBLL.GetInstance();
        private IDLlibBll _dLlibBll = DLlibBll.GetInstance();
        /// <summary>
        /// The segment rows control. InitLinkLayout sets its columns and InitLinkageLayoutData its
        /// rows, and SubmitHandle reads it back through GetCellModelSegmentList.
        /// </summary>
        public Com.Caltadex.App.UIControlViews.LinkageLayoutForConstruct linkageLayout;

        /// <summary>
        /// 页面实体
        /// </summary>
        public CornerDetailPageModel pageModel { set; get; }

        /// <summary>
        /// 完成命令
        /// </summary>
        /// <value>The finish command.</value>
        public SafeCommand FinishCommand { get { return new SafeCommand(this.FinishHandle); } }

        /// <summary>
        /// 提交命令
        /// </summary>
        /// <value>The submit command.</value>
        public SafeCommand SubmitCommand { get { return new SafeCommand(SubmitHandle); } }
        #endregion
        #region SubmitHandle
        /// <summary>
        /// Submits the handle.
        /// </summary>
        /// <param name="param">Parameter.</param>
        private void SubmitHandle(object param)
        {
            // Any exception is only logged, so a failed save leaves the page open and shows no
            // alert.
            try
            {
                // Returns at once on a second tap that comes too soon, so a double tap cannot save
                // the same point twice.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return;
                }
                // The bifurcate flag is copied to the point before validation runs, so it stays on
                // the point even when validation fails. InitPickerDefinedValue copies it the other
                // way when the page opens.
                pageModel.currentPoint.IsBifurcate = pageModel.Corner.IsBifurcate;
                //验证数据合法性
                if (!ValidationDatas(pageModel.Corner, pageModel.passageDetail))
                {
                    return;
                }

                // The field lists are built from the corner and the layout after validation, so
                // any generated name is already in them.
                List<CellModelInfoForPoint> pointFields = _projectBll.GetCellModelInfoForPointByCornerDetail(pageModel.Corner);
                // Segment fields are built against the corner's Parent, not its own MainId.
                List<LoopDetailForConstruct> segmentFields = _loopBll.GetCellModelSegmentList(linkageLayout, pageModel.Corner.Parent);
                //修改点和箱后备盘等本身
                _surveyBll.SavePointAndSegment(pointFields, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName, segmentFields, pageModel.passageDetail);

                // The entry with this image name is removed from each of the three photo lists
                // before SaveAttachmentsEx runs, so it is not saved with the attachments.
                pageModel.Corner.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Corner.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Corner.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");

                // Key "1" is the same attachment key the voice helper gets in the constructor. The
                // merged result replaces pageModel.Notes and is then saved with the attachments.
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath,
                    "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.Corner);

                // Playback is stopped before the attachments are saved and the page is popped.
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.Corner.Attachments, pageModel.Notes);
                // Reached only after every save call above has returned without throwing.
                bMapPage.Pop(true);
            }
            catch (Exception exception)
            {
                // The message holds the method name, the current point and the exception text, and
                // the original exception is kept as the inner exception.
                var MetaDatas = $"method:SubmitHandleForCornerDetailViewModel, details:currentPoint:{pageModel.currentPoint}, ex:{exception.Message} Submit handle for corner detail view model failed";
                Logger.Logger_Error(new Exception(MetaDatas, exception));
            }
        }
        #endregion SubmitHandle
        #region ViewMOdel初始化
        /// <summary>
        /// The parentid argument is used whenever the point or corner has no parent, when picking
        /// the passage for a corner that does not yet exist, and when computing the default
        /// distance.
        /// </summary>
        public CornerDetailViewModel(PointInfoForConstruct curPoint, Com.Caltadex.App.UIControlViews.LinkageLayoutForConstruct linkageLayout,string parentid)
        {
            this.linkageLayout = linkageLayout;
            pageModel = new CornerDetailPageModel();
            pageModel.currentPoint = curPoint;
            // The corner found by the point's Id is then passed to InitMain with the point, and
            // the returned object replaces it.
            pageModel.Corner = _projectBll.GetCornerDetailByMainId(curPoint.Id);
            if (string.IsNullOrEmpty(curPoint.Parent))
            {
                // Done before InitMain so that the corner is built against a point that has a
                // parent.
                pageModel.currentPoint.Parent = parentid;
            }

            pageModel.Corner = _cornerBll.InitMain(pageModel.Corner, pageModel.currentPoint);
            // InitPassageValue replaces this object with the passage looked up for the corner.
            pageModel.passageDetail = new PassageDetailForConstruct();
            pageModel.IsSegmentVisble = true;

            // Must run before InitPickerSource, which filters its pickers by this passage's
            // LayingMode, SortMode and ProtectMode.
            InitPassageValue(parentid);
            _attachmentBll.InitAttacheDetail(pageModel.Corner);
            var parentcor = _cornerBll.GetParentCornerList(bMapPage.surveyID,curPoint);
            // Entries whose Key is "0" are left out of the parent choices.
            pageModel.ParentPicker = _surveyBll.ParentInfo(parentcor).FindAll(x => { return x.Key != "0"; });
            InitPickerSource();
            // Runs before InitShow, but it reads the edit state straight from the map page, so it
            // does not depend on IsEnable.
            InitPickerDefinedValue(parentid);
            InitPassageData(parentid);
            // Sets IsEnable, which the voice and photo helpers and the layout rows below all read.
            InitShow();

            pageModel.Notes = new Dictionary<string, string>();
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // Key "1" holds the voice recordings. The other three keys are the photo categories,
            // one PhotoUtils per list.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.Corner.Attachments["1"], pageModel.IsEnable);
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.Corner.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.Corner.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.Corner.Attachments["青苗补偿"], pageModel.IsEnable);
            // Columns must be set before rows, and both run last because the columns need the
            // pickers and IsEnable.
            InitLinkLayout();
            InitLinkageLayoutData();

        }
        #endregion
        #region 视图控制
        private void InitShow()
        {
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
        }
        #endregion
        #region 数据验证
        /// <summary>
        /// Checks run in a fixed order and return at the first failure, after one message. A blank
        /// CornerName is not an error: a generated name is written onto the entity.
        /// </summary>
        private bool ValidationDatas(CornerDetailForConstruct entity, PassageDetailForConstruct passage)
        {
            if (String.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            // Emoji, duplicate and length checks apply only to a name the user typed. For example,
            // a 31-character name fails the length check unless it has already failed the emoji or
            // duplicate check.
            if (!String.IsNullOrEmpty(entity.CornerName))
            {

                if (UtilsForViewModelsBase.ContainsEmoji(entity.CornerName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "不能包含表情符号", false));
                    return false;
                }

                // The corner's own MainId is passed so the duplicate check can leave out the
                // corner being edited.
                if (_surveyBll.IsExsitForPointCode(entity.SureyInfoId, entity.CornerName, entity.MainId))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "重复", false));
                    return false;
                }

                if (entity.CornerName.Length > 30)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "字段过长", false));
                    return false;
                }
            }
            if (String.IsNullOrEmpty(entity.CornerName))
            {
                // The generated name is the corner type's prefix from PointTypeDics followed by
                // the next name code for this survey. It skips the emoji, duplicate and length
                // checks above.
                entity.CornerName = PointTypeConsts.PointTypeDics["corner"] +
                    _cornerBll.GetNameCode(bMapPage.surveyID, "corner", "CORNER_NAME");
            }

          
            if (!String.IsNullOrEmpty(entity.Altitude))
            {
                // The pattern allows an optional sign, digits, and then at most two decimals:
                // "-3.5" and "120.25" pass, while "12.345", ".5" and "1e3" fail.
                if (!Regex.IsMatch(entity.Altitude, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "最多两位小数", false);
                    return false;
                }
                // Only the upper bound is checked: "99999.99" passes and "100000" fails, while any
                // negative value that matches the pattern is accepted.
                if (Convert.ToDouble(entity.Altitude) >=100000)
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "控制范围在100000m之内", false);
                    return false;
                }
            }

            // The constructor sets IsSegmentVisble to true, so all five passage fields are
            // required on this page.
            if (pageModel.IsSegmentVisble)
            {
                if (String.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空",false));
                    return false;
                }
                if (String.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空",false));
                    return false;
                }
                if (String.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空",false));
                    return false;
                }
                if (String.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空",false));
                    return false;
                }
                if (String.IsNullOrEmpty(passage.ChannelModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ChannelModelLabel + "不能为空",false));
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

                // A 61-character remark fails. The warning is shown twice, as a dialog and as a
                // toast.
                if (entity.Remarks.Length > 60)
                {
                    Application.Current.MainPage.DisplayAlert("警告", "备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, "取消");
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }

            // Checks that the chosen ProtectMode fits the chosen LayingMode according to the full
            // protect-mode list. It runs after the required-field checks, so both values are
            // already known to be non-empty.
            if (pageModel.IsSegmentVisble && !UtilsForViewModelsBase.CasecadeDataValidate(pageModel.ProtectModeDataPicker, passage.LayingMode, passage.ProtectMode, passage.ProtectModeLabel))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets Corner.Distance to the distance from the given parent point to the current point.
        /// It is public, so it can be called outside the constructor path too.
        /// </summary>
        public void ChangeDistance(string parentId)
        {
            PointInfoForConstruct parentPoint = _pointBll.FindSinglePointInfo(parentId);
            pageModel.Corner.Distance = _surveyBll.CalDistance(parentPoint, pageModel.currentPoint);
        }
        #endregion
        #region 数据绑定
        /// <summary>
        /// Builds the five columns of the segment layout, each with a label, a field key, a picker
        /// list and IsEnable. The pickers must already be filled by InitPickerSource.
        /// </summary>
        private void InitLinkLayout()
        {
            List<Com.Caltadex.App.UIControlViews.LinkageModelForConstruct> model = new List<Com.Caltadex.App.UIControlViews.LinkageModelForConstruct>();
            model.Add(new Com.Caltadex.App.UIControlViews.LinkageModelForConstruct(new Com.Caltadex.App.UIControlViews.LineModelForConstruct("电压等级","LINE_VOLTAGE"), pageModel.LineVoltagePicker,false,pageModel.IsEnable));
            model.Add(new Com.Caltadex.App.UIControlViews.LinkageModelForConstruct(new Com.Caltadex.App.UIControlViews.LineModelForConstruct("线路类型", "LINE_TYPE"), pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            model.Add(new Com.Caltadex.App.UIControlViews.LinkageModelForConstruct(new Com.Caltadex.App.UIControlViews.LineModelForConstruct("线路型号", "LINE_MODEL"), pageModel.LineModeDataSource, true, pageModel.IsEnable));
            model.Add(new Com.Caltadex.App.UIControlViews.LinkageModelForConstruct(new Com.Caltadex.App.UIControlViews.LineModelForConstruct("电缆根数","CABLE_NUMBER"), pageModel.CableNumberPicker, false, pageModel.IsEnable));
            model.Add(new Com.Caltadex.App.UIControlViews.LinkageModelForConstruct(new Com.Caltadex.App.UIControlViews.LineModelForConstruct("线路状态", "LINE_STATE"), pageModel.LineStatePicker, false, pageModel.IsEnable));
           
           
            linkageLayout.ItemsSource = model;
        }

        /// <summary>
        /// 初始化线路段数据
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // An existing corner loads the segments stored under its own MainId. A new corner
            // loads those of its parent.
            var parentid = pageModel.Corner.Parent;
            if (pageModel.Corner.isExistence)
            {
                parentid = pageModel.Corner.MainId;
            }
            List<LoopDetailForConstruct> Loops = _loopBll.InitLinkageSegmentData(parentid,"cable");
            linkageLayout.ItemsList = Loops;

            // LoopNumber is the row count as text: three loaded segments give "3".
            pageModel.Corner.LoopNumber = Loops.Count.ToString();
        }

        /// <summary>
        /// 通道模型的选项值
        /// </summary>
        /// <param name="FSFS">敷设方式</param>
        public List<PullDownListEntity> GetList(string FSFS)
        {
            // Returns the channel model options for a laying mode value, the same lookup
            // InitPickerSource does for the passage's current laying mode.
            return _dLlibBll.GetChannelModelPicker(FSFS);
        }
        private void InitPickerSource()
        {
            //二.线路类型
            pageModel.LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DYDJ");
            pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLLX");
            pageModel.LineModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLJH");
            pageModel.CableNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLGS");
            pageModel.LineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT");
            pageModel.LoopNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XHFZ");
            pageModel.LayingModePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "FSFS");//通道段里面
            pageModel.CableNumberPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLGS");//通道段里面
            pageModel.SortModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLPLFS"); //通道段等级选择字典表
            pageModel.ProtectModeDataPicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "BHFS");//保护方式
            pageModel.PassageStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT");//通道段状态

            #region 关联字典表段数据初始化
            // The sort and protect pickers are filtered from the full lists by laying mode, with
            // the passage's current values passed in. Validation and InitPassageData still use the
            // full protect-mode list.
            pageModel.SortModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.SortModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.SortMode);
            pageModel.ProtectModePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.ProtectModeDataPicker, pageModel.LayingModePicker, pageModel.passageDetail.ProtectMode);

            //电缆通道的敷设方式的翻译成数据库里面存的敷设方式大类
            var DBFSFS = pageModel.LayingModePicker;
            // Stays empty when no laying-mode entry has the passage's LayingMode as its Key. If
            // several match, the last one wins.
            var FSFS = string.Empty;
            // Turns the stored laying-mode key into the entry's Value, which is what the channel
            // model lookup takes.
            foreach (var item in DBFSFS)
            {
                if (item.Key == pageModel.passageDetail.LayingMode)
                {
                    FSFS = item.Value;
                }
            }
            pageModel.ChannelModelPicker = _dLlibBll.GetChannelModelPicker(FSFS); //关联获取通道模型数据
            #endregion 关联字典表段数据初始化
            // Keys are the text "true" and "false", not booleans.
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>
            {
                new PullDownListEntity { Key = "true", Value = "是" },
                new PullDownListEntity { Key = "false", Value = "否" }
            };
            //如果非编辑状态，而且当前敷设方式不存在的话，全部置空
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState) && String.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
            {
                // In read-only mode with no laying mode, these four lists are emptied, so
                // InitPassageData then sets their fields to null.
                pageModel.LayingModePicker = new List<PullDownListEntity>();
                pageModel.ProtectModePicker = new List<PullDownListEntity>();
                pageModel.SortModePicker = new List<PullDownListEntity>();
                pageModel.PassageStatePicker = new List<PullDownListEntity>();
            }
        }

        /// <summary>
        /// 通道段赋值
        /// </summary>
        /// <returns>The passage value.</returns>
        /// <param name="parentId">Parent identifier.</param>
        private void InitPassageValue(string parentId)
        {
            // Same choice as InitLinkageLayoutData: an existing corner looks up its passage by its
            // own MainId, otherwise by the parent ID passed in.
            var mainid = parentId;
            if (pageModel.Corner.isExistence)
            {
                mainid = pageModel.Corner.MainId;
            }
            pageModel.passageDetail = _passageBll.GetPassageInfoByPoint(mainid);
        }

        /// <summary>
        /// For each of the five passage fields, a value missing from its picker is cleared and then
        /// replaced by the picker's first key. With an empty picker the field becomes null, which
        /// validation then reports as empty.
        /// </summary>
        private void InitPassageData(string parentId)
        {
            if (pageModel.IsSegmentVisble)
            {
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.PassageStatePicker, pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = String.Empty;
                }
                if (String.IsNullOrEmpty(pageModel.passageDetail.PassageState))
                {
                    pageModel.passageDetail.PassageState = pageModel.PassageStatePicker.FirstOrDefault()?.Key;
                }
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.LayingModePicker, pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = String.Empty;
                }
                if (String.IsNullOrEmpty(pageModel.passageDetail.LayingMode))
                {
                    pageModel.passageDetail.LayingMode = pageModel.LayingModePicker.FirstOrDefault()?.Key;
                }
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.SortModePicker, pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = String.Empty;
                }
                if (String.IsNullOrEmpty(pageModel.passageDetail.SortMode))
                {
                    pageModel.passageDetail.SortMode = pageModel.SortModePicker.FirstOrDefault()?.Key;
                }
                // ProtectMode is checked against the full protect-mode list, not the list filtered
                // by laying mode that the picker shows.
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.ProtectModeDataPicker, pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = String.Empty;
                }
                if (String.IsNullOrEmpty(pageModel.passageDetail.ProtectMode))
                {
                    pageModel.passageDetail.ProtectMode = pageModel.ProtectModeDataPicker.FirstOrDefault()?.Key;
                }
                // The channel model list came from the laying mode found before LayingMode was
                // corrected above, so it may not match a LayingMode reset to the first entry.
                if (!pageModel.passageDetail.CheckPropertyExits(pageModel.ChannelModelPicker, pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = String.Empty;
                }
                if (String.IsNullOrEmpty(pageModel.passageDetail.ChannelModel))
                {
                    pageModel.passageDetail.ChannelModel = pageModel.ChannelModelPicker.FirstOrDefault()?.Key;
                }
            }
        }

        /// <summary>
        /// 初始化选择字典的显示与默认选中值
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {
            // Defaults are filled only when the survey can be edited. In read-only mode the
            // corner's stored values are shown as they are.
            if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                if (String.IsNullOrEmpty(pageModel.Corner.Parent))
                {
                    // Must come before ChangeDistance, which measures from this parent.
                    pageModel.Corner.Parent = parentid;
                }

                //二.1、距离父节点距离由程序计算
                if (String.IsNullOrEmpty(pageModel.Corner.Distance))
                {
                    // Only a blank distance is recomputed. A value already stored is kept.
                    ChangeDistance(parentid);
                }
                //二.2、默认海拔为上次采集值
                if (String.IsNullOrEmpty(pageModel.Corner.Altitude))
                {
                    // The default is based on the altitude last reported by the map page's
                    // location updates.
                    pageModel.Corner.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
                }

                if (String.IsNullOrEmpty(pageModel.Corner.Code)) {
                    // A new code is generated only when the corner has none, so reopening a corner
                    // keeps its code.
                    pageModel.Corner.Code = _surveyBll.GenerateCode(bMapPage.surveyID);
                }

                // Fills passage defaults from the corner metadata. It runs after InitPickerSource,
                // so the pickers were filtered using the values from before this call.
                _passageBll.InitialPassagePickerDefaultValue(pageModel.passageDetail, 
                    "cornerMeta");
                pageModel.Corner.IsBifurcate = pageModel.currentPoint.IsBifurcate;
            }
        }
        #endregion
        /// <summary>
        /// One static logger for the class, used by SubmitHandle's catch block.
        /// </summary>
        private static Com.Caltadex.App.Log.ILogger Logger = Com.Caltadex.App.Log.LoggerFactory.GetLogger(typeof(CornerDetailViewModel));
    }
}
