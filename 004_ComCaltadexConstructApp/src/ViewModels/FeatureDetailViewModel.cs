/*
 * Backs the detail form for one surveyed point's feature. The constructor loads the stored feature
 * and fills the pickers from metadata. In edit state it fills empty fields with defaults, and it
 * sets the section visibility flags and builds voice and photo helpers over the feature's
 * attachment groups. SubmitHandle validates the feature, nulls fields for hidden sections, then
 * saves the point, its segments and its attachments before popping the map page. The two
 * visibility flags are set only in DetermineWhetherToShow, and both ValidationDatas and
 * ClearDataByIsEnabled read them, so they must match the current FeatureType before submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class FeatureDetailViewModel : BaseViewModels
    {
        /// <summary>
        /// Holds all form state: the point, the feature being edited, the pickers, the visibility
        /// flags and the media helpers.
        /// </summary>
        public FeatureDetailPageModel pageModel { get; set; }

        /// <summary>
        /// The shared map page supplies the survey state that decides edit mode, the last located
        /// altitude, and the polylines and pins saved with the point, and it is popped after a
        /// successful submit.
        /// </summary>
        private BaiduMapPage bMapPage =
            BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        private IFeatureBLL _featureBll = FeatureBLL.GetInstance();
        private IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        /// <summary>
        /// Order matters here: Feature must be loaded before the cascaded picker reads
        /// Feature.LiveCross, defaults must be filled before DetermineWhetherToShow reads
        /// FeatureType, and InitAttacheDetail runs before the attachments are indexed for the voice
        /// and photo helpers.
        /// </summary>
        public FeatureDetailViewModel(PointInfoForConstruct curPoint)
        {
            pageModel = new FeatureDetailPageModel();
            pageModel.currentPoint = curPoint;
            //获取此点对应的回显数据
            pageModel.Feature = _projectBll.GetFeatureDetailByMainId(curPoint.Id);
            //获取需要显示的类别的数据
            pageModel.FeatureTypePicker = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW");
            //获取下拉框对象
            pageModel.PowerLineVoltageLevelPicker = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DLXDYDJ");

            pageModel.LiveCrossingDataPicker = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DDKY");
            //电压下面联动 和传值获取对应下拉数值
            pageModel.LiveCrossingPicker = UtilsForViewModelsBase.InitSelectedPickerDataSource(pageModel.LiveCrossingDataPicker, pageModel.PowerLineVoltageLevelPicker, pageModel.Feature.LiveCross);
            // Keys are the strings "true" and "false", not booleans.
            pageModel.IsBifurcatePicker = new List<PullDownListEntity>()
            {
                new PullDownListEntity()
                {
                    Key = "true",
                    Value = "是"
                },
                new PullDownListEntity(){
                    Key = "false",
                    Value = "否"
                }
            } ;
            //回显是否搭接内容
            pageModel.Feature.IsBifurcate = pageModel.currentPoint.IsBifurcate;



            // Defaults are filled only in edit state, so a read-only form shows empty fields as
            // they are.
            if (UtilsForViewModelsBase.GetEditState(bMapPage.surveyState))
            {
                if (string.IsNullOrEmpty(pageModel.Feature.Altitude))
                {
                    pageModel.Feature.Altitude = UtilsForBll.GetAltitudeDefault(bMapPage.locationUpdateAltitude);
                }
                if (string.IsNullOrEmpty(pageModel.Feature.FeatureType))
                {
                    // If the type picker is empty, FirstOrDefault gives null and FeatureType stays
                    // empty, which ValidationDatas then rejects.
                    pageModel.Feature.FeatureType = pageModel.FeatureTypePicker.FirstOrDefault()?.Key;
                }
                if (string.IsNullOrEmpty(pageModel.Feature.RiverWidth))
                {
                    pageModel.Feature.RiverWidth = "0";
                }
                // Runs after the defaults so it sees the filled FeatureType.
                _featureBll.InitSelectValue(pageModel.Feature);
            }
            // A new feature in edit state gets flags for the first picker type, because the
            // default was set just above.
            DetermineWhetherToShow(pageModel.Feature.FeatureType);
            _attachmentBll.InitAttacheDetail(pageModel.Feature);

            // Uses the same edit-state check as the defaults block, and is passed to each media
            // helper.
            pageModel.IsEnable = UtilsForViewModelsBase.GetEditState(bMapPage.surveyState);
            pageModel.Notes = new Dictionary<string, string>();
            //语音准备
            pageModel.voiceRecordUtils = new VoiceRecordUtils();
            // Voice attachments live under key "1", the same key SetAttachmentInfo receives on
            // submit.
            pageModel.voiceRecordUtils.InitAudioRecordInfo(curPoint.Id, pageModel.Feature.Attachments["1"], pageModel.IsEnable);
            //图片采集
            pageModel.photoUtils = new PhotoUtils(curPoint,
                pageModel.Feature.Attachments["其他图片"],
                pageModel.IsEnable);
            //隐蔽工程照片
            pageModel.YbPhotoUtils = new PhotoUtils(curPoint, pageModel.Feature.Attachments["隐蔽工程"], pageModel.IsEnable);
            //青苗补偿照片
            pageModel.QmPhotoUtils = new PhotoUtils(curPoint, pageModel.Feature.Attachments["青苗补偿"], pageModel.IsEnable);
        }

        /// <summary>
        /// A new SafeCommand is created on every read of this property.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);

        public Command CompletedCommand { get; set; }
        public Command FeatureTypeHideCommand { get; set; }

        /// <summary>
        /// Steps: double-click guard, copy IsBifurcate to the point, validate, clear hidden fields,
        /// convert and save the point and its segments, strip the add-image entry from each photo
        /// group, build notes, stop playback, save attachments, pop. A failed validation returns
        /// before anything is saved.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                //防止双击
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return;
                }
                // Copied before SavePointAndSegment so the saved point carries the current choice.
                pageModel.currentPoint.IsBifurcate = pageModel.Feature.IsBifurcate;
                var isPass = ValidationDatas(pageModel.Feature);
                if (!isPass)
                    return;

                //对获取到的数据进行清除
                ClearDataByIsEnabled(pageModel.Feature);
                // Runs after ClearDataByIsEnabled, so fields of hidden sections are converted as
                // null.
                var dict = _featureBll.ConvertPileInstanceToDynamic(pageModel.Feature);
                //保存点及路径数据
                _surveyBll.SavePointAndSegment(dict, pageModel.currentPoint,
                    bMapPage.MapView.Polylines, bMapPage.MapView.Pins, bMapPage.baiduMapViewModel.ProjectName);

                // The add-image resource entry is removed from each photo group before the
                // attachments are saved.
                pageModel.Feature.Attachments["其他图片"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Feature.Attachments["隐蔽工程"].Remove("JaltaTor.Common.Images.addimage.png");
                pageModel.Feature.Attachments["青苗补偿"].Remove("JaltaTor.Common.Images.addimage.png");

                //设置attachInfo
                pageModel.Notes = _attachmentBll.SetAttachmentInfo(pageModel.voiceRecordUtils.VoiceFilePath, "1",
                    pageModel.voiceRecordUtils.VoiceNotes, pageModel.Notes,
                    pageModel.Feature);
                //暂停语音播放
                pageModel.voiceRecordUtils.StopAudioPlay(pageModel.voiceRecordUtils.IsPause);
                //保存附件数据
                _attachmentBll.SaveAttachmentsEx(pageModel.currentPoint, pageModel.Feature.Attachments, pageModel.Notes);
                 
                // Reached only when every save above has returned without throwing.
                bMapPage.Pop(true);
            }
            catch (Exception ex)
            {
                // The error is logged with the feature text and rethrown. Pop is never reached, so
                // the page stays open.
                var message =
                    $"method: SubmitHandleForFeatureDetailViewModel,  details:currentPoint:{pageModel.Feature}, ex:{ex.Message} Submit handle for feature detail view model failed";
                Logger.Logger_Error(new Exception(message, ex));
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing one toast and
        /// returning false. The pipe and power-line checks run only when DetermineWhetherToShow has
        /// set their flag.
        /// </summary>
        private bool ValidationDatas(FeatureDetailForConstruct entity)
        {
            //名称validate
            if (!string.IsNullOrEmpty(entity.FeatureName) && UtilsForViewModelsBase.ContainsEmoji(entity.FeatureName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureNameLabel + "不能包含表情符号", false));
                return false;
            }

            //类型validate
            if (string.IsNullOrEmpty(entity.FeatureType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureTypeLabel + "不能为空", false));
                return false;
            }

            //高程validate
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                bool isMatchPassValue = Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$");
                if (!isMatchPassValue)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel+"最多两位小数", false));
                    return false;
                }
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            //----属性录入-type类型为管道时
            if (pageModel.SeeRiverWidthBool)
            {
                //管道类型时河宽是必录字段
                if (string.IsNullOrEmpty(entity.RiverWidth))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为空", false));
                    return false;
                }

                //emoji表情
                if (UtilsForViewModelsBase.ContainsEmoji(entity.RiverWidth))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能包含表情符号", false));
                    return false;
                }

                //不为数字
                bool isMatchPassValue = Regex.IsMatch(entity.RiverWidth, @"^[+-]?\d+\.?\d*$");
                // The first pattern allows a trailing dot such as "5.". The second pattern rejects
                // "5." and also "3.456". Both patterns accept "-2", so the sign check afterwards
                // is what rejects negative widths.
                if (!isMatchPassValue)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "请不要输入非数字", false));
                    return false;
                }

                //小数点位数，如果没有小数点则验证通过
                bool isMatchPassValue2 = Regex.IsMatch(entity.RiverWidth, @"^[\-\+]?\d+(\.\d{1,2})?$");
                if (!isMatchPassValue2)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "最多两位小数", false));
                    return false;
                }

                //不能为负数
                if (Convert.ToDouble(entity.RiverWidth) < 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为负数", false));
                    return false;
                }
            }

            //----属性录入-type类型为输电线路时
            if (pageModel.SeePowerLineBool)
            {
                // Both voltage and live crossing are required when the power-line section is
                // shown. Their pairing is checked last in this method.
                if (string.IsNullOrEmpty(entity.FeatureVoltage))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureVoltageLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(entity.LiveCross))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LiveCrossLabel + "不能为空", false));
                    return false;
                }
            }

            //埋深
            if (!string.IsNullOrEmpty(entity.Height))
            {
                //不为数字
                bool isMatchPassValue = Regex.IsMatch(entity.Height, @"^[+-]?\d+\.?\d*$");
                // The order decides which message appears: "1000" passes the number check and
                // fails the range, while "5." passes both and fails the two-decimal check.
                if (!isMatchPassValue)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "请不要输入非数字", false));
                    return false;
                }
                //范围控制
                if (Convert.ToDouble(entity.Height) < 0 || Convert.ToDouble(entity.Height) >= 1000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "范围控制在0-1000m之间", false));
                    return false;
                }
                //最多两位小数
                bool isMatchPassValue1 = Regex.IsMatch(entity.Height, @"^[\-\+]?\d+(\.\d{1,2})?$");
                if (!isMatchPassValue1)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "最多两位小数", false));
                    return false;
                }
            }

            //备注
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                //emoji表情
                if (UtilsForViewModelsBase.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                // Length counts UTF-16 characters, so the 60 limit is checked on that count.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            // The voltage and live-crossing pair is checked against the crossing metadata only
            // after every other field has passed.
            if (pageModel.SeePowerLineBool)
            {
               if(! UtilsForViewModelsBase.CasecadeDataValidate(pageModel.LiveCrossingDataPicker, entity.FeatureVoltage,entity.LiveCross, entity.LiveCrossLabel))
                    return false;
            }
             
            return true;
        }

        /// <summary>
        /// Nulls the values of sections that are hidden, so values kept from a previously chosen
        /// type are not saved. RiverWidth is cleared on pageModel.Feature, which is the entity
        /// passed in by SubmitHandle.
        /// </summary>
        private void ClearDataByIsEnabled(FeatureDetailForConstruct entity)
        {
            //如果此属性不是输电线路--厂矿企业，则设置电压等级和带电跨越为空
            if (pageModel.SeePowerLineBool == false)
            {
                entity.FeatureVoltage =null;
                entity.LiveCross =null;
            }
            //如果此属性不为管道，则设置管道河宽为空
            if (pageModel.SeeRiverWidthBool == false)
            {
                pageModel.Feature.RiverWidth = null;
            }
        }

        /// <summary>
        /// "5" shows the river-width section and "8" shows the power-line section. Any other value,
        /// including null, hides both.
        /// </summary>
        public void DetermineWhetherToShow(string boolValue)
        {
            if (boolValue== "5")
            {
                pageModel.SeeRiverWidthBool = true;
                pageModel.SeePowerLineBool = false;
            }
            else if (boolValue == "8")
            {
                pageModel.SeePowerLineBool = true;
                pageModel.SeeRiverWidthBool = false;
            }
            else
            {
                pageModel.SeeRiverWidthBool = false;
                pageModel.SeePowerLineBool = false;
            }
        }
        /// <summary>
        /// One static logger, shared by every instance, is used by SubmitHandle's error path.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(FeatureDetailViewModel));
    }
}
