/*
 * Backs a page that shows and edits one feature point, the one held in CurrentPoint. The
 * constructor loads the feature through the feature business layer. When the page is not in 查看
 * mode it generates a code and altitude for a new point and fills defaults. It then uses the
 * feature type to decide whether the river-width or power-line fields show, and builds one linkage
 * item holding the voltage and live-cross picks. On submit the feature is validated, and hidden
 * fields are cleared or copied from that item. The point and its photo and recording attachments
 * are then saved, the map pin is updated or added, and the page is popped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.UIControlViews;
using System.Text.RegularExpressions;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Log;
using System.IO;

namespace Com.Caltadex.App.ViewModels
{
    public class FeatureDetailViewModel : MapBaseViewModel
    {
        #region---------Property-------

        public FeatureDetailPageModel pageModel { get; set; }

        /// <summary>
        /// Shared map page, used for the located altitude, the survey coordinate type, the pin
        /// collection and popping back after a submit.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private IFeatureBLL _featureBll = FeatureBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(FeatureDetailViewModel));

        /// <summary>
        /// Each read of this property builds a new SafeCommand around the same handler, so no
        /// command state lasts between reads.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetPicFromNetworkCommandHandler);
            }
        }

        /// <summary>
        /// Despite its name, this command wraps the recording download handler, not a generic
        /// source download.
        /// </summary>
        public SafeCommand GetSourceFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetRecorderFromNetworkCommandHandler);
            }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle);
            }
        }

        #endregion
        #region----Private Method---------

        private void SubmitHandle(object param)
        {
            try
            {
                // The constructor set PointInfoId from CurrentPoint.Id. If CurrentPoint has since
                // switched to another point, saving would write this form onto the wrong point, so
                // the submit is refused.
                if (pageModel.Feature.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                if (!ValidationDatas(pageModel.Feature)) return;

                // Runs after validation. As a result, the power-line values are checked on the
                // entity before being replaced by the linkage item's picks.
                ResetDataByIsEnabled(pageModel.Feature);

                _featureBll.SaveSinglePointInfo(CurrentPoint, (List<CellModelInfoForPoint>)pageModel.Feature);

                // Attachments are grouped by type key: "0" holds the photo list and "1" the single
                // recording, matching AttachType in the two download handlers.
                Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
                dic.Add("0", pageModel.Feature.PhotoList);

                Dictionary<string, string> voiceDic = new Dictionary<string, string>();
                if(!string.IsNullOrEmpty(pageModel.Feature.RecorderFilePath))
                {
                    dic.Add("1", new List<string>() { pageModel.Feature.RecorderFilePath });
                    // The voice metadata is keyed by the recording's file name without extension,
                    // the same value the download handler sends as AttachId. For example,
                    // rec01.wav with a span of 12 gives key "rec01" and value
                    // "VoiceRecordLength=12".
                    voiceDic.Add(Path.GetFileNameWithoutExtension(pageModel.Feature.RecorderFilePath),
                        "VoiceRecordLength=" + pageModel.Feature.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, dic, voiceDic);

                // An existing point already has a pin, so only its image and info change. A new
                // point gets a fresh pin plus a revoke entry keyed by its MainId, so the addition
                // can be undone.
                if (pageModel.Feature.isExistence)
                {
                    UpdatePinImageAndInfo(CurrentPoint, pageModel.Feature.FeatureType, bMapPage.MapView.Pins);
                }
                else
                {
                    //新增巡视点位（暂存点位）
                    MapEvents.RaiseAddPinEventHandler(InitPointPin(CurrentPoint, pageModel.Feature.FeatureType, true));
                    MapEvents.RaiseSetRevokeCommandEventHandler(new Dictionary<string, List<string>>() { { pageModel.Feature.MainId, null } }, RecordStateEnum.新增,
                        false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.Feature.isExistence);
                }

                // Only reached when every step succeeds. Any exception goes to the catch, which
                // logs it, and the page stays open.
                bMapPage.Pop();
            }
            catch (Exception ex)
            {
                var msg = "method: SubmitHandleForFeatureDetailViewModel,  details:currentPoint:" + pageModel.Feature.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        #endregion

        #region---Construction---

        public FeatureDetailViewModel(PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new FeatureDetailPageModel();
            // The feature is loaded before MainId and PointInfoId are overwritten with
            // CurrentPoint.Id, tying the form to the point the page opened on.
            pageModel.Feature = _featureBll.GetFeatureDetailByMainId(CurrentPoint);
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            pageModel.FeatureTypePicker = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW");
            pageModel.Feature.MainId = CurrentPoint.Id;
            pageModel.Feature.PointInfoId = CurrentPoint.Id;
            if (pageModel.pointDetailTypeEnum != PointDetailTypeEnum.查看)
            {
                if (!pageModel.Feature.isExistence)
                {
                    //新增生成code
                    CurrentPoint.Code = int.Parse(PointBLL.GetInstance().GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                    pageModel.Feature.SetAltitude(bMapPage.locationUpdateAltitude);
                }

                if (string.IsNullOrEmpty(pageModel.Feature.FeatureType))
                {
                    // Falls back to the key of the first "DW" metadata entry. If that list is
                    // empty, FeatureType stays null and both optional field groups stay hidden.
                    pageModel.Feature.FeatureType = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW").FirstOrDefault()?.Key;
                }

                if (string.IsNullOrEmpty(pageModel.Feature.RiverWidth))
                {
                    pageModel.Feature.RiverWidth = "0";
                }

                _featureBll.InitSelectValue(pageModel.Feature);
            }

            pageModel.Feature.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);

            // Must run after the FeatureType default above, so a new feature shows the fields for
            // its defaulted type.
            DetermineWhetherToShow(pageModel.Feature.FeatureType);

            _attachmentBll.InitPointAttachmentInfo(pageModel.Feature);

            pageModel.IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.查看 ? false : true;

            // InitLinkageLayoutData iterates LinkageModels, so these two calls must keep this
            // order.
            InitLinkLayout();

            InitLinkageLayoutData();
        }

        #endregion--

        #region--Private Method--

        #region---Init Control---

        private void InitLinkLayout()
        {
            // Defines the two linked pickers, electric-line voltage and live crossing, each with
            // its own option list from the "featureMeta" metadata.
            pageModel.LinkageModels = new List<LinkageModel>();
            pageModel.LinkageModels.Add(
                new LinkageModel(
                    new LineModel("电力线电压等级", "FEATURE_VOLTAGE", "DLXDYDJ"),
                    MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DLXDYDJ"),
                    true)
            );
            pageModel.LinkageModels.Add(
                new LinkageModel(
                    new LineModel("带电跨越", "LIVE_CROSS", "DDKY"),
                    MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DDKY"),
                    true)
            );
        }

        /// <summary>
        /// Builds exactly one LinkDetailModel, whose dictionary maps each linkage picker's
        /// formValue to the feature's current value for that field. ResetDataByIsEnabled later
        /// reads that single item back.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            pageModel.PowerLineItemsList = new ObservableCollection<LinkDetailModel>();
            List<CellModelInfoForPoint> tempFeatureValues = (List<CellModelInfoForPoint>)pageModel.Feature;
            LinkDetailModel item = new LinkDetailModel();
            item.LinkDictionary = new Dictionary<string, string>();
            foreach (var linkageM in pageModel.LinkageModels)
            {
                // Add throws if two linkage models share a formValue. The keys must match the
                // "FEATURE_VOLTAGE" and "LIVE_CROSS" lookups in ResetDataByIsEnabled, or those
                // lookups throw KeyNotFoundException.
                item.LinkDictionary.Add(linkageM.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(tempFeatureValues, linkageM.pickerKey.formValue, "Key", "FormValue"));
            }
            pageModel.PowerLineItemsList.Add(item);
        }

        #endregion---Init Control---

        #region--ValidationDatas--

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, showing one toast naming
        /// that field's label. It returns true only when every applicable check passes.
        /// </summary>
        private bool ValidationDatas(FeatureDetail entity)
        {
            if (!string.IsNullOrEmpty(entity.FeatureName) && UtilsForViewModelsBase.ContainsEmoji(entity.FeatureName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureNameLabel + "不能包含表情符号", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.FeatureType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureTypeLabel + "不能为空", false));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // Accepts an optional sign, digits and at most two decimals. "12.345" fails here,
                // while "99999.99" passes and "100000" is then rejected by the range check.
                Regex regexAltitude = new Regex(@"^[\-\+]?\d+(\.\d{1,2})?$"); //验证有关海拔的
                if (!regexAltitude.IsMatch(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            //河宽验证
            if (pageModel.SeeRiverWidthBool)
            {
                if (string.IsNullOrEmpty(entity.RiverWidth))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为空", false));
                    return false;
                }

                if (UtilsForViewModelsBase.ContainsEmoji(entity.RiverWidth))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能包含表情符号", false));
                    return false;
                }

                // The looser pattern catches non-numeric text first, so "abc" gets the non-number
                // message. "3." passes this check but fails the two-decimal pattern below.
                if (!Regex.IsMatch(entity.RiverWidth, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "请不要输入非数字", false));
                    return false;
                }

                if (!Regex.IsMatch(entity.RiverWidth, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "最多两位小数", false));
                    return false;
                }

                // The sign is allowed by both patterns, so a value like "-1" reaches this check
                // and is rejected here.
                if (Convert.ToDouble(entity.RiverWidth) < 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为负数", false));
                    return false;
                }
            }

            //电压等级验证
            if (pageModel.SeePowerLineBool)
            {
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

            //高度验证
            if (!string.IsNullOrEmpty(entity.Height))
            {
                if (!Regex.IsMatch(entity.Height, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "请不要输入非数字", false));
                    return false;
                }

                // The range is checked before the decimal format, so "1000.123" reports the range
                // message. Accepted heights run from 0 up to but not including 1000.
                if (Convert.ToDouble(entity.Height) < 0 || Convert.ToDouble(entity.Height) >= 1000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "范围控制在0-1000m之间", false));
                    return false;
                }

                if (!Regex.IsMatch(entity.Height, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "最多两位小数", false));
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

                // Length counts UTF-16 chars, so the limit is 60 chars, not 60 visible characters.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注" + "字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs just before saving. Values for hidden field groups are cleared so they are not
        /// stored. Visible power-line values are taken from the linkage picker item, not from the
        /// entity's own properties.
        /// </summary>
        private void ResetDataByIsEnabled(FeatureDetail entity)
        {
            if (!pageModel.SeePowerLineBool)
            {
                entity.FeatureVoltage = null;
                entity.LiveCross = null;
            }
            else
            {
                // FirstOrDefault never yields null here, because InitLinkageLayoutData always adds
                // one item.
                LinkDetailModel temp = pageModel.PowerLineItemsList.FirstOrDefault();
                entity.FeatureVoltage = temp.LinkDictionary["FEATURE_VOLTAGE"];
                entity.LiveCross = temp.LinkDictionary["LIVE_CROSS"];
            }

            //说明是不可见的
            if (!pageModel.SeeRiverWidthBool)
            {
                pageModel.Feature.RiverWidth = null;
            }
        }

        /// <summary>
        ///  判断河宽 电压等级是否需要显示
        /// </summary>
        public void DetermineWhetherToShow(string boolValue)
        {
            // A type of "5" shows only river width, "8" shows only the power-line pickers, and any
            // other value, including null, hides both. A switch on a null string falls to default.
            switch (boolValue)
            {
                case "5":
                    pageModel.SeeRiverWidthBool = true;
                    pageModel.SeePowerLineBool = false;
                    break;
                case "8":
                    pageModel.SeeRiverWidthBool = false;
                    pageModel.SeePowerLineBool = true;
                    break;
                default:
                    pageModel.SeeRiverWidthBool = false;
                    pageModel.SeePowerLineBool = false;
                    break;
            }
        }

        #endregion--ValidationDatas--

        #region--Save Attachment--

        /// <summary>
        /// The parameter must be a GetPicFromNetworkPara, or the cast throws. The photo's file name
        /// without extension is sent as the attachment id, and the callback gets the same path plus
        /// true when the download reported no exception.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel requestModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) => {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null ? true : false);
            });
        }

        /// <summary>
        /// Uses the feature's current recording path for the id, with AttachType "1". The callback
        /// receives only a success flag, true when no exception came back.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;

            AttachRequstModel requestModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.Feature.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) => {
                callBack(ex == null ? true : false);
            });
        }

        #endregion--------

        #endregion--Private Method--
    }
}
