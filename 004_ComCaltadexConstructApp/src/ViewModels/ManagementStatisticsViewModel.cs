/*
 * View model for a management statistics page, built from a filter model, a page-type string, an
 * optional JSON response already fetched, and the page itself. With no response given it requests
 * statistics over HTTP behind a loading modal. The callback, or the constructor directly, passes
 * the result to InitViewDatas, which fills the shared pageModel with totals, column headers, a
 * sort picker and one row per group. The week commands rewrite the receive-date range in
 * statisticsModel and on the page labels, then fetch again. ItemEvent copies the filter for a
 * tapped row and pushes a county page, clearing that page's cached response when its filter no
 * longer matches.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.ConstructApp.ContentViews;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;


namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class ManagementStatisticsViewModel : BaseViewModels
    {
        /// <summary>
        /// Bound state for the page; InitViewDatas and the week handlers write their results here.
        /// </summary>
        public ManagementStatisticsPageModel pageModel { get; set; }
        /// <summary>
        /// Filter sent as the request condition; the week handlers change its date range in place,
        /// so later requests and the copies made in ItemEvent use the new range.
        /// </summary>
        public Com.Caltadex.App.Models.StatisticsModel statisticsModel;
        /// <summary>
        /// Only read in ItemEvent, where it is compared with "CityStatisticsPage".
        /// </summary>
        private String PageType;
        /// <summary>
        /// The "data" object of the last response, or null after a failed or empty load.
        /// </summary>
        JToken StatisticsDatas;
        ManagementStatisticsPage managementStatisticsPage;

        /// <summary>
        /// pageModel is created before either branch because both write into it; Sort starts from
        /// the filter's sortName and may be replaced in InitViewDatas.
        /// </summary>
        public ManagementStatisticsViewModel(Com.Caltadex.App.Models.StatisticsModel statisticsModel, string pageType, JObject responseData,ManagementStatisticsPage managementStatisticsPage)
        {
            pageModel = new ManagementStatisticsPageModel();
            this.PageType = pageType;
            this.statisticsModel = statisticsModel;
            this.managementStatisticsPage = managementStatisticsPage;
            pageModel.Sort = statisticsModel.sortName;
            // Passing a response skips the network call, so a caller holding earlier data can show
            // it at once.
            if (responseData == null)
            {
                GetStatisticsDatas();
            }
            else
            {
                InitViewDatas(responseData);
            }
        }

        /// <summary>
        /// The request carries the stored token, device info and the current statisticsModel
        /// object, so any change made to the filter before this call is what gets sent; the
        /// callback pops the modal shown here.
        /// </summary>
        public void GetStatisticsDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("数据加载中...", 160, 100);
            StatisticsRequestModel statisticsRequestModel = new StatisticsRequestModel();
            statisticsRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            statisticsRequestModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            statisticsRequestModel.condition = statisticsModel;
            StatisticsHttp.GetInstance().GetStatisticsDatas(statisticsRequestModel, GetStatisticsCallBack);
        }

        private void GetStatisticsCallBack(JObject responseData, Exception ex)
        {
            // The modal is popped first on both paths so it never stays on screen. On error a
            // friendly message is shown and the page is reset to zeros through InitViewDatas(null)
            // instead of keeping old figures.
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                InitViewDatas(null);
            }
            else
            {
                InitViewDatas(responseData);
            }
        }

        /// <summary>
        /// Choice visibility follows the batch count: 0 shows none, 1 shows the first, 2 shows the
        /// first and second, 3 or more also shows the third. Names come from the "projectMeta"/"PC"
        /// metadata entry whose key matches the batch.
        /// </summary>
        private void InitViewDatas(JObject responseData)
        {
            List<string> batchDatas = statisticsModel.batchList;
            if (batchDatas.Count == 0)
            {
                pageModel.FirstChoiceIsVisible = false;
                pageModel.SecondChoiceIsVisible = false;
            }
            if (batchDatas.Count == 1)
            {
                pageModel.FirstChoiceIsVisible = true;
                pageModel.SecondChoiceIsVisible = false;
                pageModel.FirstChoiceName = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.Key == batchDatas[0]).FirstOrDefault().Value;
            }
            if (batchDatas.Count > 1)
            {
                pageModel.FirstChoiceIsVisible = true;
                pageModel.SecondChoiceIsVisible = true;
                pageModel.FirstChoiceName = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.Key == batchDatas[0]).FirstOrDefault().Value;
                pageModel.SecondChoiceName = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.Key == batchDatas[1]).FirstOrDefault().Value;
            }
            // The third choice only gets a visibility flag; no name is set for it.
            if (batchDatas.Count > 2)
            {
                pageModel.ThirdChoiceIsVisible = true;
            }
            else
            {
                pageModel.ThirdChoiceIsVisible = false;
            }
            // A null response zeroes the totals and clears the rows, while column names, the sort
            // picker and Sort keep their earlier values.
            if (responseData == null)
            {
                pageModel.CrossPile = "0";
                pageModel.StartProject = "0";
                pageModel.Completed = "0";
                pageModel.TotalNumber = "0";
                StatisticsDatas = null;
                pageModel.managementStatisticsList.Clear();
            }
            else
            {
                StatisticsDatas = responseData["data"];
                // The four totals are read from their keys in the data object and shown as text.
                pageModel.TotalNumber = StatisticsDatas["dhysdzs"].ToString();
                pageModel.CrossPile = StatisticsDatas["ysl"].ToString();
                pageModel.StartProject = StatisticsDatas["jcl"].ToString();
                pageModel.Completed = StatisticsDatas["zgl"].ToString();
                // groupProjectName is the header array: index 0 is not used as a column name and
                // indexes 1 to 6 name the six columns, so the array must hold at least seven
                // entries.
                pageModel.FirstColumnName = StatisticsDatas["groupProjectName"][1].ToString();
                pageModel.SecondColumnName = StatisticsDatas["groupProjectName"][2].ToString();
                pageModel.ThirdColumnName = StatisticsDatas["groupProjectName"][3].ToString();
                pageModel.FourthColumnName = StatisticsDatas["groupProjectName"][4].ToString();
                pageModel.FifthColumnName = StatisticsDatas["groupProjectName"][5].ToString();
                pageModel.SixthColumnName = StatisticsDatas["groupProjectName"][6].ToString();
                // Every header becomes a picker entry whose key, value and ParentCode are all the
                // same text.
                List<PullDownListEntity> pickerDatas = new List<PullDownListEntity>();
                foreach (var item in StatisticsDatas["groupProjectName"])
                {
                    PullDownListEntity pullDownListEntity = new PullDownListEntity();
                    pullDownListEntity.Key = item?.ToString();
                    pullDownListEntity.Value = item?.ToString();
                    pullDownListEntity.ParentCode = item?.ToString();
                    pickerDatas.Add(pullDownListEntity);
                }
                // Removing the first entry twice drops headers 0 and 1. For headers [h0..h6] the
                // picker becomes [h2..h6], so pickerDatas[2] below is h4.
                pickerDatas.Remove(pickerDatas[0]);
                pickerDatas.Remove(pickerDatas[0]);
                // The picker is only set while empty, so the list from the first load is kept
                // across refreshes.
                if (pageModel.SortPicker.Count == 0)
                {
                    pageModel.SortPicker = pickerDatas;
                }
                // With no sort name in the filter, the third remaining header is the default.
                if (string.IsNullOrEmpty(statisticsModel.sortName))
                {
                    pageModel.Sort = pickerDatas[2].Value;
                }
                else
                {
                    pageModel.Sort = statisticsModel.sortName;
                }
                // Rows are cleared before refilling so rows from an earlier load do not remain. In
                // each row array, index 0 is the Id and 1 to 6 are the column values.
                pageModel.managementStatisticsList.Clear();
                foreach (var item in StatisticsDatas["groupProjectValue"])
                {
                    ManagementStatisticsDetail managementStatisticsDetail = new ManagementStatisticsDetail();
                    managementStatisticsDetail.Id = item[0].ToString();
                    managementStatisticsDetail.FirstColumnValue = item[1].ToString();
                    managementStatisticsDetail.SecondColumnValue = item[2].ToString();
                    managementStatisticsDetail.ThirdColumnValue = item[3].ToString();
                    managementStatisticsDetail.FourthColumnValue = item[4].ToString();
                    managementStatisticsDetail.FifthColumnValue = item[5].ToString();
                    managementStatisticsDetail.SixthColumnValue = item[6].ToString();
                    pageModel.managementStatisticsList.Add(managementStatisticsDetail);
                }
            }
        }

        /// <summary>
        /// Builds a new filter for the tapped row. The year, batch and professional lists are
        /// copied element by element into new lists, so the county page's filter does not share
        /// them with this one; countyList is assigned, not copied. deptLevel becomes the row's Id.
        /// </summary>
        public void ItemEvent(ManagementStatisticsDetail managementStatisticsDetail)
        {
            Com.Caltadex.App.Models.StatisticsModel statisticsModel1 = new Com.Caltadex.App.Models.StatisticsModel();
            List<string> statisticsModel1YearList = new List<string>();
            List<string> statisticsModel1BatchList = new List<string>();
            List<string> statisticsModel1Professional = new List<string>();
            foreach (var item in this.statisticsModel.yearList)
            {
                statisticsModel1YearList.Add(item);
            }
            statisticsModel1.yearList = statisticsModel1YearList;
            foreach (var item in this.statisticsModel.batchList)
            {
                statisticsModel1BatchList.Add(item);
            }
            statisticsModel1.batchList = statisticsModel1BatchList;
            foreach (var item in this.statisticsModel.fdProFessionalType)
            {
                statisticsModel1Professional.Add(item);
            }
            statisticsModel1.fdProFessionalType = statisticsModel1Professional;
            statisticsModel1.deptLevel = managementStatisticsDetail.Id;
            statisticsModel1.materialType = this.statisticsModel.materialType;
            statisticsModel1.sortName = this.statisticsModel.sortName;
            pageModel.Sort = this.statisticsModel.sortName;
            statisticsModel1.countyList = this.statisticsModel.countyList;
            statisticsModel1.actualReciveBegin = this.statisticsModel.actualReciveBegin;
            statisticsModel1.actualReciveEnd = this.statisticsModel.actualReciveEnd;
            statisticsModel1.createTimeBegin = this.statisticsModel.createTimeBegin;
            statisticsModel1.createTimeEnd = this.statisticsModel.createTimeEnd;
            // Only the city page type navigates; for other types the copied filter is built and
            // then dropped.
            if (PageType == "CityStatisticsPage")
            {
                // The county page comes from BeanFactory, and its previous filter and responseData
                // decide whether its cached data still fits.
                CountyStatisticsPage countyStatisticsPage = BeanFactory.Instance().GetBean<CountyStatisticsPage>(typeof(CountyStatisticsPage));
                // The cache is dropped when the department differs or the batch or year counts
                // differ.
                if (!(countyStatisticsPage?.statisticsModel?.deptLevel == managementStatisticsDetail.Id && countyStatisticsPage?.statisticsModel?.batchList.Count == this.statisticsModel.batchList.Count && countyStatisticsPage?.statisticsModel?.yearList.Count == this.statisticsModel.yearList.Count))
                {
                    countyStatisticsPage.responseData = null;
                }
                else
                {
                    // With equal counts, every old batch and year must also be in the current
                    // lists. Example: old batches [A,B] and new [A,C] have the same count, but B
                    // is missing, so the cache is cleared.
                    if(countyStatisticsPage.responseData!=null)
                    {
                        for (int i = 0; i < countyStatisticsPage?.statisticsModel?.batchList?.Count; i++)
                        {
                            if (!this.statisticsModel.batchList.Contains(countyStatisticsPage?.statisticsModel?.batchList[i]))
                            {
                                countyStatisticsPage.responseData = null;
                                break;
                            }
                        }
                    }
                    if (countyStatisticsPage.responseData != null)
                    {
                        for (int i = 0; i < countyStatisticsPage?.statisticsModel?.yearList?.Count; i++)
                        {
                            if (!this.statisticsModel.yearList.Contains(countyStatisticsPage?.statisticsModel?.yearList[i]))
                            {
                                countyStatisticsPage.responseData = null;
                                break;
                            }
                        }
                    }
                }
                // The new filter is assigned only after the comparison, which reads the old one.
                countyStatisticsPage.statisticsModel = statisticsModel1;
                Push(countyStatisticsPage,true);
            }
        }

        /// <summary>
        /// Each read of the property returns a new SafeCommand wrapping FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(this.FinishHandle);
            }
        }

        public SafeCommand LastWeekCommand
        {
            get
            {
                return new SafeCommand(LastWeekHandle, true);
            }
        }

        /// <summary>
        /// Weeks run Monday to Sunday: DayOfWeek gives Sunday as 0, which is mapped to 7. On a
        /// Wednesday (w=3), start is now-9 days (the previous Monday) and end is now-3 days (the
        /// previous Sunday). The time of day is kept, but only the date is formatted.
        /// </summary>
        private void LastWeekHandle(object param)
        {
            DateTime Now = DateTime.Now;
            int w = Convert.ToInt32(Now.DayOfWeek);
            w = w == 0 ? 7 : w;
            DateTime last_week_start = Now.AddDays(1 - w - 7);
            DateTime last_week_end = Now.AddDays(7 - w - 7);
            pageModel.StartTime = last_week_start.ToString("yyyy-MM-dd");
            pageModel.EndTime = last_week_end.ToString("yyyy-MM-dd");
            // The same range goes into the filter, the page model and both labels;
            // GetStatisticsDatas then sends the updated filter.
            statisticsModel.actualReciveBegin = last_week_start.ToString("yyyy-MM-dd");
            statisticsModel.actualReciveEnd = last_week_end.ToString("yyyy-MM-dd");
            managementStatisticsPage.startDateLabel.Text = last_week_start.ToString("yyyy-MM-dd");
            managementStatisticsPage.endDateLabel.Text = last_week_end.ToString("yyyy-MM-dd");
            GetStatisticsDatas();
        }

        public SafeCommand ThisWeekCommand
        {
            get
            {
                return new SafeCommand(ThisWeekHandle, true);
            }
        }

        /// <summary>
        /// Same as last week without the 7-day shift. On a Wednesday, start is now-2 and end is
        /// now+4; on a Sunday (w=7), start is now-6 and end is today.
        /// </summary>
        private void ThisWeekHandle(object param)
        {
            DateTime Now = DateTime.Now;
            int w = Convert.ToInt32(Now.DayOfWeek);
            w = w == 0 ? 7 : w;
            DateTime last_week_start = Now.AddDays(1 - w);
            DateTime last_week_end = Now.AddDays(7 - w);
            pageModel.StartTime = last_week_start.ToString("yyyy-MM-dd");
            pageModel.EndTime = last_week_end.ToString("yyyy-MM-dd");
            statisticsModel.actualReciveBegin = last_week_start.ToString("yyyy-MM-dd");
            statisticsModel.actualReciveEnd = last_week_end.ToString("yyyy-MM-dd");
            managementStatisticsPage.startDateLabel.Text = last_week_start.ToString("yyyy-MM-dd");
            managementStatisticsPage.endDateLabel.Text = last_week_end.ToString("yyyy-MM-dd");
            GetStatisticsDatas();
        }

        public SafeCommand EnterMaterialManagementCommand
        {
            get
            {
                return new SafeCommand(EnterMaterialManagementHandle, true);
            }
        }

        /// <summary>
        /// Resolves the material acceptance page from BeanFactory and pushes it with the same flag
        /// as the county navigation.
        /// </summary>
        private void EnterMaterialManagementHandle(object param)
        {
            MaterialAcceptancePage materialAcceptancePage = BeanFactory.Instance().GetBean<MaterialAcceptancePage>(typeof(MaterialAcceptancePage));
            Push(materialAcceptancePage, true);
        }
    }
}
