/*
 * Backs the detail screen for one material rectification item, using local BLL stores keyed by the
 * card id and the project passed in. On construction it re-reads the project state and builds one
 * row per rectification detail, pairing acceptance (验收) measurements and photos with their
 * editable rectification (整改) counterparts. Photo files missing from local storage trigger
 * background downloads, each showing a busy modal that DownloadAttachBack dismisses. Commands show
 * device fields in alerts, open the arrival detail page, fetch one photo on demand and save.
 * Saving validates notes and measured values, rewrites each row's attachments, moves the project
 * to 整改中 unless it already is, stores notes and measurements, then pops the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class MaterialRectificationDetailViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// Card id that InitDatas uses to look up the card and its detail rows, so it has to be set
        /// before InitDatas runs, as the constructor does.
        /// </summary>
        public string bzkId;
        private readonly IRectificationCardInfoBLL rectificationCardInfoBLL = RectificationCardInfoBLL.GetInstance();
        private readonly IRectificationDetailInfoBLL rectificationDetailInfoBLL = RectificationDetailInfoBLL.GetInstance();
        private readonly IMaterialRectificationProjectBLL materialRectificationBLL = MaterialRectificationProjectBLL.GetInstance();
        private readonly IRectificationMeasureInfoBLL rectificationMeasureInfoBLL = RectificationMeasureInfoBLL.GetInstance();
        private readonly IRectificationNoteInfoBLL rectificationNoteInfoBLL = RectificationNoteInfoBLL.GetInstance();

        /// <summary>
        /// Bound state for the page: InitDatas fills the row list and the device or count fields,
        /// and SaveHandle reads the edited rows back from the same list.
        /// </summary>
        public MaterialRectificationDetailPageModel pageModel { get; set; }

        private MaterialRectificationDetailPage page = BeanFactory.Instance().GetBean<MaterialRectificationDetailPage>(typeof(MaterialRectificationDetailPage));

        /// <summary>
        /// Project shown on this page; its State decides read-only mode (整改完毕), whether blank
        /// rectification measurements are created (待整改) and whether saving changes the state.
        /// </summary>
        private MaterialRectificationProjectEx rectificationProjectEx = null;
        /// <summary>
        /// State is re-read from the store by MaterialId before InitDatas, because InitDatas, the
        /// bottom text and SaveHandle all branch on it; when it is 整改完毕 the bottom button reads 返回
        /// and saving only pops the page.
        /// </summary>
        public MaterialRectificationDetailViewModel(MaterialRectificationProjectEx materialRectificationProjectEx, string id)
        {
            // 初始化
            this.pageModel = new MaterialRectificationDetailPageModel();
            bzkId = id;
            rectificationProjectEx = materialRectificationProjectEx;
            rectificationProjectEx.State = materialRectificationBLL.GetMaterialRectificationListById(rectificationProjectEx.MaterialId);
            if (rectificationProjectEx.State == "整改完毕")
            {
                this.pageModel.BottomText = "返回";
            }
            InitDatas();
        }

        /// <summary>
        /// Rebuilds the row list from scratch, and clearing it first lets this run again without
        /// duplicating rows. It expects at least one card for bzkId, since only the first card is
        /// read.
        /// </summary>
        public void InitDatas()
        {
            pageModel.inspectionContentDetailExList.Clear();
            List<RectificationCardInfo> rectificationCardInfos = rectificationCardInfoBLL.GetRectificationCardInfoById(bzkId);
            // An AcceptType of 设备 marks a device: the page then shows manufacturer, model and code
            // (taken from MaterialCode); any other type shows the four quantity counts instead.
            pageModel.IsDevice = rectificationCardInfos[0].AcceptType == "设备";
            if (pageModel.IsDevice)
            {
                this.pageModel.Manufacturer = rectificationCardInfos[0].Manufacturer;
                this.pageModel.DeviceModel = rectificationCardInfos[0].DeviceModel;
                this.pageModel.DeviceCode = rectificationCardInfos[0].MaterialCode;
            }
            else
            {
                this.pageModel.UnqualifCount = rectificationCardInfos[0].UnqualifCount;
                this.pageModel.TestCount = rectificationCardInfos[0].TestCount;
                this.pageModel.SampleCount = rectificationCardInfos[0].SampleCount;
                this.pageModel.ReciveCount = rectificationCardInfos[0].ReciveCount;
            }
            List<RectificationDetailInfo> rectificationDetailInfos = rectificationDetailInfoBLL.GetRectificationDetailInfosBybzkId(bzkId);
            ObservableCollection<InspectionContentDetailEx> inspectionContentDetailExs = new ObservableCollection<InspectionContentDetailEx>();
            // Each detail record becomes one row whose YsDetailId is the detail id; SaveHandle
            // later keys notes, photos and measurements on that id.
            foreach (RectificationDetailInfo info in rectificationDetailInfos)
            {
                InspectionContentDetailEx inspectionContentDetailEx = new InspectionContentDetailEx();
                inspectionContentDetailEx.CheckContent = info.Content;
                inspectionContentDetailEx.CheckType = info.Type;
                inspectionContentDetailEx.YsDetailId = info.Id;
                // Rows become read-only only once rectification is finished; otherwise IsEnable
                // keeps whatever value the row type starts with.
                if (rectificationProjectEx.State == "整改完毕")
                {
                    inspectionContentDetailEx.IsEnable = false;
                }
                List<RectificationNoteInfo> Notes = rectificationNoteInfoBLL.GetRectificationNoteInfos(info.Id);
                // Only the first stored note is shown, and a detail with no notes leaves the note
                // unset.
                if (Notes.Count != 0)
                {
                    inspectionContentDetailEx.ZgInformationNote = Notes[0]?.note;
                }
                
                List<AttachmentInfoForConstruct> attachmentInfoForConstructs = AttachmentBLL.GetInstance().GetAttachmentsByIdAndImageType(info.Id,"整改");
                //下载附件验证
                foreach (var item in attachmentInfoForConstructs)
                {
                    // A photo counts as present when a file named by its attachment id plus .jpg
                    // is in the local image folder. Every missing file starts its own download and
                    // pushes its own busy modal, so three missing files mean three pushes, each
                    // popped by one DownloadAttachBack call.
                    if (!FilePathUtilsProxy.GetInstance().IsFileExist("/storage/emulated/0/com.caltadex.pwyth/db/image/" + item.AttachId + ".jpg"))
                    {
                        CrossModalViewFactory.Current.PushCustomModal("下载附件中...");
                        DownloadAttachRequst downloadAttachRequst = new DownloadAttachRequst();
                        downloadAttachRequst.UserDeviceInfo = GetUserDeviceInfo();
                        downloadAttachRequst.Id = item.AttachId;
                        downloadAttachRequst.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                        AttachmentHttp.GetInStance().DownloadAttachFromAttId(downloadAttachRequst, DownloadAttachBack);
                    }
                }
                // The photo list is built as local paths from the same rectification attachments
                // whose files were checked above.
                inspectionContentDetailEx.ZgPhotoList = AttachmentBLL.GetInstance().GetAttachPath(attachmentInfoForConstructs, "0");



                // Holds the acceptance side of the row; its nested ZGExs holds the rectification
                // side that the user edits and SaveHandle saves.
                InspectionStandardEx inspectionStandardEx = new InspectionStandardEx();
                inspectionStandardEx.InspectionId = info.Id;
                inspectionStandardEx.InspectionLabel = info.Standard;
                inspectionStandardEx.InspectionMainId = info.StandardCardId;
                inspectionStandardEx.InspectionResults = info.Result;
                inspectionStandardEx.InspectionProblems = info.Problems;
                inspectionStandardEx.ZGExs = new InspectionStandardEx();

                // Measurements for one detail are split by type: 验收 rows are the recorded
                // acceptance results, 整改 rows are earlier saved rectification values.
                List<RectificationMeasuredInfo> infos = rectificationMeasureInfoBLL.GetRectificationMeasureInfosById(info.Id, "验收");
                List<RectificationMeasuredInfo> zgInfos = rectificationMeasureInfoBLL.GetRectificationMeasureInfosById(info.Id, "整改");
                List<AttachmentInfoForConstruct> attachmentInfoForConstructsFromInspection = AttachmentBLL.GetInstance().GetAttachmentsByIdAndImageType(info.Id,"验收");
                // Acceptance attachments are copied into AttachmentInfo so SaveHandle can insert
                // them again after it deletes everything stored under the row's point id.
                inspectionStandardEx.Attachments = new List<AttachmentInfo>();
                foreach (var item in attachmentInfoForConstructsFromInspection)
                {
                    AttachmentInfo attachmentInfo = new AttachmentInfo();
                    attachmentInfo.AttachId = item.AttachId;
                    attachmentInfo.PointId = item.PointId;
                    attachmentInfo.Id = item.Id;
                    inspectionStandardEx.Attachments.Add(attachmentInfo);
                    //下载附件验证
                    if (!FilePathUtilsProxy.GetInstance().IsFileExist("/storage/emulated/0/com.caltadex.pwyth/db/image/" + item.AttachId + ".jpg"))
                    {
                        CrossModalViewFactory.Current.PushCustomModal("下载附件中...");
                        DownloadAttachRequst downloadAttachRequst = new DownloadAttachRequst();
                        downloadAttachRequst.UserDeviceInfo = GetUserDeviceInfo();
                        downloadAttachRequst.Id = item.AttachId;
                        downloadAttachRequst.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                        AttachmentHttp.GetInStance().DownloadAttachFromAttId(downloadAttachRequst, DownloadAttachBack);
                    }
                }


                inspectionStandardEx.MeasuredStandardExs = new ObservableCollection<MeasuredStandardEx>();
                inspectionStandardEx.ZGExs.MeasuredStandardExs = new ObservableCollection<MeasuredStandardEx>();
                foreach (var item in infos)
                {
                    
                    MeasuredStandardEx measuredStandardEx = new MeasuredStandardEx();
                    measuredStandardEx.MeasuredIndex = item.ParentIndex;
                    measuredStandardEx.MeasuredLabel = item.FormLabel;
                    measuredStandardEx.MeasuredId = item.Id;
                    measuredStandardEx.MeasuredValue = item.FormValue;
                    measuredStandardEx.MeasuredUnit = item.Unit;
                    measuredStandardEx.MeasuredSort = item.Sort;
                    measuredStandardEx.MeasuredRows = item.Rows;
                    measuredStandardEx.MeasuredMainId = item.MainId;
                    inspectionStandardEx.MeasuredStandardExs.Add(measuredStandardEx);

                   
                    // When the project is 待整改 or nothing has been saved for rectification yet,
                    // each acceptance measurement gets a blank twin: a fresh GUID in "N" format
                    // (32 hex digits, no hyphens), the same label, unit, sort, rows and main id,
                    // and an empty value to fill in.
                    if (rectificationProjectEx.State=="待整改"||zgInfos.Count==0)
                    {
                        MeasuredStandardEx zgMeasuredStandardEx = new MeasuredStandardEx();
                        zgMeasuredStandardEx.MeasuredId = Guid.NewGuid().ToString("N");
                        zgMeasuredStandardEx.MeasuredIndex = item.ParentIndex;
                        zgMeasuredStandardEx.MeasuredLabel = item.FormLabel;
                        zgMeasuredStandardEx.MeasuredValue = "";
                        zgMeasuredStandardEx.MeasuredUnit = item.Unit;
                        zgMeasuredStandardEx.MeasuredSort = item.Sort;
                        zgMeasuredStandardEx.MeasuredRows = item.Rows;
                        zgMeasuredStandardEx.MeasuredMainId = item.MainId;
                        inspectionStandardEx.ZGExs.MeasuredStandardExs.Add(zgMeasuredStandardEx);
                    }
                 

                }
                // Stored rectification measurements are appended after any blank twins and keep
                // their stored ids and values.
                foreach (var item in zgInfos)
                {
                    
                        MeasuredStandardEx zgMeasuredStandardEx2 = new MeasuredStandardEx();
                        zgMeasuredStandardEx2.MeasuredId = item.Id;
                        zgMeasuredStandardEx2.MeasuredIndex = item.ParentIndex;
                        zgMeasuredStandardEx2.MeasuredLabel = item.FormLabel;
                        zgMeasuredStandardEx2.MeasuredValue = item.FormValue;
                        zgMeasuredStandardEx2.MeasuredUnit = item.Unit;
                        zgMeasuredStandardEx2.MeasuredSort = item.Sort;
                        zgMeasuredStandardEx2.MeasuredRows = item.Rows;
                        zgMeasuredStandardEx2.MeasuredMainId = item.MainId;
                        inspectionStandardEx.ZGExs.MeasuredStandardExs.Add(zgMeasuredStandardEx2);
                    
                }
                // The rectification side starts with no attachments; rectification photos travel
                // in ZgPhotoList instead.
                inspectionStandardEx.ZGExs.Attachments = new List<AttachmentInfo>();
                inspectionContentDetailEx.InspectionDetail = inspectionStandardEx;
                inspectionContentDetailExs.Add(inspectionContentDetailEx);
            }
            // Each built row is copied into a new item for the page list; InspectionDetail and
            // ZgPhotoList are assigned by reference, so the page edits the same nested objects
            // built above.
            foreach (var detail in inspectionContentDetailExs)
            {
                InspectionContentDetailEx item = new InspectionContentDetailEx();
                item.CheckContent = detail.CheckContent;
                item.CheckType = detail.CheckType;
                item.YsDetailId = detail.YsDetailId;
                item.IsEnable = detail.IsEnable;
                item.ZgPhotoList = detail.ZgPhotoList;
                item.ZgInformationNote = detail.ZgInformationNote;
                item.InspectionDetail = detail.InspectionDetail;
                pageModel.inspectionContentDetailExList.Add(item);
            }
        }
        /// <summary>
        /// Completion callback for the background downloads started in InitDatas; it ignores the
        /// response and any error and only dismisses one busy modal.
        /// </summary>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {

            CrossModalViewFactory.Current.PopCustomModal();
        }
        /// <summary>
        /// Each read of a command property builds a new SafeCommand around the handler.
        /// </summary>
        public SafeCommand ShowManufacturerCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ShowManufacturerHandler));
            }
        }
        /// <summary>
        /// Shows the stored manufacturer text in an alert with a single 确定 button.
        /// </summary>
        private void ShowManufacturerHandler(object para)
        {
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert("生产厂家", pageModel.Manufacturer, "确定"); ;
        }
        public SafeCommand ShowDeviceModelCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ShowDeviceModelHandler));
            }
        }
        private void ShowDeviceModelHandler(object para)
        {
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert("设备型号", pageModel.DeviceModel, "确定"); ;
        }
        public SafeCommand ShowDeviceCodeCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ShowDeviceCodeHandler));
            }
        }
        private void ShowDeviceCodeHandler(object para)
        {
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert("设备编号", pageModel.DeviceCode, "确定"); ;
        }
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(FinishHandle));
            }
        }
       

        public SafeCommand MaterialRectificationDetailCommand
        {
            get { return new SafeCommand(new Action<object>(MaterialRectificationDetailHandle)); }
        }

        /// <summary>
        /// Opens the arrival detail page, resolved through BeanFactory, and hands it the same
        /// project object this page holds.
        /// </summary>
        private void MaterialRectificationDetailHandle(object param)
        {
           MaterialArrivalDetailPage arrivalDetailPage = BeanFactory.Instance().GetBean<MaterialArrivalDetailPage>(typeof(MaterialArrivalDetailPage));
            arrivalDetailPage.materialRectificationProject = rectificationProjectEx;
            Push(arrivalDetailPage);
        }

        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(GetPicFromNetworkHandle));
            }
        }

        /// <summary>
        /// The parameter has to be a GetPicFromNetworkPara, and the cast fails for any other type.
        /// </summary>
        private void GetPicFromNetworkHandle(object para)
        {
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;

            String imagefilePath = getPicFromNewworkPara.FilePath;


            // The photo is asked for by its attachment id, the file name without its extension ("/a/b/abc.jpg" gives
            // "abc"), as InitDatas asks for the photos it lacks, and kept where the row shows it.
            DownloadAttachRequst downloadAttachRequst = new DownloadAttachRequst();
            downloadAttachRequst.UserDeviceInfo = GetUserDeviceInfo();
            downloadAttachRequst.Id = System.IO.Path.GetFileNameWithoutExtension(imagefilePath);
            downloadAttachRequst.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttachFromAttId(downloadAttachRequst, delegate (JObject responseData, System.Exception ex)
                {
                    // The callback gets the original path, and the flag is true only when the
                    // download reported no exception.
                    getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, null == ex);
                });
        }

        public SafeCommand SaveCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(SaveHandle));
            }
        }
        /// <summary>
        /// A finished project saves nothing and just pops the page. Rows are processed in order, so
        /// when a note fails the length check, earlier rows have already had their attachments
        /// rewritten.
        /// </summary>
        private void SaveHandle(object param)
        {
            if (rectificationProjectEx.State == "整改完毕")
            {
                this.Pop(true);
                return;
            }
            List<RectificationMeasuredInfo> measuredInfos = new List<RectificationMeasuredInfo>();
            List<RectificationNoteInfo> Notes = new List<RectificationNoteInfo>();
            List<MeasuredStandardEx> ZGmeasuredStandardExs = new List<MeasuredStandardEx>();
            foreach (var item in pageModel.inspectionContentDetailExList)
            {
                // The 500 limit counts string characters, and a null or whitespace-only note
                // passes.
                if (!string.IsNullOrWhiteSpace(item.ZgInformationNote)&& item.ZgInformationNote.Length>500)
                {
                    Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", item.CheckContent + "检查项整改情况说明字数不能超过500字", "确定"); ;
                    return;
                }
                // The note uses the detail id as both Id and MainId and links to the project
                // through WzysId.
                RectificationNoteInfo rectificationNoteInfo = new RectificationNoteInfo();
                rectificationNoteInfo.Id = item.YsDetailId;
                rectificationNoteInfo.MainId = item.YsDetailId;
                rectificationNoteInfo.WzysId = rectificationProjectEx.MainId;
                rectificationNoteInfo.note = item.ZgInformationNote;
                Notes.Add(rectificationNoteInfo);
                ZGmeasuredStandardExs.AddRange(item.InspectionDetail.ZGExs.MeasuredStandardExs);
                List<string> ids = new List<string>();
                ids.Add(item.YsDetailId);
                // The delete runs first so that the rectification photos saved under 整改 and the
                // acceptance attachments inserted again below replace whatever was stored under
                // this point id.
                AttachmentBLL.GetInstance().DelectAttachmentByPointIds(ids);
                Dictionary<string, List<string>> keyValuePairs = new Dictionary<string, List<string>>();
                keyValuePairs.Add("整改", item.ZgPhotoList);
                AttachmentBLL.GetInstance().SaveAttachments(keyValuePairs, item.YsDetailId);
                List<AttachmentInfoForConstruct> attachmentInfoForConstructs1 = new List<AttachmentInfoForConstruct>();
                foreach (var z in item.InspectionDetail.Attachments)
                {
                    AttachmentInfoForConstruct attachmentInfoForConstruct = new AttachmentInfoForConstruct();
                    attachmentInfoForConstruct.Id = z.Id;
                    attachmentInfoForConstruct.AttachId = z.AttachId;
                    attachmentInfoForConstruct.PointId = z.PointId;
                    attachmentInfoForConstruct.AttachType = "0";
                    attachmentInfoForConstruct.ImageType = "验收";
                    attachmentInfoForConstructs1.Add(attachmentInfoForConstruct);
                }
                // Acceptance attachments go back with AttachType "0" and ImageType 验收, rebuilt
                // from the copies made in InitDatas.
                AttachmentBLL.GetInstance().InsertAttachments(attachmentInfoForConstructs1);
            }

            // Measurements are checked only after every row's attachments are written; a failure
            // here returns before any note, measurement or state change is saved.
            foreach (var item in ZGmeasuredStandardExs)
            {
                RectificationMeasuredInfo info = new RectificationMeasuredInfo();
                info.Id = item.MeasuredId;
                info.FormLabel = item.MeasuredLabel;
                info.FormValue = item.MeasuredValue;
                // The first pattern decides whether a value is numeric: "12.", "-3.5" and "7"
                // match, while text such as "abc" skips both checks and is saved as typed. The
                // second pattern allows at most four decimals and needs a digit after a dot, so
                // "1.23456" and "12." both get the four-decimals toast.
                if (!string.IsNullOrWhiteSpace(info.FormValue) && Regex.IsMatch(info.FormValue, @"^[+-]?\d+\.?\d*$"))
                {
                    if(!Regex.IsMatch(info.FormValue, @"^[\-\+]?\d+(\.\d{1,4})?$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("整改测量值最多四位小数", false));
                        return;
                    }

                    // The bound is strict: 100000000 passes, while 100000000.5 is rejected with
                    // the range toast.
                    if (Convert.ToDouble(info.FormValue) > 1E+08)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("整改测量值控制大小在0~100000000范围内", false));
                        return;
                    }
                }
                info.Unit = item.MeasuredUnit;
                info.Sort = item.MeasuredSort;
                info.ParentIndex = item.MeasuredIndex;
                info.Rows = item.MeasuredRows;
                info.MainId = item.MeasuredMainId;
                info.Type = "整改";
                info.WzysId = rectificationProjectEx.MainId;
                measuredInfos.Add(info);
            }
            // Saving moves any non-finished project, for example one still 待整改, to 整改中; a project
            // already in that state is left alone.
            if (rectificationProjectEx.State != "整改中")
            {
                materialRectificationBLL.UpdateStateById("整改中", rectificationProjectEx.MainId);
            }
            // Notes and measurements are stored only after every check has passed, and the page is
            // then popped with true.
            rectificationNoteInfoBLL.SaveRectificationNoteInfos(Notes);
            rectificationMeasureInfoBLL.SaveRectificationMeasureInfos(measuredInfos);
            this.Pop(true);
        }
    }
    
}
