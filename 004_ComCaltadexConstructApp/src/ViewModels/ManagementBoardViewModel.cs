/*
 * Drives one level of a drill-down management board (provincial, municipal or county, picked by
 * the page type string) from a set of filters. The constructor either renders a response the page
 * already holds or fetches one through KanBanHttp behind a loading modal. InitViewDatas turns the
 * JSON into totals, six column headings, sort options and rows on pageModel, then writes the
 * response back onto the matching page object from BeanFactory. Tapping a row (ItemEvent) copies
 * the filters and narrows them to that row's group. It drops the next page's stored response if
 * those filters changed, then pushes that page. softChange reloads with the chosen sort.
 */
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ManagementBoardViewModel : BaseViewModels
    {
        private bool isFirst = true;
        private string PageType;
        public ManagementBoardPageModel pageModel { get; set; }
        public KanBanModel kanBanModel = new KanBanModel();
        private JToken BoardDatas;

        public ManagementBoardViewModel(KanBanModel condition, string companyName, bool isShowFinishBtn, string pageType, JObject responseData)
        {
            pageModel = new ManagementBoardPageModel();
            this.PageType = pageType;
            pageModel.CompanyName = companyName;
            pageModel.SortShow = false;
            pageModel.managementBoardList = new ObservableCollection<ManagementBoardDetail>();
            kanBanModel = new KanBanModel();
            // The caller's filter object is kept by reference, so when softChange writes sortName
            // it changes that same object.
            this.kanBanModel = condition;
            // A null response means nothing is stored for these filters, so data is fetched.
            // Otherwise the supplied response is shown without a request.
            if (responseData == null)
            {
                GetBoardDatas();
            }
            else
            {
                InitViewDatas(responseData);
            }
        }

        /// <summary>
        /// Sets batch column visibility, fills the totals and rows from the response and caches the
        /// response on the page.
        /// </summary>
        private void InitViewDatas(JObject responseData)
        {
            #region 比酌时间范围是否需要显示三列
            // Visibility follows the batch count: 0 hides the first two choice columns, 1 shows
            // the first, 2 or more shows the first two, and only more than 2 shows the third.
            // Example: [a,b,c] shows all three and names the first two from the projectMeta/PC
            // entries keyed a and b; the third name is not set here.
            List<string> batchDatas = kanBanModel.lstBatch;
            if (batchDatas.Count == 0)
            {
                pageModel.FirstChoiceIsVisible = false;
                pageModel.SecondChoiceIsVisible = false;
            }
            if (batchDatas.Count == 1)
            {
                pageModel.FirstChoiceIsVisible = true;
                pageModel.SecondChoiceIsVisible = false;
                string x = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(m => m.Key == batchDatas[0]).FirstOrDefault().Value;
                pageModel.FirstChoiceName = x;
            }
            if (batchDatas.Count > 1)
            {
                pageModel.FirstChoiceIsVisible = true;
                pageModel.SecondChoiceIsVisible = true;
                string x = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(m => m.Key == batchDatas[0]).FirstOrDefault().Value;
                string y = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(m => m.Key == batchDatas[1]).FirstOrDefault().Value;
                pageModel.FirstChoiceName = x;
                pageModel.SecondChoiceName = y;
            }
            if (batchDatas.Count > 2)
            {
                pageModel.ThirdChoiceIsVisible = true;
            }
            else
            {
                pageModel.ThirdChoiceIsVisible = false;
            }
            #endregion

            // A null response, as after a failed request, zeroes every total, empties the rows and
            // forgets the stored data.
            if (responseData == null)
            {
                pageModel.CrossPile = "0";
                pageModel.StartProject = "0";
                pageModel.Completed = "0";
                pageModel.TotalNumber = "0";
                pageModel.ConstructionProgress = "0";
                pageModel.managementBoardList.Clear();
                BoardDatas = null;
            }
            else
            {
                BoardDatas = responseData["data"];
                pageModel.CrossPile = BoardDatas["jzScale"].ToString();
                pageModel.StartProject = BoardDatas["kgScale"].ToString();
                pageModel.Completed = BoardDatas["jgScale"].ToString();
                pageModel.TotalNumber = BoardDatas["projectSum"].ToString();
                pageModel.ConstructionProgress = BoardDatas["sgProcess"].ToString();
                // groupProjectName must hold at least six headings: the first is the grouping
                // column and the other five are value columns.
                pageModel.FirstColumnName = BoardDatas["groupProjectName"][0].ToString();
                pageModel.SecondColumnName = BoardDatas["groupProjectName"][1].ToString();
                pageModel.ThirdColumnName = BoardDatas["groupProjectName"][2].ToString();
                pageModel.FourthColumnName = BoardDatas["groupProjectName"][3].ToString();
                pageModel.FifthColumnName = BoardDatas["groupProjectName"][4].ToString();
                pageModel.SixthColumnName = BoardDatas["groupProjectName"][5].ToString();
                pageModel.managementBoardList.Clear();
                List<PullDownListEntity> mm = new List<PullDownListEntity>();
                foreach (var material in BoardDatas["groupProjectName"])
                {
                    PullDownListEntity pullDown = new PullDownListEntity();
                    pullDown.Key = material != null ? material.ToString() : null;
                    pullDown.Value = material != null ? material.ToString() : null;
                    pullDown.ParentCode = material != null ? material.ToString() : null;
                    mm.Add(pullDown);
                }
                // The first heading is dropped so that only the value columns can be sorted on.
                // Example: headings [Area,A,B,C,D,E] give options A to E and, with no sort chosen
                // yet, default the sort to A.
                mm.Remove(mm[0]);
                // The options and the sort are set only the first time, so a reload after
                // softChange keeps the user's choice.
                if (pageModel.SortPicker.Count == 0)
                {
                    pageModel.SortPicker = mm;
                }
                pageModel.SortShow = true;
                if (pageModel.Sort == null)
                {
                    pageModel.Sort = mm[0].Value;
                }
                // Each row is an array of seven values: index 0 is the group id that ItemEvent
                // passes down as searchGroupId, and indexes 1 to 6 fill the six columns.
                foreach (var material in BoardDatas["groupProjectValue"])
                {
                    ManagementBoardDetail managementBoardDetail = new ManagementBoardDetail();
                    managementBoardDetail.Id = material[0].ToString();
                    managementBoardDetail.FirstColumnValue = material[1].ToString();
                    managementBoardDetail.SecondColumnValue = material[2].ToString();
                    managementBoardDetail.ThirdColumnValue = material[3].ToString();
                    managementBoardDetail.FourthColumnValue = material[4].ToString();
                    managementBoardDetail.FifthColumnValue = material[5].ToString();
                    managementBoardDetail.SixthColumnValue = material[6].ToString();
                    pageModel.managementBoardList.Add(managementBoardDetail);
                }
            }
            // The response, or null after a failure, is stored on this level's page instance. The
            // level above reads it in ItemEvent to decide whether it can be reused.
            if (PageType == "ProvincialBoardPage")
            {
                BeanFactory.Instance().GetBean<ProvincialBoardPage>(typeof(ProvincialBoardPage)).responseData = responseData;
            }
            else if (PageType == "MunicipalBoardPage")
            {
                BeanFactory.Instance().GetBean<MunicipalBoardPage>(typeof(MunicipalBoardPage)).responseData = responseData;
            }
            else if (PageType == "CountyBoardPage")
            {
                BeanFactory.Instance().GetBean<CountyBoardPage>(typeof(CountyBoardPage)).responseData = responseData;
            }
        }

        public SafeCommand FinishCommand
        {
            // Each read of this property builds a new SafeCommand with IsBusyCheck set.
            get { return new SafeCommand(FinishHandle, IsBusyCheck: true); }
        }

        public void GetBoardDatas()
        {
            // The modal pushed here is popped in GetBoardCallBack.
            CrossModalViewFactory.Current.PushCustomModal("数据加载中...", 160, 100);
            KanBanRequestModel san = new KanBanRequestModel();
            // The request carries the stored token, the device info and the current filters,
            // including any sortName set by softChange.
            san.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            san.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            san.condition = kanBanModel;
            KanBanHttp.GetInstance().GetKanBanDatas(san, GetBoardCallBack);
        }

        private void GetBoardCallBack(JObject responseData, System.Exception ex)
        {
            // The modal is popped before anything else, so it closes on both success and failure.
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                // On failure a friendly message is shown and the view is reset through
                // InitViewDatas(null), which also clears the response stored on the page.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                InitViewDatas(null);
                return;
            }
            InitViewDatas(responseData);
        }
        /// <summary>
        /// Whether the filters a board page last stored differ from these in the group, the batch
        /// or year counts, or the professional types.
        /// </summary>
        private bool FiltersDiffer(KanBanModel stored, string groupId)
        {
            // A null stored model counts as different, because either the group test or the
            // null-versus-count test is true. The last test runs only when the counts match.
            // Example: stored types [x,y] and current [y,z] have equal counts, but x is missing,
            // so they differ.
            return stored?.searchGroupId != groupId || stored?.lstBatch.Count != kanBanModel.lstBatch.Count || stored?.lstYear.Count != kanBanModel.lstYear.Count
                || stored?.fdProFessionalType?.Count != kanBanModel.fdProFessionalType.Count || stored.fdProFessionalType.Any(t => !kanBanModel.fdProFessionalType.Contains(t));
        }
        public void ItemEvent(ManagementBoardDetail managementBoardDetail)
        {
            // The filter lists are copied so the next page's conditions do not share lists with
            // this view model. Only the group id changes, and it is set to the tapped row's id.
            KanBanModel san = new KanBanModel();
            List<string> lstYear = new List<string> { };
            List<string> lstBatch = new List<string> { };
            List<string> fdProFessionalType = new List<string> { };
            foreach (var item in kanBanModel.lstYear)
            {
                lstYear.Add(item);
            }
            san.lstYear = lstYear;

            foreach (var item in kanBanModel.lstBatch)
            {
                lstBatch.Add(item);
            }
            san.lstBatch = lstBatch;

            foreach (var item in kanBanModel.fdProFessionalType)
            {
                fdProFessionalType.Add(item);
            }
            san.fdProFessionalType = fdProFessionalType;
            san.searchGroupId = managementBoardDetail.Id;
            // A provincial row opens the municipal page and a municipal row opens the county page;
            // on any other page type a tap does nothing.
            if (PageType == "ProvincialBoardPage")
            {
                MunicipalBoardPage desPage = BeanFactory.Instance().GetBean<MunicipalBoardPage>(typeof(MunicipalBoardPage));
                // Clears the target page's cached response when the group, the batch or year
                // counts, or the professional types differ; if they match, the list contents are
                // compared below.
                if (FiltersDiffer(desPage?.conditionDatas, managementBoardDetail.Id))
                {
                    desPage.responseData = null;
                }
                else
                {
                    // With matching counts, every stored batch and year must also appear in the
                    // current lists, and one missing value drops the stored response. Example:
                    // stored batches [a,b] against current [b,c] have equal counts, but a is
                    // missing, so the response is cleared and the next page will fetch.
                    if (desPage.responseData != null)
                    {
                        for (int i = 0; i < desPage?.conditionDatas?.lstBatch?.Count; i++)
                        {
                            if (!kanBanModel.lstBatch.Contains(desPage?.conditionDatas?.lstBatch[i]))
                            {
                                desPage.responseData = null;
                                break;
                            }
                        }
                        if (desPage.responseData != null)
                        {
                            for (int i = 0; i < desPage?.conditionDatas?.lstYear?.Count; i++)
                            {
                                if (!kanBanModel.lstYear.Contains(desPage?.conditionDatas?.lstYear[i]))
                                {
                                    desPage.responseData = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                // The next page's title comes from the row's first column. Its new filters replace
                // the old ones only after the comparison above has used them.
                desPage.companyName = managementBoardDetail.FirstColumnValue;
                desPage.conditionDatas = san;
                Push(desPage, true);
            }
            else if (PageType == "MunicipalBoardPage")
            {
                CountyBoardPage desPage = BeanFactory.Instance().GetBean<CountyBoardPage>(typeof(CountyBoardPage));
                // This runs the same reuse check as the provincial branch, against the county
                // page's stored filters and response.
                if (FiltersDiffer(desPage?.conditionDatas, managementBoardDetail.Id))
                {
                    desPage.responseData = null;
                }
                else
                {
                    if (desPage.responseData != null)
                    {
                        for (int i = 0; i < desPage?.conditionDatas?.lstBatch?.Count; i++)
                        {
                            if (!kanBanModel.lstBatch.Contains(desPage?.conditionDatas?.lstBatch[i]))
                            {
                                desPage.responseData = null;
                                break;
                            }
                        }
                        if (desPage.responseData != null)
                        {
                            for (int i = 0; i < desPage?.conditionDatas?.lstYear?.Count; i++)
                            {
                                if (!kanBanModel.lstYear.Contains(desPage?.conditionDatas?.lstYear[i]))
                                {
                                    desPage.responseData = null;
                                    break;
                                }
                            }
                        }
                    }
                }
                desPage.companyName = managementBoardDetail.FirstColumnValue;
                desPage.conditionDatas = san;
                Push(desPage, true);
            }
        }
        /// <summary>
        /// Copies the picker's selected sort into the filters and fetches the board again with that
        /// sortName.
        /// </summary>
        public void softChange()
        {
            kanBanModel.sortName = pageModel.Sort;
            GetBoardDatas();
        }
    }
}
