/*
 * Drives a paged, filterable list of material-acceptance items and downloads full records for the
 * rows the user checks into local storage. GetMaterialAcceptanceProject builds a list request from
 * the page index, search text and filter lists held in pageModel. GetProjectCallBack then adds the
 * parsed rows to the list, skipping ids already shown, and clears the list first when a search
 * started the request. The IsCompletionRequest flag blocks overlapping list requests, and a search
 * asked during one is remembered in IsSearchPending and replayed when the response arrives.
 * GetDataListHandler requests details for the checked ids, and GetProjectDetailCallBack parses the
 * reply through four helpers that share the saveList, acceptanceCards and wzYsIds fields before
 * saving everything through the business-layer singletons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class GetMaterialAcceptanceProjectViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// Ids of the rows checked for the latest detail request. They are kept in a field so that
        /// GetProjectDetailCallBack can remove the stored acceptance cards for exactly those ids.
        /// </summary>
        private List<string> getMaterialIds;
        private static Com.Caltadex.App.Log.ILogger Logger = Com.Caltadex.App.Log.LoggerFactory.GetLogger(typeof(GetMaterialAcceptanceProjectViewModel));
        /// <summary>
        /// True from the moment a list request is sent until the finally block of its callback
        /// runs. While it is set, DownRefreshItems and GetMaterialAcceptanceProject do nothing, and
        /// SearchHandle defers the search.
        /// </summary>
        private bool IsCompletionRequest;
        /// <summary>Set when a search is asked while a list request is in flight; it runs once that returns.</summary>
        private bool IsSearchPending;
        public MaterialAcceptanceProjectListPageModel pageModel { get; set; }
        public int pageIndex { get; set; }
        /// <summary>
        /// Tells GetProjectCallBack to replace the current rows instead of adding to them. The
        /// callback clears it.
        /// </summary>
        public bool IsSearch;
        /// <summary>
        /// The filter lists start empty so the first request sends empty filters, and page 1 is
        /// requested straight away.
        /// </summary>
        public GetMaterialAcceptanceProjectViewModel()
        {
            pageIndex = 1;
            pageModel = new MaterialAcceptanceProjectListPageModel();
            pageModel.countyCompanyList = new List<string>();
            pageModel.lstYear = new List<string>();
            pageModel.lstBatch = new List<string>();
            pageModel.projectType = new List<string>();
            pageModel.materialType = new List<string>();
            IsSearch = false;
            InitDatas();
        }
        /// <summary>
        /// Loads the next page. It is ignored while a request is in flight, so one pending response
        /// can never advance pageIndex twice.
        /// </summary>
        internal void DownRefreshItems()
        {
            if (IsCompletionRequest)
            {
                return;
            }
            pageIndex++;
            GetMaterialAcceptanceProject();
        }

        /// <summary>
        /// 方法描述：搜索指令
        /// 创建时间：2019/4/1
        /// </summary>
        public SafeCommand SearchCommand
        {
            get
            {
                // Each read returns a new SafeCommand bound to SearchHandle.
                return new SafeCommand(SearchHandle);
            }
        }
        private void SearchHandle(object para)
        {
            // Search text is capped at 50 characters. Longer input shows an alert and sends no
            // request.
            if (FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }
            // A request is already outstanding, so the search is only remembered. The callback's
            // finally block calls SearchHandle again, and the search then uses whatever FilterText
            // holds at that point.
            if (IsCompletionRequest)
            {
                IsSearchPending = true;
                return;
            }
            // IsSearch makes the callback clear the existing rows, and resetting pageIndex to 1
            // restarts paging from the first page.
            IsSearch = true;
            pageIndex = 1;
            InitDatas();
        }


        /// <summary>
        /// 方法描述：完工命令
        /// 创建时间：2019/4/1
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand GetDataListCommand
        {
            get { return new SafeCommand(GetDataListHandler); }
        }

        /// <summary>
        /// Collects the checked rows and asks the server for their full detail, which is handled by
        /// GetProjectDetailCallBack.
        /// </summary>
        private void GetDataListHandler(object para)
        {
            try
            {
                if (CrossConnectivity.Current.IsConnected == false)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }

                // Builds both a comma-joined string and a list of the checked ids. For example,
                // checked rows A and C give "A,C" and [A, C]. A comma goes before every id except
                // the first, which is detected by the list still being empty.
                getMaterialIds = new List<string>();
                string materialIds = "";
                foreach (var item in pageModel.materialAcceptanceList)
                {
                    if (item.IsChecked)
                    {
                        if (getMaterialIds.Count > 0)
                        {
                            materialIds += ",";
                        }

                        getMaterialIds.Add(item.MaterialId);
                        materialIds += item.MaterialId;
                    }
                }
                // When nothing is checked, a toast is shown and the method returns before the
                // modal is pushed, so there is nothing to pop.
                if (getMaterialIds.Count == 0)
                {
                    Com.Caltadex.App.Utils.AppNatureProxy.GetInstance().ToastShow("请选择需要获取的数据", false);
                    return;
                }

                // This modal is popped by GetProjectDetailCallBack, or by the catch below if
                // building or sending the request throws.
                CrossModalViewFactory.Current.PushCustomModal();


                var request = new MaterialDetailRequest();
                request.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
                request.id = materialIds;
                request.ids = getMaterialIds;
                request.Token = Com.Caltadex.App.Utils.SharedPreferencesProxy.GetInstance().GetFunc("Token");
                MaterialAcceptanceHttp.GetInStance().GetMaterialDetail(request, GetProjectDetailCallBack);
            }
            catch (Exception ex)
            {
                // If sending fails, the callback never runs, so the modal is popped here on the
                // main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string errorMsg = $"method:GetMaterialAcceptanceProject, details:ex:{ex.Message} Get project data handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// Hides the empty-state view before asking for data. The callback decides whether to show
        /// it again.
        /// </summary>
        public void InitDatas()
        {
            pageModel.IsShowNullView = false;
            GetMaterialAcceptanceProject();
        }


        /// <summary>
        /// 方法描述：展示拒签或退单页面
        /// 创建时间：2019/4/1
        /// </summary>
        public void ShowRefusalDialog(RelativeLayout relativeLayout, string id)
        {
            // Finds the row by its id and picks the dialog title from the row's state: one title
            // for a returned item, another for a refused one, and an empty title for any other
            // state. The reason text always comes from ReturnReason.
            var ep = pageModel.materialAcceptanceList.FirstOrDefault(x => x.MaterialId == id);

            var types = "";
            if (ep.State == "已退回")
            {
                types = "退回原因";
            }
            if (ep.State == "已拒签")
            {
                types = "拒签原因";
            }

            RefusalView.GetInstance().InitRefusalView(relativeLayout, types, ep.ReturnReason);
        }


        /// <summary>
        /// 方法描述：展示已被锁定信息
        /// 创建时间：2019/4/1
        /// </summary>
        public void ShowLockedDialog(RelativeLayout relativeLayout, string id)
        {
            // Shows who holds the lock and their unit. GetProjectCallBack fills both fields only
            // for rows that the server marks as locked.
            var ep = pageModel.materialAcceptanceList.FirstOrDefault(x => x.MaterialId == id);
            LockedView.GetInstance().InitLockedView(relativeLayout, ep.Acquired, ep.AcquiredUnit);
        }

        /// <summary>
        /// 方法描述：获取工程列表数据
        /// 创建时间：2019/3/21
        /// </summary>
        public void GetMaterialAcceptanceProject()
        {
            // Returns without doing anything while a request is in flight or when pageIndex is
            // below 1.
            if (this.IsCompletionRequest || this.pageIndex < 1)
            {
                return;
            }

            try
            {
                if (CrossConnectivity.Current.IsConnected == false)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }

                // The modal is pushed before the request is sent. The callback's finally block
                // pops it again.
                CrossModalViewFactory.Current.PushCustomModal();

                // The flag is set before sending so that calls made before the response arrives
                // are blocked.
                IsCompletionRequest = true;
                var request = new GetMaterialAcceptanceListRequest();
                request.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
                request.pageIndex = pageIndex.ToString();
                request.searchKey = this.FilterText;
                request.deptLevel = pageModel.countyCompanyList;
                request.year = pageModel.lstYear;
                request.batch = pageModel.lstBatch;
                request.itemType = pageModel.projectType;
                request.materialType = pageModel.materialType;
                // The placeholder label means no date was picked, so an empty string is sent in
                // its place.
                request.startTime = pageModel.StartTime == "请选择" ? string.Empty : pageModel.StartTime;
                request.endTime = pageModel.EndTime == "请选择" ? string.Empty : pageModel.EndTime;

                request.Token = Com.Caltadex.App.Utils.SharedPreferencesProxy.GetInstance().GetFunc("Token");
                MaterialAcceptanceHttp.GetInStance().GetMaterialList(request, GetProjectCallBack);
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string errorMsg = $"method:GetMaterialAcceptanceProject, details:ex:{ex.Message} Get project data handle failed";
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// 方法描述：列表刷新
        /// 创建时间：2019/3/26
        /// </summary>
        private void GetProjectCallBack(JObject responseData, Exception ex)
        {
            // Handles a search response. The old rows are cleared first so that only results for
            // the new search remain.
            if (this.IsSearch)
            {
                pageModel.materialAcceptanceList.Clear();
                IsSearch = false;
                IsCompletionRequest = false;
            }
            try
            {
                // On failure, the message is shown as a toast on the main thread. The empty view
                // is shown only when no rows remain, so pages loaded earlier stay on screen, and
                // the finally block still pops the modal and clears the flag.
                if (ex != null)
                {
                    var message = ex.GetFriendlyTips();
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Com.Caltadex.App.Utils.AppNatureProxy.GetInstance().ToastShow(message, false);
                    });

                    pageModel.IsShowNullView = (pageModel.materialAcceptanceList.Count == 0);
                    return;
                }
                // Each element of the "data" array becomes one list row.
                var lstData = responseData["data"];
                foreach (var itemData in lstData)
                {
                    var item = new MaterialAcceptanceProjectEx();
                    // A row counts as locked only when isLock matches the locked label. A missing
                    // isLock key gives null, which means not locked.
                    item.IsAcquired = itemData["isLock"]?.ToString() == "锁定" ? true : false;

                    if (item.IsAcquired)
                    {
                        item.Acquired = itemData["lockDetail"]["acquireUser"].ToString();
                        item.AcquiredUnit = itemData["lockDetail"]["acquireDept"].ToString();
                        //屏蔽自己
                        if (itemData["lockDetail"]["acquireUserId"].ToString() == Com.Caltadex.App.Utils.SharedPreferencesProxy.GetInstance().GetFunc("Userid"))
                        {
                            // A lock held by the current user, whose acquireUserId equals the
                            // stored Userid, is shown as unlocked. The holder's name and unit are
                            // still filled in.
                            item.IsAcquired = false;
                        }
                    }

                    item.ProjectName = itemData["itemName"].ToString();
                    item.MaterialType = itemData["materialType"].ToString();
                    item.MaterialDescribe = itemData["materialDescription"].ToString();
                    // State and StateExValue both take arrivalState, and both are null when that
                    // key is missing.
                    item.State = itemData["arrivalState"]?.ToString();
                    item.StateExValue = itemData["arrivalState"]?.ToString();
                    item.ReturnReason = itemData["reason"]?.ToString();
                    item.MaterialId = itemData["id"].ToString();
                    // A row whose id is already listed is skipped, so a page that is fetched twice
                    // or overlaps another adds no duplicates. The id list is rebuilt for every
                    // incoming row.
                    if (!pageModel.materialAcceptanceList.Select(x => x.MaterialId).ToList().Contains(item.MaterialId))
                    {
                        pageModel.materialAcceptanceList.Add(item);
                    }
                }

                pageModel.IsShowNullView = (pageModel.materialAcceptanceList?.Count == 0);
            }
            catch (Exception e)
            {
                // A parse failure shows the empty view, logs the error and rethrows. The finally
                // block still runs before the exception leaves the method.
                pageModel.IsShowNullView = true;
                string errorMsg = $"method:GetProjectCallBack, details:ex:{e.Message} Get project call back failed";
                Logger.Logger_Error(new Exception(errorMsg, e));
                throw e;
            }
            finally
            {
                // Order matters here. The flag must be cleared before the pending search is
                // replayed, otherwise SearchHandle would only set IsSearchPending again.
                CrossModalViewFactory.Current.PopCustomModal();
                IsCompletionRequest = false;
                if (IsSearchPending)
                {
                    IsSearchPending = false;
                    SearchHandle(null);
                }
            }
        }


        /// <summary>
        /// Stores the detail reply locally. InitAcceptanceCardInfos must run after
        /// AcceptanceCardInfoData because it reads wzYsIds and adds to the acceptanceCards and
        /// saveList fields that AcceptanceCardInfoData has just set.
        /// </summary>
        private void GetProjectDetailCallBack(JObject responseData, Exception ex)
        {
            try
            {
                if (ex != null)
                {
                    var message = ex.GetFriendlyTips();
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        Com.Caltadex.App.Utils.AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    pageModel.IsShowNullView = (pageModel.materialAcceptanceList.Count == 0);
                    return;
                }
                //检查卡
                List<MaterialAcceptanceProject> materialAcceptanceProjects = InitMaterialAcceptanceProject(responseData);
                // Replaces the saveList, acceptanceCards and wzYsIds fields with data built from
                // data.cheList.
                AcceptanceCardInfoData(responseData);
                List<ArrivalAcceptanceForm> arrivalAcceptanceForms = InitArrivalAcceptanceFormData(responseData);

                InitAcceptanceCardInfos(responseData);
                materialBLL.SaveMaterialAcceptanceProjects(materialAcceptanceProjects);

                // Every picture listed under each check item's ysPictureList gets its own
                // attachment record, with a new id, AttachType "0" and status Add.
                foreach (var itemData in responseData["data"]["cheList"])
                {
                    foreach (var item in itemData["checkProjectList"].ToList())
                    {
                        foreach (var itemYs in item["ysPictureList"].ToList())
                        {
                            var entity = new AttachmentInfoForConstruct();
                            entity.Id = System.Guid.NewGuid().ToString("N");
                            entity.AttachId = itemYs["fileId"].ToString();
                            entity.AttachType = "0";
                            entity.Status = AttachmentStateEnum.Add;

                            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(entity);
                        }
                    }
                }

                // Removes the stored cards for the requested ids, then adds the freshly built
                // cards, their standards and the arrival forms.
                acceptanceCardInfoBLL.DelAcceptanceCard(getMaterialIds);
                acceptanceCardInfoBLL.AddAcceptanceCard(acceptanceCards);
                acceptanceCardInfoBLL.SaveData(saveList);
                arrivalAcceptanceFormBLL.SaveForm(arrivalAcceptanceForms);
                // Reached only when every save above has completed without throwing.
                Pop();
            }
            catch (Exception ex2)
            {
                // Any failure while parsing or saving is logged, the modal is popped on the main
                // thread, and the exception message is shown in an alert.
                string errorMsg = $"method:GetProjectCallBack, details:ex:{ex2.Message} Get project call back failed";
                Logger.Logger_Error(new Exception(errorMsg, ex2));
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(new DisplayToastOptionModel(ex2.Message, false));
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// Maps each element of data.result to a project entity, using the item's id as both MainId
        /// and MaterialId. Values are read with plain ToString, so a missing key throws, and the
        /// caller's catch reports the error.
        /// </summary>
        private List<MaterialAcceptanceProject> InitMaterialAcceptanceProject(JObject responseData)
        {
            var materialAcceptanceProjects = new List<MaterialAcceptanceProject>();
            //接收材料列表
            var datas = responseData["data"]["result"];
            foreach (var itemData in datas)
            {
                MaterialAcceptanceProject entity = new MaterialAcceptanceProject();
                entity.ContractCode = itemData["contractCode"].ToString();
                entity.PurchaseOrder = itemData["purchaseCode"].ToString();
                entity.SupplyPlanCode = itemData["supplyPlanCode"].ToString();
                entity.ArrivalAcceptanceCode = itemData["arrivalCode"].ToString();
                entity.City = itemData["fdMunicipalCompanyId"].ToString();
                entity.County = itemData["fdCountyCompanyId"].ToString();
                entity.ProjectName = itemData["itemName"].ToString();
                entity.ProjectCode = itemData["itemCode"].ToString();
                entity.MaterialType = itemData["materialType"].ToString();
                entity.Unit = itemData["measurementUnit"].ToString();
                entity.MaterialCode = itemData["materialCode"].ToString();
                entity.MaterialDescribe = itemData["materialDescription"].ToString();
                entity.Supplier = itemData["supplyName"].ToString();
                entity.SupplierContacts = itemData["supplyOr"].ToString();
                entity.SupplierContactsTel = itemData["supplyPhone"].ToString();
                entity.ContractNumber = itemData["contractCount"].ToString();
                entity.ShipmentNumber = itemData["shipmentCount"].ToString();
                entity.DeliveryTime = itemData["shipmentStartTimeStr"].ToString();
                entity.ArrivalTime = itemData["shipmentEndTimeStr"].ToString();
                entity.State = itemData["arrivalState"].ToString();
                entity.MainId = itemData["id"].ToString();
                entity.MaterialId = itemData["id"].ToString();
                entity.RefuseReason = itemData["reason"].ToString();
                materialAcceptanceProjects.Add(entity);
            }
            return materialAcceptanceProjects;
        }

        /// <summary>
        /// Builds one acceptance card per data.cheList entry and collects the template standards
        /// for that card's material type, filled in with the server's results wherever a check item
        /// matches.
        /// </summary>
        void AcceptanceCardInfoData(JObject responseData)
        {
            //检查卡
            var items = responseData["data"]["cheList"];
            var saveList = new List<AcceptanceStandardEx>();
            var acceptanceCards = new List<AcceptanceCardInfo>();
            // Cleared so that ids from an earlier download do not stop InitAcceptanceCardInfos
            // from adding default cards.
            this.wzYsIds.Clear();
            foreach (var item in items)
            {
                // An empty sort value becomes 0 and "3" becomes 3, but a non-numeric value makes
                // int.Parse throw. Code and MaterialCode both take acceptStandCode.
                var acceptanceCard = new AcceptanceCardInfo()
                {
                    Id = item["id"].ToString(),
                    Sort = int.Parse(string.IsNullOrEmpty(item["sort"].ToString()) ? "0" : item["sort"].ToString()),
                    Code = item["acceptStandCode"].ToString(),
                    MaterialCode = item["acceptStandCode"].ToString(),
                    MaterialType = item["materialType"].ToString(),
                    Manufacturer = item["manufacturer"].ToString(),
                    Model = item["deviceModel"].ToString(),
                    Number = item["deviceCode"].ToString(),
                    ReciveCount = item["reciveCount"].ToString(),
                    SampleCount = item["sampleCount"].ToString(),
                    TestCount = item["testCount"].ToString(),
                    UnqualifCount = item["unqualifCount"].ToString(),
                    MaterialId = item["wzYsId"].ToString()
                };

                this.wzYsIds.Add(item["wzYsId"].ToString());
                acceptanceCards.Add(acceptanceCard);

                // Produces the template standards for this card's material type and id. The loop
                // below writes server results into the matching entries.
                var acceptanceStandardExs = acceptanceCardInfoBLL.InitData(acceptanceCard.MaterialType, acceptanceCard.Id);
                foreach (var item2 in item["checkProjectList"])
                {
                    var checkProjectModel = new CheckProjectModel()
                    {
                        wzYsId = item2["wzYsId"].ToString(),
                        wzYskId = item2["wzYskId"].ToString(),
                        checkName = item2["checkName"].ToString(),
                        content = item2["content"].ToString(),
                        standard = item2["standard"].ToString(),
                        ysMeasuredValue = item2["ysMeasuredValue"].ToString(),
                        result = item2["result"].ToString(),
                        ysPicture = item2["ysPicture"].ToString(),
                        existingProblems = item2["existingProblems"].ToString(),
                        explains = item2["explains"].ToString()
                    };
                    // A check item matches a template entry when its checkName equals
                    // AcceptanceSubject and its content equals AcceptanceContent, and then an
                    // inspection standard whose InspectionLabel equals the item's standard. Any
                    // miss gives null, and that check item is skipped.
                    var inspectionStandardEx = acceptanceStandardExs.FirstOrDefault(x => x.AcceptanceSubject == checkProjectModel.checkName && x.AcceptanceContent == checkProjectModel.content)?.InspectionStandardExs?.FirstOrDefault(x => x.InspectionLabel == checkProjectModel.standard);
                    if (inspectionStandardEx != null)
                    {
                        inspectionStandardEx.InspectionResults = checkProjectModel.result;
                        inspectionStandardEx.InspectionProblems = checkProjectModel.existingProblems;

                        // ysPicture and ysMeasuredValue hold JSON arrays as strings and are parsed
                        // with JArray.Parse, so text that is not an array throws.
                        inspectionStandardEx.Attachments = acceptanceCardInfoBLL.GetAttachmetnsByJToken(JArray.Parse(item2["ysPicture"].ToString()), inspectionStandardEx.InspectionId);
                        inspectionStandardEx.MeasuredStandardExs = acceptanceCardInfoBLL.GetMeasuredsByJObject(JArray.Parse(item2["ysMeasuredValue"].ToString()), inspectionStandardEx.InspectionId);
                    }
                }
                // The whole template list is kept, including entries that no check item matched.
                saveList.AddRange(acceptanceStandardExs);
            }
            // Assigning these fields drops the lists from any earlier download.
            this.saveList = saveList;
            this.acceptanceCards = acceptanceCards;
        }
        /// <summary>
        /// Builds one arrival acceptance form per data.result element, with fixed display labels
        /// and the item id used for MainId, MaterialId and ArrivalAcceptanceId. Values are read
        /// through ?. so a missing key leaves the field null instead of throwing.
        /// </summary>
        public List<ArrivalAcceptanceForm> InitArrivalAcceptanceFormData(JObject responseData)
        {
            var arrivalAcceptanceForms = new List<ArrivalAcceptanceForm>();
            //物料到货验收单
            var items = responseData["data"]["result"];
            foreach (var item in items)
            {
                var arrivalAcceptanceForm = new ArrivalAcceptanceForm()
                {
                    MaterialIdLabel = "物料Id",
                    ArrivalAcceptanceIdLabel = "物资到货验收单Id",
                    MaterialDescribeLabel = "物料描述",
                    UnitLabel = "计量单位",
                    ContractNumberLabel = "合同数量",
                    ShipmentNumberLabel = "发货数量",
                    ExchangeNumberLabel = "换货数量",
                    ActualArrivalNumberLabel = "实际到货数量",
                    ActualArrivalTimeLabel = "实际到货期",
                    ConsigneeLabel = "收货人",
                    ConsigneeTelLabel = "收货人电话",
                    DeliveryPlaceLabel = "交货地点",
                    PackagesNumberLabel = "包装件数",
                    SpecificationsLabel = "规格",
                    RemarksLabel = "备注",
                    MaterialCompanyLabel = "物资公司(签字)",
                    ReceiverOfProjectUnitLabel = "项目单位接收人(签字)",
                    SupplierDelivererLabel = "供应商交付人(签字)",
                    SupervisorUnitLabel = "监理单位(签字)",
                    ConstructionUnitLabel = "施工单位(签字)",
                    MainId = item["id"].ToString(),
                    MaterialId = item["id"].ToString(),
                    ArrivalAcceptanceId = item["id"].ToString(),
                    MaterialDescribe = item["materialDescription"]?.ToString(),
                    Unit = item["measurementUnit"]?.ToString(),
                    ContractNumber = item["contractCount"]?.ToString(),
                    ShipmentNumber = item["shipmentCount"]?.ToString(),
                    ExchangeNumber = item["changeCount"]?.ToString(),
                    ActualArrivalNumber = item["actualArrivalCount"]?.ToString(),
                    ActualArrivalTime = item["actualReciveCountStr"]?.ToString(),
                    Consignee = item["consignee"]?.ToString(),
                    ConsigneeTel = item["consigneePhone"]?.ToString(),
                    DeliveryPlace = item["consigneePlace"]?.ToString(),
                    PackagesNumber = item["packagesNum"]?.ToString(),
                    Specifications = item["specs"]?.ToString(),
                    Remarks = item["remarks"]?.ToString(),
                    MaterialCompany = item["wzSign"]?.ToString(),
                    ReceiverOfProjectUnit = item["xmdwSign"]?.ToString(),
                    SupplierDeliverer = item["supplySign"]?.ToString(),
                    SupervisorUnit = item["jlSign"]?.ToString(),
                    ConstructionUnit = item["sgSign"]?.ToString(),
                    ConstructionUnitSignTime = item["sgSignTime"]?.ToString(),
                    MaterialCompanySignTime = item["wzSignTime"]?.ToString(),
                    ReceiverOfProjectUnitSignTime = item["xmdwSignTime"]?.ToString(),
                    SupplierDelivererSignTime = item["supplySignTime"]?.ToString(),
                    SupervisorUnitSignTime = item["jlSignTime"]?.ToString(),
                    MaterialType = item["materialType"]?.ToString(),
                };
                arrivalAcceptanceForms.Add(arrivalAcceptanceForm);
            }
            return arrivalAcceptanceForms;
        }

        /// <summary>
        /// Adds a default card for each data.result item whose material type is not the "other"
        /// category and whose id got no card from cheList. Each default card has a new Guid id,
        /// Code "0001", and an empty model and number. The template standards for the card's type
        /// are added to saveList.
        /// </summary>
        private void InitAcceptanceCardInfos(JObject responseData)
        {
            //检查卡
            var items = responseData["data"]["result"];

            foreach (var item in items)
            {
                if (item["materialType"]?.ToString() != "其他类别" && !wzYsIds.Contains(item["id"].ToString()))
                {
                    var acceptanceCardInfo = new AcceptanceCardInfo();
                    acceptanceCardInfo.Id = System.Guid.NewGuid().ToString("N");
                    acceptanceCardInfo.Sort = 0;
                    acceptanceCardInfo.MaterialCode = item["materialCode"].ToString();
                    acceptanceCardInfo.MaterialId = item["id"].ToString();
                    acceptanceCardInfo.MaterialType = item["materialType"].ToString();
                    acceptanceCardInfo.Code = "0001";
                    acceptanceCardInfo.Number = "";
                    acceptanceCardInfo.Model = "";
                    // The supplier name is used as the manufacturer only for material types listed
                    // in DeviceTypes; for all other types the manufacturer is left empty.
                    acceptanceCardInfo.Manufacturer = MaterialCategoryConsts.DeviceTypes.Contains(item["materialType"]?.ToString()) ? item["supplyName"].ToString() : "";

                    acceptanceCards.Add(acceptanceCardInfo);
                    saveList.AddRange(acceptanceCardInfoBLL.InitData(item["materialType"].ToString(), acceptanceCardInfo.Id));
                }
            }
        }
        /// <summary>
        /// Business-layer singletons, fetched when the view model is constructed, that save the
        /// parsed detail data.
        /// </summary>
        private IMaterialAcceptanceProjectBLL materialBLL = MaterialAcceptanceProjectBLL.GetInstance();
        private IAcceptanceCardInfoBLL acceptanceCardInfoBLL = AcceptanceCardInfoBLL.GetInstance();
        private IArrivalAcceptanceFormBLL arrivalAcceptanceFormBLL = ArrivalAcceptanceFormBLL.GetInstance();
        /// <summary>
        /// Standards and cards shared between AcceptanceCardInfoData, InitAcceptanceCardInfos and
        /// the saves in GetProjectDetailCallBack.
        /// </summary>
        private List<AcceptanceStandardEx> saveList = new List<AcceptanceStandardEx>();
        private List<AcceptanceCardInfo> acceptanceCards = new List<AcceptanceCardInfo>();
        /// <summary>
        /// Ids from cheList that already have a card. InitAcceptanceCardInfos uses them to avoid
        /// adding a second card for the same id.
        /// </summary>
        private List<string> wzYsIds = new List<string>();
    }
}
