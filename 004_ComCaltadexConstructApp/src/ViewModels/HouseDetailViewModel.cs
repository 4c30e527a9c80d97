/*
 * Backs the detail form for a house point on the survey map. The constructor loads the stored
 * record, fills in defaults, builds the picker sources, the attachment helpers and the four-column
 * line linkage control, and each step reads what the earlier ones set. SubmitHandle reads the line
 * segments from the linkage control and runs ValidationDatas. It then saves the point with its
 * segments, and only after that its attachments and notes. GetPointInfo reloads the record and
 * turns stored keys into display text for the material pages that AddMaterialHandle and
 * ViewMaterialHandle open.
 */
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

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class HouseDetailViewModel : BasePointDetialViewModel
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(HouseDetailViewModel));

        /// <summary>
        /// Each business-logic helper is taken from its GetInstance accessor when the view model is
        /// built, and is used for the lifetime of the form.
        /// </summary>
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IHouseBLL _houseBll = HouseBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// Filled by SubmitHandle just before validation and read by ValidationDatas, so it is only
        /// meaningful during a submit.
        /// </summary>
        private List<LoopDetailForConstruct> LoopDetailList;
        /// <summary>
        /// Starts true so that the first HouseVoltageEvent call, which arrives while the form is
        /// being populated, is ignored and cannot overwrite the stored line count and meter style.
        /// </summary>
        private bool IsEdit = true;

        /// <summary>
        /// The linkage control passed in by the page; InitLinkLayout sets its columns,
        /// InitLinkageLayoutData fills its rows, and SubmitHandle and GetPointInfo read them back.
        /// </summary>
        private LinkageLayoutForConstruct linkageLayout;

        public HouseDetailPageModel pageModel { get; set; }
        public string CityGroupId { get; set; }

        /// <summary>
        /// parentid is only used when the stored record does not exist yet; cityGroupId is carried
        /// into the PointInformation given to the material pages.
        /// </summary>
        public HouseDetailViewModel(PointInfoForConstruct curPoint, LinkageLayoutForConstruct linkageLayout, string parentid,string cityGroupId)
        {
            this.linkageLayout = linkageLayout;
            this.pageModel = new HouseDetailPageModel();
            this.CityGroupId = cityGroupId;

            pageModel.currentPoint = curPoint;
            pageModel.House = _projectBll.GetUnderDetailByMainId(curPoint.Id);

            //当下户处是新增的节点时，父节点参数需要通过线连接点传入
            if (!pageModel.House.isExistence)
            {
                // The parent must be set before InitMain and before InitPickerDefineValue, which
                // only picks a default parent when this value is empty.
                pageModel.currentPoint.Parent = parentid;
            }

            //初始化主节点
            pageModel.House = _houseBll.InitMain(pageModel.House, pageModel.currentPoint);

            //加载附件信息
            _attachmentBll.InitAttacheDetail(pageModel.House);

            // The types list is passed to GetParentHouseList before ParentInfo turns it into the
            // parent picker, so the related devices added there also show up as choices.
            var types = _surveyBll.GetPullDownListSource(bMapPage.surveyID, curPoint, 0);
            //添加关联设备信息
            _surveyBll.GetParentHouseList(types, bMapPage.surveyID, curPoint);
            pageModel.ParentPicker = _surveyBll.ParentInfo(types);
            // InitShow must run first because IsEnable is read by the photo helpers, the voice
            // recorder and InitLinkLayout; InitPickerSource must come before InitLinkLayout, which
            // takes its column sources from the pickers.
            InitShow();
            InitPickerSource();
            InitPickerDefineValue();

            pageModel.Notes = new Dictionary<string, string>();
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // The attachment dictionaries indexed here and below are only looked up after
            // InitAttacheDetail has loaded them; key "1" holds the voice record.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.House.Attachments["1"], pageModel.IsEnable);

            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.House.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.House.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.House.Attachments["青苗补偿"], pageModel.IsEnable);

            //初始化线段控件
            InitLinkLayout();
            // Runs after InitLinkLayout so that the rows are set on a control whose columns
            // already exist.
            InitLinkageLayoutData();

            // Cleared last so that state changes made while the form was being set up are not
            // reported as user edits to the material page.
            pageModel.House.IsRodeStateModify = false;
        }

        #region 业务逻辑相关函数
        /// <summary>
        /// 依据户主电压等级自动生成 户数 表貌状态
        /// </summary>
        public void HouseVoltageEvent(List<CellModelInfoForSegment> cellModelList)
        {
            if (IsEdit)
            {
                IsEdit = false;
                return;
            }

            // Assumes a LINE_VOLTAGE cell exists; otherwise the FormValue read throws.
            var voltage = cellModelList.Find(x => x.Key == "LINE_VOLTAGE");
            // Voltage form value "2" gives line count "1" and meter style "1"; any other value,
            // including an empty one, gives "2" and "2".
            if (voltage.FormValue == "2")
            {
                pageModel.House.HouseLineNumbers = "1";
                pageModel.House.UserMeterStyle = "1";
            }
            else
            {
                pageModel.House.HouseLineNumbers = "2";
                pageModel.House.UserMeterStyle = "2";
            }
        }

        /// <summary>
        /// A new command object is built on each read of the property.
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle); } }



        public override bool SubmitHandle(object param)
        {
            try
            {
                // A second tap that comes too soon after the first returns false before anything
                // is read or saved.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return false;
                }
                // The point takes the bifurcation flag from the form so that the saved point and
                // the house record agree.
                pageModel.currentPoint.IsBifurcate = pageModel.House.IsBifurcate;

                // The segment rows are read from the linkage control under the house's current
                // parent and kept in the field for ValidationDatas.
                LoopDetailList = _loopBll.GetCellModelSegmentList(linkageLayout, pageModel.House.Parent);
                //数据校验
                if (!ValidationDatas(pageModel.House))
                {
                    return false;
                }

                // The point is saved only once validation has passed, and the attachments only
                // after the point save has returned without throwing.
                var house = _houseBll.ConvertPileInstanceToDynamic(pageModel.House);

                _surveyBll.SavePointAndSegment(house,
                    pageModel.currentPoint,
                    bMapPage.MapView.Polylines,
                    bMapPage.MapView.Pins,
                    bMapPage.baiduMapViewModel.ProjectName,
                    LoopDetailList,
                    null
                   );
                //删除空记录
                pageModel.House.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                // The add-image entry is dropped from each photo group so that it is not saved as
                // an attachment.
                pageModel.House.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.House.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");
                // The voice note path and text are merged into Notes under key "1" before the
                // attachments and notes are saved together.
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes, pageModel.House);
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                //保存附件信息
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.House.Attachments, pageModel.Notes);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is logged with the house record and the
                // message, and the submit reports failure by returning false.
                string msg = string.Format("method: SubmitHandleForHouseDetailViewModel, details:currentPoint:{0}, ex:{1} Submit handle for house detail view model failed",
                    pageModel.House, ex.Message);
                Logger.Logger_Error(new Exception(msg, ex));
                return false;
            }
        }

        public override void AddMaterialHandle()
        {
            // GetPointInfo reloads the house record from storage, so edits on the form that were
            // not submitted are replaced before the material page opens.
            var pointInfo = GetPointInfo();

            var page = BeanFactory.Instance().GetBean<JaltaTor.Construct.FormViews.AddMaterialSimpleIndex>(typeof(JaltaTor.Construct.FormViews.AddMaterialSimpleIndex));
            page.pointInfo = pointInfo;
            page.pointType = PointType.下户处;
            Push(page, true);
        }

        /// <summary>
        /// 得到新增物资点信息
        /// </summary>
        private PointInformation GetPointInfo()
        {
            // Replaces the form's house object with the stored one and then reloads the segment
            // rows, so the values below come from saved data.
            pageModel.House = _projectBll.GetUnderDetailByMainId(pageModel.currentPoint.Id);
            InitLinkageLayoutData();

            // Stored keys become display text through the same pickers the form uses; the voltage
            // is taken from the first segment row of the linkage control.
            var houseState = pageModel.HouseStatePicker.FirstOrDefault(t => t.Key == pageModel.House.HouseState).Value;
            var houseVoltage = linkageLayout.ItemsList == null ? ""
                : pageModel.HouseVoltagePicker.FirstOrDefault(t => t.Key == linkageLayout.ItemsList[0].LineVoltage).Value;
            var userMeterStyle = pageModel.UserMeterStylePicker.FirstOrDefault(t => t.Key == pageModel.House.UserMeterStyle).Value;
            PointInformation pointInformation = new PointInformation()
            {
                PointId = pageModel.currentPoint.Id,
                PointType = pageModel.currentPoint.Type,
                RodState = houseState,
                IsRoedStateModify = pageModel.House.IsRodeStateModify,
                UserMeterStyle = userMeterStyle,
                Epitopes = pageModel.House.Epitopes,
                LineVoltageForHouse = houseVoltage,
                CityGroupId = CityGroupId
            };

            return pointInformation;
        }

        protected override void ViewMaterialHandle(object obj)
        {
            var pointInfo = GetPointInfo();
            // Same point information as AddMaterialHandle, but with EditFlag false so that the
            // material page is opened for viewing.
            pointInfo.EditFlag = false;
            var page = BeanFactory.Instance().GetBean<JaltaTor.Construct.FormViews.AddMaterialSimpleIndex>(typeof(JaltaTor.Construct.FormViews.AddMaterialSimpleIndex));
            page.pointInfo = pointInfo;
            page.pointType = PointType.下户处;
            Push(page, true);
        }

        #endregion

        #region 方法定义
        private void InitPickerSource()
        {
            // Each picker comes from the survey metadata under the "houseMeta" group and its own
            // type code.
            pageModel.HouseLineNumbersPicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHXS");
            pageModel.UserMeterStylePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "HBLX");
            pageModel.HouseStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHZT");
            pageModel.HouseLineStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT");
            pageModel.HouseVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "DYDJ");
            // Line-type entries whose ParentValue is "1" are left out of both the line-type source
            // and the cascaded picker built from it.
            pageModel.LineTypeDataSource = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLLX").FindAll(x => x.ParentValue != "1");
            pageModel.LineModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLJH");
            //设置线路类型的级联关系
            pageModel.HouseLineTypePicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.LineTypeDataSource, pageModel.HouseVoltagePicker, null);
            // Keys are the strings "true" and "false", which match the text form of the
            // bifurcation flag.
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>()
                            {
                            new PullDownListEntity
                            {
                                Key="true",
                                Value="是"
                            },
                            new PullDownListEntity
                            {
                                Key="false",
                                Value="否"
                            },
                            };
        }

        private void InitPickerDefineValue()
        {
            if (pageModel.House == null)
            {
                return;
            }
            // When the survey cannot be edited, the only default applied is a Distance of "0", so
            // that a read-only form still shows a value.
            if (!UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                if (String.IsNullOrEmpty(pageModel.House.Distance))
                {
                    pageModel.House.Distance = "0";
                }
                return;
            }
            if (String.IsNullOrEmpty(pageModel.House.Parent))
            {
                // A new point with no parent gets the first entry of the parent picker, or null if
                // the picker is empty, and its distance is reset to "0".
                pageModel.House.Parent = pageModel?.ParentPicker?.FirstOrDefault()?.Key;
                pageModel.House.Distance = "0";
            }

            if (String.IsNullOrEmpty(pageModel.House.HouseholdNumbers))
            {
                // Household count and meter count both default to "1", which passes the
                // positive-integer checks in ValidationDatas.
                pageModel.House.HouseholdNumbers = "1";
            }
            if (String.IsNullOrEmpty(pageModel.House.Epitopes))
            {
                pageModel.House.Epitopes = "1";
            }
            _houseBll.InitSelectValue(pageModel.House);
            // The flag is copied from the map point here, and SubmitHandle copies it back to the
            // point when saving.
            pageModel.House.IsBifurcate = pageModel.currentPoint.IsBifurcate;
        }

        private void InitShow()
        {
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure with a toast message;
        /// on success it may set a generated HouseName as a side effect.
        /// </summary>
        private bool ValidationDatas(HouseDetailForConstruct entity)
        {
            //数据校验
            if (String.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            #region 户主信息

            if (String.IsNullOrEmpty(entity.HouseState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseStateLabel + "不能为空", false));
                return false;
            }
            if (String.IsNullOrWhiteSpace(entity.Distance))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistanceLabel + "不能为空", false));
                return false;
            }
            // Accepts zero or a positive number without leading zeros and with at most two
            // decimals: "0", "12" and "3.75" pass, while "012", "1.234" and "-1" fail.
            if (Regex.IsMatch(entity.Distance, @"^([1-9]\d*|0)(\.\d{1,2})?$") == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.DistanceLabel + "只能为正数且最多两位小数", false));
                return false;
            }
            if (String.IsNullOrEmpty(entity.HouseLineNumbers))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseLineNumbersLabel + "不能为空", false));
                return false;
            }
            if (String.IsNullOrEmpty(entity.UserMeterStyle))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.UserMeterStyleLabel + "不能为空", false));
                return false;
            }
            if (String.IsNullOrEmpty(entity.HouseholdNumbers))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseholdNumbersLabel + "不能为空", false));
                return false;
            }
            // Allows an optional leading plus sign and no leading zero, so "+5" and "42" pass and
            // "0" and "05" fail; the check below then limits the value to 1 through 99.
            if (Regex.IsMatch(entity.HouseholdNumbers, @"^\+?[1-9][0-9]*$") == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseholdNumbersLabel + "请输入正整数", false));
                return false;
            }
            if (Convert.ToDouble(entity.HouseholdNumbers) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseholdNumbersLabel + "控制范围在100之内", false));
                return false;
            }
            if (String.IsNullOrEmpty(entity.Epitopes))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.EpitopesLabel + "不能为空", false));
                return false;
            }
            if (Regex.IsMatch(entity.Epitopes, @"^\+?[1-9][0-9]*$") == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.EpitopesLabel + "请输入正整数", false));
                return false;
            }
            if (Convert.ToDouble(entity.Epitopes) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.EpitopesLabel + "控制范围在100之内", false));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }

                // Remarks may hold up to 60 characters, and the message reports the current
                // length.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }

            if (!String.IsNullOrEmpty(entity.HouseName))
            {
                // A name of 30 characters or more is rejected, so names can be at most 29
                // characters long; emoji and duplicates within the survey are then rejected.
                if (entity.HouseName.Length >= 30)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "户主名称字段过长", false));
                    return false;
                }
                if (UtilsForViewModelsBase.ContainsEmoji(entity.HouseName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "不能包含表情符号", false));
                    return false;
                }
                if (_surveyBll.IsExsitForPointCode(entity.SureyInfoId, entity.HouseName, entity.MainId))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HouseNameLabel + "重复", false));
                    return false;
                }
            }
            if (String.IsNullOrEmpty(entity.HouseName))
            {
                // An empty name is filled only after every check above has passed, with the point
                // label followed by a code from GetNameCode for this survey.
                entity.HouseName = "下户处" + _houseBll.GetNameCode(bMapPage.surveyID, "house", "HOUSE_NAME");
            }
            #endregion

            // Only the first segment row is checked: its line type must belong to its voltage, and
            // its line model to its line type; the called helper handles any message.
            if (LoopDetailList.Count > 0)
            {
                LoopDetailForConstruct lineMode = LoopDetailList[0];
                if (!UtilsForViewModelsBase.CasecadeDataValidate(pageModel.LineTypeDataSource, lineMode.LineVoltage, lineMode.LineType, lineMode.LineTypeLabel))
                {
                    return false;
                }
                if (!UtilsForViewModelsBase.CasecadeDataValidate(pageModel.LineModeDataSource, lineMode.LineType, lineMode.LineModel, lineMode.LineModelLabel))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化线属性
        /// </summary>
        private void InitLinkLayout()
        {
            // Builds four columns in display order: voltage, line type, line model and line state.
            // The boolean flag is set only on the line type and line model columns.
            List<LinkageModelForConstruct> linkageModelList = new List<LinkageModelForConstruct>();
            linkageModelList.Add(new LinkageModelForConstruct(
                new LineModelForConstruct("电压等级", "LINE_VOLTAGE"),
                pageModel.HouseVoltagePicker, false, pageModel.IsEnable));
            linkageModelList.Add(new LinkageModelForConstruct(
                new LineModelForConstruct("下户线路类型", "LINE_TYPE"),
                pageModel.LineTypeDataSource, true, pageModel.IsEnable));
            linkageModelList.Add(new LinkageModelForConstruct(
                new LineModelForConstruct("下户线型号", "LINE_MODEL"),
                pageModel.LineModeDataSource, true, pageModel.IsEnable));
            linkageModelList.Add(new LinkageModelForConstruct(
                new LineModelForConstruct("下户线状态", "LINE_STATE"),
                pageModel.HouseLineStatePicker, false, pageModel.IsEnable));

            linkageLayout.ItemsSource = linkageModelList;
        }

        private void InitLinkageLayoutData()
        {
            // This local list is separate from the LoopDetailList field, so reloading the rows
            // here does not change what SubmitHandle validates.
            var lineParent = pageModel.House.Parent;
            var LoopDetailList = new List<LoopDetailForConstruct>();
            // An existing house loads the segments stored under its own MainId, while a new one
            // inherits the loop rows of its parent, found by parent id and parent type.
            if (pageModel.House.isExistence)
            {
                lineParent = pageModel.House.MainId;
                LoopDetailList = _loopBll.InitLinkageSegmentData(lineParent, "house");
            }
            else
            {
                LoopDetailList = _loopBll.GetInheritsLoopList(lineParent, pageModel.House.parentType, "house", false);
            }
            // ItemsList is only replaced when rows were found, so an empty result keeps whatever
            // rows the control already showed.
            if (LoopDetailList.Count > 0)
            {
                linkageLayout.ItemsList = LoopDetailList;
            }
        }
        #endregion
    }
}
