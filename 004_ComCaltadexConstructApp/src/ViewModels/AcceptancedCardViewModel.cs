/*
 * Loads one acceptance card from the server by id and shows it as a paged view. Page 0 holds the
 * basic material or device fields, and each later page holds all check projects that share one
 * subject. InitData resets the paging state and sends the request; GetDataBack turns the JSON into
 * AcceptanceStandardEx groups and records each picture locally for download. InitBaseData then
 * builds the two dictionaries that map a page index to a title and a title to its group.
 * UpperHandler and LowerHandler move ShowIndex and call InitView, which sets Title and asks the
 * page to redraw non-basic pages, while tapping a network picture downloads it and reports the
 * outcome through the tap's callback.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using JaltaTor.Common.Models.RequestModels.SuppliesQuery;
using JaltaTor.Common.Models.PageModels.PoModels.SuppliesQuery;
using Com.Caltadex.ConstructApp.HttpClients;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Utils;
using System.IO;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class AcceptancedCardViewModel : BaseViewModels
    {
        #region BLL接口

        /// <summary>
        /// Business-logic singletons fetched through GetInstance when the view model is created.
        /// </summary>
        IAcceptanceCardInfoBLL acceptanceCardInfoBLL = AcceptanceCardInfoBLL.GetInstance();
        IMaterialAcceptanceProjectBLL materialBLL = MaterialAcceptanceProjectBLL.GetInstance();
        #endregion BLL接口

        #region MODEL
        /// <summary>
        /// Basic-info values filled by GetDataBack from materialCheckCardModel and shown in full by
        /// the Show* alerts; not the same member as the Detail property below.
        /// </summary>
        public AcceptancedCardDetail detail { get; set; }
        public AcceptanceCardInfo _acceptancecardinfo;
        public AcceptanceCardInfo acceptanceCardInfo
        {
            get
            {
                return _acceptancecardinfo;
            }
            set
            {
                _acceptancecardinfo = value;
                OnPropertyChanged("acceptancecardinfo");
            }
        }
        private MaterialAcceptanceProject _detail;

        /// <summary>
        /// Holds a MaterialAcceptanceProject, a different type from the lower-case detail field,
        /// and raises "Detail" on change so bindings refresh.
        /// </summary>
        public MaterialAcceptanceProject Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                OnPropertyChanged("Detail");
            }
        }
        #endregion MODEL

        /// <summary>
        /// Page resolved through BeanFactory in the constructor; InitView hands it the group to
        /// draw for each non-basic page.
        /// </summary>
        private AcceptancedCardPage page;

        /// <summary>
        /// Each key is the subject, then its position, "/" and the page total, e.g. "A2/3", so a
        /// key is also the exact title text shown for that page.
        /// </summary>
        public Dictionary<string, List<AcceptanceStandardEx>> acceptanceExDic;//key--文本，value--数据
        /// <summary>
        /// Index 0 is the basic info page; indices 1 to n point at the keys of acceptanceExDic in
        /// the order the subjects first appear.
        /// </summary>
        public Dictionary<int, string> titleDic;//key--index ,value--title
        /// <summary>
        /// Raw acceptType from the response; the IsBaseUi setter compares it for exact equality
        /// with the two type words to pick which basic block is visible.
        /// </summary>
        public string acceptType;
        private bool isBaseUi = true;

        #region 绑定属性
        //是否显示设备UI
        private bool isShowSb = false;
        //是否显示材料UI
        private bool isShowCl = false;
        /// <summary>
        /// Setting this also recomputes IsShowSb and IsShowCl from showIndex, so it has to be
        /// assigned after ShowIndex is updated, as InitData and both page handlers do.
        /// </summary>
        public bool IsBaseUi
        {
            get
            {
                return isBaseUi;
            }
            set
            {
                isBaseUi = value;
                // On the basic page only the block matching acceptType is shown; off it both
                // blocks are hidden.
                IsShowSb = isBaseUi ? (acceptType == "设备") : false;
                IsShowCl = isBaseUi ? (acceptType == "材料") : false;
                OnPropertyChanged("IsBaseUi");
                // Any page past the first hides both basic blocks even when true is assigned, so
                // the visibility follows showIndex rather than the value passed in.
                if (showIndex > 0)
                {
                    IsShowSb = false;
                    IsShowCl = false;
                }
            }
        }

        private bool showLower = true;
        /// <summary>
        /// Drives the visibility of the next-page control; LowerHandler clears it on the last page
        /// and UpperHandler sets it again.
        /// </summary>
        public bool ShowLower
        {
            get
            {
                return showLower;
            }
            set
            {
                showLower = value;
                OnPropertyChanged("ShowLower");

            }
        }

        public bool IsShowSb
        {
            get
            {
                return isShowSb;
            }
            set
            {
                isShowSb = value;
                OnPropertyChanged("IsShowSb");
            }
        }

        public bool IsShowCl
        {
            get
            {
                return isShowCl;
            }
            set
            {
                isShowCl = value;
                OnPropertyChanged("IsShowCl");
            }
        }

        private int showIndex = 0;
        /// <summary>
        /// Current page position, from 0 for basic info up to titleDic.Count - 1; InitView looks up
        /// Title with it.
        /// </summary>
        public int ShowIndex
        {
            get
            {
                return showIndex;
            }
            set
            {
                showIndex = value;
                OnPropertyChanged("ShowIndex");
            }

        }

        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        #endregion 绑定属性

        #region 绑定Command
        /// <summary>
        /// 完成验收Command
        /// </summary>
        public SafeCommand FinishCommand
        {
            // Each read of the property builds a new SafeCommand around the handler.
            get { return new SafeCommand(FinishHandle); }
        }
      
        /// <summary>
        /// 上一页Command
        /// </summary>
        public SafeCommand UpperCommand
        {
            get { return new SafeCommand(UpperHandler); }
        }

        /// <summary>
        /// Steps one page back; on page 0 it returns at once, so nothing changes.
        /// </summary>
        private void UpperHandler(object para)
        {
            if (showIndex > 0)
            {
                ShowIndex--;  //递减当前图集序号
            }
            else
            {
                return;
            }
            // After a step back there is always at least the page just left ahead, so the next
            // control is shown again.
            ShowLower = true;
            if (showIndex == 0)
            {
                // Returning to page 0 restores the basic block through the IsBaseUi setter, and
                // InitView then only updates Title without redrawing.
                IsBaseUi = true;
            }
            else
            {
                IsBaseUi = false;
            }
            InitView();
        }


        /// <summary>
        /// 下一页Command
        /// </summary>
        public SafeCommand LowerCommand
        {
            get { return new SafeCommand(LowerHandler); }
        }
        /// <summary>
        /// Steps one page forward, marks the view as non-basic and redraws the group for the new
        /// title; on the last page it returns without changes.
        /// </summary>
        private void LowerHandler(object para)
        {
            // The last valid index is titleDic.Count - 1, so the step stops there and Title lookup
            // in InitView always finds a key.
            if (showIndex < titleDic.Count - 1)
            {
                ShowIndex++;  //递增当前图集序号
            }
            else
            {
                return;
            }
            IsBaseUi = false;
            // titleDic has one more entry than acceptanceExDic, so the last index equals
            // acceptanceExDic.Count; with two subjects the pages are 0, 1 and 2, and reaching 2
            // hides the next control.
            if (showIndex == acceptanceExDic.Count)
            {
                ShowLower = false;
            }
            else
            {
                ShowLower = true;
            }
            InitView();
        }
        #endregion 绑定Command

        #region 加载方法
        /// <summary>
        /// Requires AcceptancedCardPage to be resolvable from BeanFactory; the dictionary is
        /// created here so InitData can clear it on every load.
        /// </summary>
        public AcceptancedCardViewModel()//构造函数
        {
            page = BeanFactory.Instance().GetBean<AcceptancedCardPage>(typeof(AcceptancedCardPage));
            detail = new AcceptancedCardDetail();
            acceptanceExDic = new Dictionary<string, List<AcceptanceStandardEx>>();
            // acceptType is still null at this point, so both basic blocks start hidden until data
            // arrives.
            IsBaseUi = true;
        }
        #endregion 加载方法

        #region 数据初始化
        public void InitData(string id)
        {
            // A new card always starts on the basic info page with the next button shown.
            ShowIndex = 0;
            IsBaseUi = true;
            ShowLower = true;
            // titleDic and acceptanceExDic are both rebuilt per load, so InitBaseData counts
            // from the start for each card.
            acceptanceExDic.Clear();
            // Only the basic info entry exists until InitBaseData appends the subject pages and
            // rewrites this title with the page total.
            titleDic = new Dictionary<int, string>{
                { 0,"基本信息"}
            };
            RequestData(id);
        }

        /// <summary>
        /// Shows a loading modal and sends the card request with the stored token and device info;
        /// GetDataBack closes the modal on both the error and the success path.
        /// </summary>
        private void RequestData(string id)
        {
            var cross = Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current;
            cross.PushCustomModal("加载中...", 160, 100);

            AcceptanceStandardCardRequest request = new AcceptanceStandardCardRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.ID = id;
            // The reply arrives asynchronously through GetDataBack.
            ArrivalAcceptanceManageHttp.GetInStance().AcceptanceStandardCardRequest(request, GetDataBack);
        }

        private void GetDataBack(JObject responseData, Exception ex)
        {
            // On failure the modal is closed, a friendly message built from the exception is
            // toasted on the main thread, and the card keeps only the basic page that InitData set
            // up.
            if (ex != null)
            {
                Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();
                var message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
                return;

            }
            #region 组装数据
            // Expects data to hold materialCheckCardModel and checkProjectList; a JObject indexer
            // returns null for a missing key, so a missing field fails at its later ToString or
            // ToList call.
            var data = responseData["data"];
            List<AcceptanceStandardEx> acceptancesList = new List<AcceptanceStandardEx>();

            acceptancesList.Clear();

            var materialCheckCardModel = data["materialCheckCardModel"];

            var checkProjectList = data["checkProjectList"].ToList();

                acceptType = materialCheckCardModel["acceptType"].ToString();
                // Contains is used here, so a type string holding both words fills both field
                // sets, and the device branch runs last and decides the visibility flags.
                if (acceptType.Contains("材料"))
                {
                    IsShowCl = true;
                    IsShowSb = false;
                    detail.ReciveCount = materialCheckCardModel["reciveCount"].ToString();
                    detail.SampleCount = materialCheckCardModel["sampleCount"].ToString();
                    detail.TestCount = materialCheckCardModel["testCount"].ToString();
                    detail.UnqualifCount = materialCheckCardModel["unqualifCount"].ToString();

                }
                if (acceptType.Contains("设备"))
                {
                    IsShowCl = false;
                    IsShowSb = true;
                    detail.Manufacturer = materialCheckCardModel["manufacturer"].ToString();
                    detail.Model = materialCheckCardModel["deviceModel"].ToString();
                    detail.Number = materialCheckCardModel["deviceCode"].ToString();
                }

                // Each check project becomes one AcceptanceStandardEx that holds exactly one
                // InspectionStandardEx with its pictures and measured values.
                foreach (var checkProject in checkProjectList)
                {
  
                    ObservableCollection<InspectionStandardEx> inspectionStandardExs = new ObservableCollection<InspectionStandardEx>();
                    inspectionStandardExs.Clear();

                    AcceptanceStandardEx acceptanceStandardEx = new AcceptanceStandardEx();
                    InspectionStandardEx inspectionStandardEx = new InspectionStandardEx();

                    acceptanceStandardEx.AcceptanceSubject = checkProject["checkName"].ToString();
                    acceptanceStandardEx.AcceptanceContent = checkProject["content"].ToString();
                    inspectionStandardEx.InspectionLabel = checkProject["standard"].ToString();
                    inspectionStandardEx.InspectionResults = checkProject["result"].ToString();
                    inspectionStandardEx.InspectionProblems = checkProject["existingProblems"].ToString();
                    List<AttachmentInfo> attachmentInfos = new List<AttachmentInfo>();
                    attachmentInfos.Clear();
                    foreach (var ysPicturelist in checkProject["ysPictureList"])
                    {
                        AttachmentInfo attachmentInfo = new AttachmentInfo();
                        attachmentInfo.AttachId = ysPicturelist["fileId"].ToString();
                        attachmentInfo.Id = ysPicturelist["fileId"].ToString();
                        attachmentInfo.AttachType = ysPicturelist["fileName"].ToString();
                        attachmentInfos.Add(attachmentInfo);

                        // A picture id not yet in the local table is recorded with DOWNLOAD status
                        // and AttachType "0"; rows that already exist are left as they are, so
                        // reloading adds no duplicates.
                        var list = AttachmentInfoForConstructoDao.Instance.GetByColumnValue("Id", attachmentInfo.Id);
                        if (list.Count == 0)
                        {
                            AttachmentInfoForConstruct attachment = new AttachmentInfoForConstruct();
                            attachment.Id = ysPicturelist["fileId"].ToString();
                            attachment.AttachId = ysPicturelist["fileId"].ToString();
                            attachment.AttachType = "0";
                            attachment.Status = AttachmentStateEnum.DOWNLOAD;
                            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachment);
                        }
                    }
                    ObservableCollection<MeasuredStandardEx> measuredStandardExs = new ObservableCollection<MeasuredStandardEx>();
                    measuredStandardExs.Clear();

                    foreach (var ysMeasuredValuelist in checkProject["ysMeasuredValueList"].ToList())
                    {
                        MeasuredStandardEx measuredStandardEx = new MeasuredStandardEx();

                        measuredStandardEx.MeasuredId = ysMeasuredValuelist["measuredId"].ToString();
                        measuredStandardEx.MeasuredMainId = ysMeasuredValuelist["measuredMainId"].ToString();
                        // int.Parse throws FormatException if measuredIndex, measuredSort or
                        // measuredRows is not a plain integer, which stops the card from being
                        // built.
                        measuredStandardEx.MeasuredIndex = int.Parse(ysMeasuredValuelist["measuredIndex"].ToString());
                        measuredStandardEx.MeasuredSort = int.Parse(ysMeasuredValuelist["measuredSort"].ToString());
                        measuredStandardEx.MeasuredRows = int.Parse(ysMeasuredValuelist["measuredRows"].ToString());
                        measuredStandardEx.MeasuredUnit = ysMeasuredValuelist["measuredUnit"].ToString();
                        measuredStandardEx.MeasuredLabel = ysMeasuredValuelist["measuredContent"].ToString();
                        measuredStandardEx.MeasuredValue = ysMeasuredValuelist["measuredValue"].ToString();

                        measuredStandardExs.Add(measuredStandardEx);
                    }
                    inspectionStandardEx.Attachments = attachmentInfos;
                    inspectionStandardEx.MeasuredStandardExs = measuredStandardExs;

                    inspectionStandardExs.Add(inspectionStandardEx);
                    acceptanceStandardEx.InspectionStandardExs = inspectionStandardExs;

                    acceptancesList.Add(acceptanceStandardEx);
                }

                #endregion 组装数据

                // Grouping must run before InitView so that titleDic[0] already carries the page
                // total when Title is set.
                InitBaseData(acceptancesList);
                InitView();
                // The loading modal closes only after the pages and the title are ready.
                Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();
        }

        /// <summary>
        /// Groups the projects by subject and appends one page per distinct subject to both
        /// dictionaries; it relies on InitData having cleared acceptanceExDic and reset titleDic
        /// beforehand.
        /// </summary>
        private void InitBaseData(List<AcceptanceStandardEx> acceptancesList)
        {
            List<string> titleList = new List<string>();//title的文本key

            // Distinct subjects are kept in first-seen order, and that order fixes the page order.
            foreach (AcceptanceStandardEx ae in acceptancesList)//取出不同的title的文本key
            {
                if (!titleList.Contains(ae.AcceptanceSubject))
                {
                    titleList.Add(ae.AcceptanceSubject);
                }
            }
            foreach (string item in titleList)
            {
                // The number shown is the 1-based page position: for subjects A, B, A the loop
                // gives A index 2 and B index 3 with size 3, producing the keys "A2/3" and "B3/3".
                var index = acceptanceExDic.Count + 2;//序号从基本信息之后开始
                var size = titleList.Count + 1;
                // Each group holds every project with that subject, so in the example above the
                // "A2/3" key gets both A entries.
                var value = acceptancesList.Where(x => x.AcceptanceSubject == item).ToList();
                acceptanceExDic.Add(item + index + @"/" + size, value);

                // The index is the count after the Add, so the first subject lands at 1 and the
                // second at 2, matching the steps of ShowIndex.
                titleDic.Add(acceptanceExDic.Count,item+ index + @"/" + size);
            }
            // Rewrites page 0 with the same total, giving "基本信息1/3" in the example above, or
            // "基本信息1/1" when there are no projects.
            titleDic[0] = @"基本信息1/" + (titleList.Count + 1);//重置基本信息

        }
        /// <summary>
        /// Title doubles as the acceptanceExDic key; the lookup works because InitBaseData builds
        /// each title and its key from the same string.
        /// </summary>
        private void InitView()
        {
            Title = titleDic[showIndex];
            if (!IsBaseUi)//基础的信息画面不重画，其他的是加载过来的
            {
                page.InitView(acceptanceExDic[Title]);//重新画reportdetail
            }
        }
        #endregion 数据初始化

        #region 网络图片点击触发
        /// <summary>
        /// 网络图片单击Command
        /// </summary>
        public SafeCommand GetPicFromNetworkCommand
        {
            get { return new SafeCommand(GetPicFromNetworkHandle); }
        }

        /// <summary>
        /// The tap parameter and path are kept between the tap and DownloadAttachBack; a second tap
        /// before the first reply overwrites both, so the callback reports against the latest tap.
        /// </summary>
        private GetPicFromNetworkPara getPicFromNewworkPara;

        private string imagefilePath;

        /// <summary>
        /// 网络图片单击事件
        /// </summary>
        /// <param name="para"></param>
        private void GetPicFromNetworkHandle(Object para)
        {
            //检验填写项目图片点击触发

            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            // The cast above requires para to be a GetPicFromNetworkPara; a null para passes the
            // cast and then fails here when FilePath is read.
            imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment id is the file name without folder or extension, e.g. "abc" from a
            // path ending in "abc.jpg".
            AttachRequstModel attachRequest = new AttachRequstModel { AttachId = System.IO.Path.GetFileNameWithoutExtension(imagefilePath) };
            List<string> ids = new List<string>();
            foreach (AttachmentInfoForConstruct att in AttachmentInfoForConstructoDao.Instance.GetListByAttachId(attachRequest.AttachId))
            {
                ids.Add(att.Id);
            }

            DownloadAttach(attachRequest.AttachId);

        }
        #endregion 网络图片点击触发

        #region 网络图片点击处理
        /// <summary>
        /// Shows a download modal and requests the attachment by id; DownloadAttachBack closes the
        /// modal again.
        /// </summary>
        private void DownloadAttach(string id)
        {

            var cross = Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current;
            cross.PushCustomModal("下载中...", 160, 100);

            DownloadAttachRequst downloadAttachRequst = new DownloadAttachRequst()
            {
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Id = id,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };

            AttachmentHttp.GetInStance().DownloadAttach(downloadAttachRequst, DownloadAttachBack);

        }

        /// <summary>
        /// 检验填写项目图片点击触发,附件下载接口回调（npost无返回值）
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // The modal is closed first, so it goes away whether the download succeeded or failed.
            Com.Caltadex.App.CrossModal.CrossModalViewFactory.Current.PopCustomModal();

            // The tap's callback learns success from whether ex is null, and it receives the path
            // that was stored at tap time.
            getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            //每下载一张图片回调一次

            if (ex == null)//只有下载成功才继续执行赋值操作
            {
                #region 根据请求参数获取报检信息
                // On success the response is expected to carry data.attachId, which is then looked
                // up through AttachmentBLL.
                var dataJToken = responseData["data"];
                var attachId = dataJToken["attachId"].ToString();//附件id
                var attach = AttachmentBLL.GetInstance().GetAttachmentsById(attachId);
                List<AttachmentInfoForConstruct> finshAttachs = new List<AttachmentInfoForConstruct>();
                finshAttachs.Add(attach);
                #endregion 根据请求参数获取报检信息
            }
        }
        #endregion 网络图片点击处理

        #region 显示漏斗具体内容点击事件
        public SafeCommand ShowManufacturerCommand
        {
            get
            {
                return new SafeCommand(ShowManufacturerHandler);
            }
        }

        private void ShowManufacturerHandler(object para)
        {
            // The task returned by DisplayAlert is not awaited, so the handler returns as soon as
            // the alert is requested.
            Application.Current.MainPage.DisplayAlert("生产厂家",detail.Manufacturer, "确定");
        }

        /// <summary>
        /// 显示设备型号具体内容点击事件
        /// </summary>
        public SafeCommand ShowModelCommand
        {
            get { return new SafeCommand(ShowModelHandler); }
        }
        private void ShowModelHandler(object para)
        {
            Application.Current.MainPage.DisplayAlert("设备型号", detail.Model, "确定");
        }

        /// <summary>
        /// 显示设备编号具体内容点击事件
        /// </summary>
        public SafeCommand ShowNumberCommand
        {
            get { return new SafeCommand(ShowNumberHandler); }
        }
        private void ShowNumberHandler(object para)
        {

            Application.Current.MainPage.DisplayAlert("设备编号", detail.Number, "确定");

        }
        #endregion 显示漏斗具体内容点击事件

    }
}
