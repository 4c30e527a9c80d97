/*
 * Loads the transformer record of one map point, builds the main and side rod pickers, fills in
 * default values and sets up the voice and photo attachment helpers, then validates and saves the
 * record on submit. The constructor gathers rod choices from the map layer and adds back the rods
 * passed in. It then stores the starting main and sub rod ids in oldMainRodId and oldSubRodId.
 * ValidationDatas later compares the edited ids with these, so the original rods still pass.
 * SubmitHandle validates, moves the map pin, saves the point and segment, strips the add-image
 * placeholder tiles and saves the attachments with their notes. Both material handlers build a
 * PointInformation from the same form and open the material list page.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Constant;
using JaltaTor.Construct.FormViews.Material.AddMaterial;  //施工主卡-详细材料列表View层         
using Com.Caltadex.ConstructApp.FormViews;
using System.Text.RegularExpressions;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;
using Com.Caltadex.App.Log;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// transformer detail view model.
    /// transformer detail view model
    /// </summary>
    public class TransformerDetailViewModel : BasePointDetialViewModel
    {
        /// <summary>
        /// Gets or sets the page model.
        /// </summary>
        /// <value>The page model.</value>
        public TransformerDetailPageModel pageModel { get; set; }

        /// <summary>
        /// The city group identifier.市区分组ID
        /// </summary>
        public string CityGroupId { get; set; }

        /// <summary>
        /// The transformer page.
        /// </summary>
        private readonly TransformerDetailPage transformerPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));

        /// <summary>
        /// The project bll.
        /// </summary>
        private readonly BLL.IProjetBLL _projectBll = BLL.ProjectBLL.GetInstance();

        /// <summary>
        /// The survey bll.
        /// </summary>
        private readonly BLL.ISurveyBLL _surveyBll = BLL.SurveyBLL.GetInstance();

        /// <summary>
        /// The map bll.
        /// </summary>
        private readonly BLL.IMapBLL _mapBll = BLL.MapBLL.GetInstance();

        /// <summary>
        ///The old main rod Id,原始MainRodId值
        /// </summary>
        private string oldMainRodId = string.Empty;

        /// <summary>
        ///The ol Submain rod Id,原始SubRodId值 
        /// </summary>
        private string oldSubRodId = string.Empty;

        /// <summary>
        /// attachment bll.
        /// </summary>
        private readonly BLL.IAttachmentBLL _attachmentBll = BLL.AttachmentBLL.GetInstance();

        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(TransformerDetailViewModel));
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Com.Caltadex.ConstructApp.ViewModels.TransformerDetailViewModel"/> class.
        /// </summary>
        /// <param name="curPoint">Current point.</param>
        /// <param name="mainTowerId">Main tower identifier.</param>
        public TransformerDetailViewModel(PointInfoForConstruct curPoint, string mainTowerId, string sideTowerId, string zfgDistance, string cityGroupId)
        {
            // mainTowerId and sideTowerId are the rods preselected for the transformer,
            // zfgDistance is shown unchanged in the page label, and cityGroupId is carried into
            // PointInformation for the material pages.
            pageModel = new TransformerDetailPageModel();
            CityGroupId = cityGroupId;
            pageModel.currentPoint = curPoint;
            // The record is looked up by the point id, and the lines below read rod ids and
            // attachments from it.
            var detail = _projectBll.GetTransformerDetailByMainId(curPoint.Id);
            pageModel.transformerDetail = detail;

            //状态
            pageModel.TransformerStatus = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT");

            // This call must run before the voice and photo helpers below, which index Attachments
            // by the keys "1", "其他图片", "隐蔽工程" and "青苗补偿".
            _attachmentBll.InitAttacheDetail(pageModel.transformerDetail);

            // SideTowerSource starts from the rods the map layer reports as available; the full
            // list is read next only to pull the preselected rods back in.
            pageModel.SideTowerSource = _mapBll.InitEnableSideTowerPickerSource(bMapPage.surveyID);
            var pullData = _mapBll.InitSideTowerPickerSource(bMapPage.surveyID);
            List<PullDownListEntity> sidePullData;
            if (!string.IsNullOrEmpty(sideTowerId))
            {
                // This keeps the entries of the preselected main rod and, if given, the side rod,
                // so they can be chosen even when they are missing from the available list.
                sidePullData = pullData.FindAll(r => r.Key == mainTowerId || r.Key == sideTowerId);
            }
            else
            {
                sidePullData = pullData.FindAll(r => r.Key == mainTowerId );
            }

            // Each preselected rod is appended only when no entry with the same key is present, so
            // a rod never shows twice. Example: available [A, B] with preselected main B and side
            // C gives [A, B, C].
            foreach (var item in sidePullData)
            {
                if (pageModel.SideTowerSource.FindAll(x => x.Key == item.Key).Count <= 0)
                {
                    pageModel.SideTowerSource.Add(item);
                }

            }

            List<PullDownListEntity> IdSource;
            IdSource = new List<PullDownListEntity>();
            // The main rod picker is the combined source minus entries with an empty key; it also
            // holds the side rods, which is why a passed side rod's code is later looked up in it.
            IdSource = pageModel.SideTowerSource.FindAll(x => x.Key != String.Empty);  //清空主杆ID下拉框的空项
            pageModel.MainTowerIdPicker = IdSource;

            if (!string.IsNullOrEmpty(mainTowerId) )
            {
                // The side picker leaves out the chosen main rod so the same rod cannot be both;
                // for an existing record the else branch below rebuilds it from the saved
                // MainRodId.
                pageModel.SideTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != (mainTowerId));
            }

            //设置中杆的垂直档距
            transformerPage.FindByName<Label>("zfgDistance").Text = zfgDistance;

            //编辑
            if (pageModel.transformerDetail != null)
            {
                //设置勘察记录信息的ID
                if (string.IsNullOrEmpty(pageModel.transformerDetail.SureyInfoId))
                {
                    pageModel.transformerDetail.SureyInfoId = bMapPage.surveyID;
                }

                if (string.IsNullOrEmpty(pageModel.transformerDetail.MainRodId))
                {
                    // With no rod to hang the transformer on, an alert is shown and the
                    // constructor returns, so the state, capacity, attachment helpers and saved
                    // original ids below are not set.
                    if (pageModel.MainTowerIdPicker == null || pageModel.MainTowerIdPicker.Count == 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无可插入台变的杆塔信息", false));
                        return;
                    }
                    pageModel.transformerDetail.MainRodId = mainTowerId;
                    // FirstOrDefault gives null if mainTowerId is not in the picker, and the code
                    // is then left null.
                    pageModel.transformerDetail.MainRodCode = pageModel.MainTowerIdPicker.FirstOrDefault(r => r.Key == mainTowerId)?.Value;
                }
                else
                {
                    pageModel.SideTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != (pageModel.transformerDetail.MainRodId));//重新选择主杆后，保证副杆选项中不会出现主杆
                }
                if (string.IsNullOrEmpty(pageModel.transformerDetail.SubRodId))
                {
                    // `??` falls back only on null, so a null sideTowerId takes the first side
                    // picker entry. Example: side picker [{A,"T1"},{B,"T2"}] with a null
                    // sideTowerId gives SubRodId "A" and SubRodCode "T1".
                    pageModel.transformerDetail.SubRodId = sideTowerId ?? pageModel.SideTowerIdPicker?.FirstOrDefault()?.Key;
                    if (string.IsNullOrEmpty(sideTowerId))
                    {
                        pageModel.transformerDetail.SubRodCode = pageModel.SideTowerIdPicker?.FirstOrDefault()?.Value;
                    }
                    else
                    {
                        // The code of a passed side rod is read from the main picker, which holds
                        // every rod of the combined source that has a non-empty key.
                        pageModel.transformerDetail.SubRodCode = pageModel.MainTowerIdPicker.FirstOrDefault(r => r.Key == sideTowerId).Value;
                    }
                }

                //台变状态
                // Also while the form is read-only (a transformer added in a zone under construction),
                // so that its 查看 passes ValidationDatas.
                if (string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState))
                    pageModel.transformerDetail.TransformerState = pageModel.TransformerStatus.FirstOrDefault()?.Key;

                // An empty capacity defaults to "200", which passes both the positive-integer
                // check and the under-10000 check in ValidationDatas.
                if (string.IsNullOrEmpty(pageModel.transformerDetail.TransCapacity))
                    pageModel.transformerDetail.TransCapacity = "200";
            }

            // IsEnable comes from the survey state and decides whether the voice and photo helpers
            // allow editing.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            pageModel.Notes = new Dictionary<string, string>();
           
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // Voice recordings live under the key "1", and SubmitHandle passes the same key to
            // SetAttachmentInfo.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.transformerDetail.Attachments["1"], pageModel.IsEnable);
           
            pageModel.photoUtils = new PhotoUtils(curPoint, pageModel.transformerDetail.Attachments["其他图片"], pageModel.IsEnable);
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.transformerDetail.Attachments["隐蔽工程"], pageModel.IsEnable);
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.transformerDetail.Attachments["青苗补偿"], pageModel.IsEnable);

            // The snapshot is taken after the defaults above, so a rod filled in here counts as
            // original; ValidationDatas lets these ids through even when they are no longer in the
            // available list.
            oldMainRodId = pageModel.transformerDetail.MainRodId;
            oldSubRodId = pageModel.transformerDetail.SubRodId;
            // IsRodeStateModify starts as false each time the form opens and is handed to the
            // material pages through GetPointInfo.
            pageModel.transformerDetail.IsRodeStateModify = false;
        }

        #region Command

        /// <summary>
        /// Gets the finish command.
        /// </summary>
        /// <value>The finish command.</value>
        public SafeCommand FinishCommand
        {
            get
            {
                // Each read builds a new SafeCommand around the inherited FinishHandle.
                return new SafeCommand(FinishHandle, true);
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Submits the handle.
        /// </summary>
        /// <returns><c>true</c>, if handle was submitted, <c>false</c> otherwise.</returns>
        /// <param name="param">Parameter.</param>
        public override bool SubmitHandle(object param)
        {
            try
            {
                // A second tap in quick succession returns false before anything is checked or
                // saved.
                if (UtilsForViewModelsBase.isFastDoubleClick()) return false;

                // ValidationDatas shows its own alert, so a failure here only returns false.
                if (!ValidationDatas(pageModel.transformerDetail))
                {
                    return false;
                }

                // The cell model built from the detail is what SavePointAndSegment stores together
                // with the point, polylines and pins.
                var entity = _projectBll.GetCellModelInfoForPointByTransformerDetail(pageModel.transformerDetail);

                #region 更新地图绑定景象的labelShow
                // This moves the point's pin to its current coordinates and locks it before the
                // save.
                UpdateTransformBindingContext(pageModel.currentPoint);
                #endregion 

                //保存点探勘表中的struction_type字段
                _surveyBll.SavePointAndSegment(entity, pageModel.currentPoint, bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName);

                //附件信息保存
                pageModel.transformerDetail.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                // As with 其他图片, the placeholder tile is removed from 隐蔽工程 and 青苗补偿, so only real
                // photo paths reach SaveAttachmentsEx.
                pageModel.transformerDetail.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.transformerDetail.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");

                // SetAttachmentInfo merges the voice file and its notes under key "1" into Notes,
                // and the returned dictionary is what SaveAttachmentsEx stores next to the
                // attachments.
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath,"1", pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes,  pageModel.transformerDetail);
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.transformerDetail.Attachments, pageModel.Notes);

                return true;
            }
            catch (Exception ex)
            {
                var errorMessage = $"method: SubmitHandleForTransformerDetailViewModel, details:currentPoint:{pageModel.transformerDetail}, ex:{ex.Message} Submit handle for transformer detail view model failed";
                // Any exception is logged with the detail record and returns false; steps that ran
                // before it, such as the point save, are not undone here.
                Logger.Logger_Error(new Exception(errorMessage, ex));
                return false;
            }
        }

        //在施工主卡里选择材料跳转到材料列表
        public override void AddMaterialHandle()
        {
            // The material list opens for editing here: EditFlag keeps its default, while
            // ViewMaterialHandle sets it to false.
            var curPoint = GetPointInfo();

            // The page is resolved through BeanFactory and given the point info before it is
            // pushed.
            var entity = BeanFactory.Instance().GetBean<AddTBMaterialIndex>(typeof(AddTBMaterialIndex));
            entity.pointInfo = curPoint;

            this.Push(entity);
        }

        /// <summary>
        /// Gets the point info.
        /// </summary>
        /// <returns>The point info.</returns>
        private PointInformation GetPointInfo()
        {
            // The stored state key is mapped to its display value from TransformerStatus, so the
            // material page gets the label, not the key.
            var materialRodState = pageModel.TransformerStatus.FirstOrDefault(t => t.Key == pageModel.transformerDetail.TransformerState).Value;

            return new PointInformation()//点位信息
            {
                PointId = pageModel.currentPoint.Id,

                PointType = pageModel.currentPoint.Type,

                RodState = materialRodState,//台变状态

                IsRoedStateModify = pageModel.transformerDetail.IsRodeStateModify,

                TransCapacity = pageModel.transformerDetail.TransCapacity,

                CityGroupId = CityGroupId,

            };
        }


        /// <summary>
        /// View the material handle.
        /// </summary>
        /// <param name="obj">Object.</param>
        protected override void ViewMaterialHandle(object obj)
        {
            var entity = GetPointInfo();
            entity.EditFlag = false;
            var reference = BeanFactory.Instance().GetBean<AddTBMaterialIndex>(typeof(AddTBMaterialIndex));
            reference.pointInfo = entity;
            this.Push(reference);
        }

        /// <summary>
        /// 更新DataObject
        /// </summary>
        /// <param name="point">Point.</param>
        private void UpdateTransformBindingContext(PointInfoForConstruct point)
        {
            // This finds the pin bound to the point with the same Id; pins with no BindingContext
            // are skipped, and a missing pin makes the method do nothing.
            var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.BindingContext != null && ((PointInfoForConstruct)x.BindingContext).Id == point.Id);
            if (pin == null) return;
            // The pin is moved to the point's latitude and longitude, made non-draggable and
            // rebound to the same point object.
            pin.Coordinate = new Coordinate(point.Latitude, point.Longitude);
            pin.Draggable = false;
            pin.BindingContext = point;
        }

        /// <summary>
        /// Validations the datas.验证方法
        /// </summary>
        /// <returns><c>true</c>, if datas was validationed, <c>false</c> otherwise.</returns>
        /// <param name="entity">Entity.</param>
        private bool ValidationDatas(TransformerDetailForConstruct entity)
        {
            #region 非空验证

            // Checks run in order, and the first failure shows its alert and returns false, so
            // only one message appears per submit.
            if (string.IsNullOrEmpty(entity.MainRodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.MainRodCodeLabel + "不能为空"));
                return false;
            }

            if (string.IsNullOrEmpty(entity.TransformerState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransformerStateLabel + "不能为空"));
                return false;
            }

            if (string.IsNullOrEmpty(entity.TransCapacity))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "不能为空"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.TransCapacity))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.TransCapacity))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "不能包含表情符号"));
                    return false;
                }
                // The pattern accepts an optional leading plus, a first digit from 1 to 9 and any
                // digits after it: "200" and "+5" pass, while "0", "0200", "20.5" and "-3" fail.
                if (!Regex.IsMatch(entity.TransCapacity, @"^\+?[1-9][0-9]*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "请输入正整数"));
                    return false;
                }

                // The upper bound is exclusive: "9999" passes and "10000" is rejected.
                if (Convert.ToDouble(entity.TransCapacity) >= 10000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "控制范围在10000kVA之内"));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号"));
                    return false;
                }

                // Length counts UTF-16 chars, so a 61-char remark is rejected and the message
                // quotes 61.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }

            #endregion

            #region 勘测时修改主杆ID值的新增需求
            // The available list is read again at submit time, so rods taken since the form opened
            // are seen.
            var sidePullData = _mapBll.InitEnableSideTowerPickerSource(bMapPage.surveyID);
            var mainRodIdIsExist = (sidePullData?.Where(x => x.Key == entity.MainRodId).Any()).Value;
            // A changed main rod must be in the available list unless it is the original sub rod,
            // so swapping the two rods passes. Example: with original main A and sub B, a new main
            // B passes, and a new main C passes only if C is available.
            if (oldMainRodId != entity.MainRodId && !mainRodIdIsExist && oldSubRodId!=entity.MainRodId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该主杆已添加台变，请重新选择主杆！"));
                return false;
            }
            var subRodIdIsExist = (sidePullData?.Where(x => x.Key == entity.SubRodId).Any()).Value;
            // The sub rod check applies only when both the new and the original sub rod are set
            // and differ; the new sub rod must then be available or be the original main rod.
            if (!String.IsNullOrEmpty(entity.SubRodId) && !String.IsNullOrEmpty(oldSubRodId) && oldSubRodId!=entity.SubRodId && !subRodIdIsExist &&  oldMainRodId!=entity.SubRodId )
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该副杆已添加台变，请重新选择副杆！"));
                return false;
            }
            #endregion


            return true;
        }
        #endregion
    }
}
