/*
 * View model for one transformer's detail page: the constructor loads the transformer for
 * CurrentPoint, fills picker lists, then applies defaults to empty fields, and remembers the saved
 * main and side rod ids. SubmitHandle checks that the page still belongs to CurrentPoint,
 * validates, updates the existing map pin, saves the record and its attachments, adds or refreshes
 * the pin, raises the revoke event and pops the page. The two download handlers fetch a photo
 * (attachment type "0") or a voice recording (type "1") by file name and report success to a
 * callback. The remembered rod ids link the constructor, ValidationDatas and SubmitHandle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public partial class TransformerDetailViewModel : MapBaseViewModel
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(TransformerDetailViewModel));
        /// <summary>
        /// Resolved once per view model; its map view, zone survey id and map page model are read
        /// throughout, including the reform-survey flag that changes pickers and defaults.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        /**
         * 绑定实体model
         */
        public TransformerDetailPageModel pageModel { get; set; }

        /**
         * 台变业务类
         */
        private ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        /// <summary>
        /// Both stay empty for a new transformer; for an existing one they keep the rods saved
        /// before editing, so validation and the revoke step can tell a changed rod from an
        /// unchanged one.
        /// </summary>
        private string oldMainRodId = string.Empty;
        private string oldSubRodId = string.Empty;

        /**
         * 附件业务类
         */
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainTowerId">主杆id</param>
        /// <param name="sideTowerId">副杆id</param>
        /// <param name="zfgDistance">支档高xx米</param>
        /// <param name="pointDetailTypeEnum">0：查看；1：编辑</param>
        public TransformerDetailViewModel(string mainTowerId, string sideTowerId, string zfgDistance, PointDetailTypeEnum pointDetailTypeEnum)
        {
            //类初始化
            pageModel = new TransformerDetailPageModel();
      
            // isExistence on the result tells whether a saved transformer exists for this point
            // and drives the code generation, picker additions and old-rod snapshot below.
            pageModel.transformerDetail = _transformerBll.GetTransformerDetailByMainId(CurrentPoint);
            if (!pageModel.transformerDetail.isExistence)
            {
                // A new point gets a code from the survey and reform flag; int.Parse throws if the
                // generated code is not an integer string.
                CurrentPoint.Code = int.Parse(PointBLL.GetInstance().GenerateCode(CurrentPoint.SurveyId,CurrentPoint.ReformFlag));
            }
            pageModel.transformerDetail.Distance = zfgDistance;
            pageModel.transformerDetail.MainId = CurrentPoint.Id;
            // SubmitHandle compares PointInfoId with CurrentPoint.Id to refuse saving if the
            // current point changed while the page was open.
            pageModel.transformerDetail.PointInfoId = CurrentPoint.Id;
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            //初始化变电台附件信息
            _attachmentBll.InitPointAttachmentInfo(pageModel.transformerDetail);
            //初始化页面Picker数据
            InitPickerSource(mainTowerId, sideTowerId, bMapPage.ZoneInfoParamIn.SurveyId);
            //初始化默认值
            InitDefaultValue(mainTowerId, sideTowerId);
            // Only Read mode disables the form; Edit and any other value leave it enabled.
            pageModel.IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.Read ? false : true;

            if (pageModel.transformerDetail.isExistence)
            {
                oldMainRodId = pageModel.transformerDetail.MainRodId;
                oldSubRodId = pageModel.transformerDetail.SubRodId;
            }
        }

        /// <summary>
        /// 初始化Picker源数据信息
        /// </summary>
        /// <param name="surveyId"></param>
        private void InitPickerSource(string mainTowerId, string sideTowerId, string surveyId)
        {
            // Starts from the towers offered as available for this survey and reform flag.
            pageModel.SideTowerSource = _transformerBll.InitEnableSideTowerPickerSource(surveyId, CurrentPoint.ReformFlag);

            if (pageModel.transformerDetail.isExistence)
            {
                // For an existing transformer, the rods it already uses are added back from the
                // full tower list so they can still be chosen; key "0" is never added here.
                List<PullDownListEntity> currentPoints = _transformerBll.InitSideTowerPickerSource(surveyId)
                    .FindAll(r => r.Key != "0" && (r.Key == mainTowerId || r.Key == sideTowerId));
                pageModel.SideTowerSource.AddRange(currentPoints);
            }

            PullDownListEntityComparer compare = PullDownListEntityComparer.Instance();
            pageModel.SideTowerSource.Sort(compare);

            // Key "0" is kept out of the main rod choices but left in the side rod choices, which
            // InitDefaultValue uses as the side rod when none is given.
            pageModel.MainTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != "0");
            // The side rod list drops the current main tower, e.g. with mainTowerId "A12" the side
            // picker offers every sorted entry except "A12".
            pageModel.SideTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != mainTowerId);
            pageModel.InstallTypePicker = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "AZXS");
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform survey mode the state list omits the entry whose Value is 新建.
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT");
            }
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        /// <param name="mainTowerId">主杆id</param>
        /// <param name="sideTowerId">副杆id</param>
        private void InitDefaultValue(string mainTowerId,string sideTowerId)
        {
            // Each default below is applied only when the field is still empty, so saved values
            // are never overwritten.
            if (string.IsNullOrEmpty(pageModel.transformerDetail.MainRodId))
            {
                pageModel.transformerDetail.MainRodId = mainTowerId;
                // The code is null if mainTowerId is not in the main picker, which ValidationDatas
                // then reports as an empty main rod code.
                pageModel.transformerDetail.MainRodCode = pageModel.MainTowerIdPicker.FirstOrDefault(x => x.Key == mainTowerId)?.Value;
            }
            if (string.IsNullOrEmpty(pageModel.transformerDetail.SubRodId))
            {
                // A null or empty sideTowerId becomes "0", and the code is looked up from the side
                // picker with that key.
                pageModel.transformerDetail.SubRodId = string.IsNullOrEmpty(sideTowerId) ? "0" : sideTowerId;
                pageModel.transformerDetail.SubRodCode = pageModel.SideTowerIdPicker.FirstOrDefault(x => x.Key == pageModel.transformerDetail.SubRodId)?.Value;
            }
            // State and install type get the first metadata key only in Edit mode; in Read mode
            // the state may stay empty until the non-reform branch at the end.
            if (string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState)&& pageModel.pointDetailTypeEnum==PointDetailTypeEnum.Edit)
            {
                pageModel.transformerDetail.TransformerState = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT")?.FirstOrDefault()?.Key;
            }
            if (string.IsNullOrEmpty(pageModel.transformerDetail.TransCapacity))
            {
                pageModel.transformerDetail.TransCapacity = "200";
            }
            if (string.IsNullOrEmpty(pageModel.transformerDetail.InstallType) && pageModel.pointDetailTypeEnum == PointDetailTypeEnum.Edit)
            {
                pageModel.transformerDetail.InstallType = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "AZXS")?.FirstOrDefault()?.Key;
            }
            //台变状态默认 旧/已建/勘察点 T2101 改造勘察时 为旧
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // Reform mode forces an empty state or key "1" to "2" and keeps any other key;
                // e.g. in Edit mode, if the first BYQZT key from above is "1", the result is "2".
                pageModel.transformerDetail.TransformerState = (string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState) || pageModel.transformerDetail.TransformerState == "1") ? "2" : pageModel.transformerDetail.TransformerState;
            }
            else
            {
                // Outside reform mode an empty state takes the first PointStatePicker key, which
                // covers Read mode where the Edit-only default above was skipped.
                pageModel.transformerDetail.TransformerState = !string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState) ? pageModel.transformerDetail.TransformerState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
            }
        }


        /// <summary>
        /// Each read of the property builds a new SafeCommand around SubmitHandle.
        /// </summary>
        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);

        private void SubmitHandle(object param)
        {
            try
            {
                // The order below matters: identity check and validation come before any write,
                // and the pin binding is updated before the transformer is saved.
                if (pageModel.transformerDetail.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位与原始点位不一致，请退出该页面重新操作"));
                    return;
                }
                //验证数据合法性
                if (!ValidationDatas(pageModel.transformerDetail))
                {
                    return;
                }

                //1、台变
                UpdateTransformBindingContext(CurrentPoint);
                _transformerBll.SaveSinglePointInfo(CurrentPoint,pageModel.transformerDetail);

                //2、附件
                Dictionary<string, List<string>> allAttachments = new Dictionary<string, List<string>>();
                // Photos go under key "0" and a recording under key "1", the same type codes the
                // download handlers send as AttachType.
                allAttachments.Add("0", pageModel.transformerDetail.PhotoList);
                Dictionary<string, string> recordDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.transformerDetail.RecorderFilePath))
                {
                    allAttachments.Add("1", new List<string>() { pageModel.transformerDetail.RecorderFilePath });
                    // The recording's length is stored keyed by its file name without extension,
                    // e.g. "rec01.amr" gives key "rec01".
                    recordDic.Add(Path.GetFileNameWithoutExtension(pageModel.transformerDetail.RecorderFilePath), "VoiceRecordLength=" + pageModel.transformerDetail.RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint , allAttachments, recordDic);

                //3、保存地图
                if (pageModel.transformerDetail.isExistence)
                {
                    // An existing transformer refreshes its pin among the map's pins; a new one
                    // raises an event to add a fresh pin.
                    UpdatePinImageAndInfo(CurrentPoint, null,bMapPage.MapView.Pins);
                }
                else
                {
                    MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, null));
                }
                
                // Despite the name, this holds the current rod ids; it is emptied when both saved
                // rods are still among them (unchanged or swapped), otherwise these new ids go to
                // the revoke event, e.g. old "A"/"0" and new "B"/"0" passes ["B","0"].
                List<string> oldRodIds = new List<string>() { pageModel.transformerDetail.MainRodId, pageModel.transformerDetail.SubRodId};
                
                //4、主杆和副杆均未变更时，清空原杆塔列表
                if (oldRodIds.Contains(oldMainRodId) && oldRodIds.Contains(oldSubRodId))
                {
                    oldRodIds = new List<string>();
                }

                //5、保存后，单杆撤销按钮需要判断是否显示
                MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<string>> { { pageModel.transformerDetail.MainId, null } }, RecordStateEnum.SAVE,false,(ReformFlagEnum)CurrentPoint.ReformFlag,pageModel.transformerDetail.isExistence, oldRodIds);
                //6、发送保存成功消息之后回到点位信息页面
                bMapPage.Pop(true);
            }
            catch (Exception e)
            {
                // Any exception is logged with the main id and swallowed, so the page is not
                // popped and the user stays on it.
                string v = "method: SubmitHandleForTransformerDetailViewModel, details:currentPoint:" + pageModel.transformerDetail.MainId + ", ex:" + e.Message;
                Logger.Logger_Error(new Exception(v, e));
            }
        }

        private void UpdateTransformBindingContext(PointInfo point)
        {
            // Pins without Info are skipped; the first pin whose Info.Id equals the point id is
            // taken.
            var pin = bMapPage.MapView.Pins.FirstOrDefault(x => {
                if (x.Info != null)
                {
                    return x.Info.Id == point.Id;
                }
                return false;
            });
            // With no matching pin nothing changes and the caller continues saving.
            if (pin == null)
            {
                return;
            }
            // The pin is moved to the point's stored position, locked against dragging and rebound
            // to the point object.
            pin.Coordinate = new Coordinate(point.Latitude, point.Longitude);
            pin.Draggable = false;
            pin.Info = point;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);

        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler);

        private bool ValidationDatas(TransformerDetail entity)
        {
            // Checks run in order and stop at the first failure, showing one alert and returning
            // false.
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
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "不能为空"));
                    return false;
                }
                // Accepts a positive integer without leading zeros and with an optional "+": "200"
                // and "+5" pass, "0", "05" and "2.5" fail.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\+?[1-9][0-9]*$");
                if (!reg.IsMatch(entity.TransCapacity))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "请输入正整数"));
                    return false;
                }
                // The value must be below 10000: "9999" passes, "10000" fails.
                if (Convert.ToDouble(entity.TransCapacity) >= 10000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.TransCapacityLabel + "控制范围在10000kVA之内"));
                    return false;
                }
            }
            if (string.IsNullOrEmpty(entity.InstallType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.InstallTypeLabel + "不能为空"));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel+"不能包含表情符号"));
                    return false;
                }
                // Length counts UTF-16 characters, so 60 is the largest accepted remark.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }

            //台变勘察离线运行判断
            var enableSideTower = _transformerBll.InitEnableSideTowerPickerSource(bMapPage.ZoneInfoParamIn.SurveyId,CurrentPoint.ReformFlag);
            // The available-tower list is fetched again here, so the rods re-added for the pickers
            // are not in it; .Value throws if the list is null, and SubmitHandle's catch then logs
            // it.
            bool isPoint = (enableSideTower?.Any(x => x.Key == entity.MainRodId)).Value;
            // A main rod outside the available list is rejected only when it is neither the saved
            // main rod nor the saved side rod, so keeping or swapping the existing rods passes.
            if (this.oldMainRodId != entity.MainRodId && !isPoint && this.oldSubRodId != entity.MainRodId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该主杆已添加台变，请重新选择主杆！"));
                return false;
            }

            bool isSubTower = (enableSideTower?.Any(x => x.Key == entity.SubRodId)).Value;
            // The side rod check is skipped when the new side rod is empty or the transformer had
            // no saved side rod, so a new transformer's side rod is never rejected here.
            if (!string.IsNullOrEmpty(entity.SubRodId) &&!string.IsNullOrEmpty(this.oldSubRodId)&& this.oldSubRodId != entity.SubRodId && !isSubTower && this.oldMainRodId != entity.SubRodId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该副杆已添加台变，请重新选择副杆！"));
                return false;
            }
            return true;
        }

        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The command parameter must be a GetPicFromNetworkPara; any other type throws an
            // InvalidCastException.
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment id is the local file name without extension, sent with the stored
            // token and the current point id.
            AttachRequstModel attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            // The callback gets the requested path and true only when the download reports no
            // exception.
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel,(ex)=> {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });
        }

        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            // The recording id comes from the page model's RecorderFilePath, not from the command
            // parameter, which only supplies the callback.
            AttachRequstModel attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(this.pageModel.transformerDetail.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                callBack(ex == null);
            });
        }
    }
}
