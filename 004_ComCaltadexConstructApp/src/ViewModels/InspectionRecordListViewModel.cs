/*
 * Lists stored inspection records for a page, filtered by search text over project name and day
 * code and, when both bounds are given, by an inclusive inspection-time range. InitDatas rebuilds
 * pageModel.details from the store each time and is rerun by the constructor, the filter setter,
 * reset and delete. Each listed item gets a status colour. Deletion acts on the items whose
 * IsChecked flag was toggled through InitCheckedDatas, and cancelling clears those flags and
 * restores the buttons.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class InspectionRecordListViewModel : BaseProjectViewModel
    {
        public InspectionRecordListPageModel pageModel { get; set; }

        private string startTime = string.Empty;
        private string endTime = string.Empty;

        private string filterText = string.Empty;

        /// <summary>
        /// The date bounds come from the caller and are kept until ResetHandel clears them.
        /// </summary>
        public InspectionRecordListViewModel(string startTime, string endTime)
        {
            this.pageModel = new InspectionRecordListPageModel();
            this.startTime = startTime;
            this.endTime = endTime;

            this.pageModel.IsShowDeleteBtn = true;

            this.InitDatas();

        }
        /// <summary>
        /// Reloads the whole list from the store, then applies the text filter and the date range
        /// in that order.
        /// </summary>
        private void InitDatas()
        {
            pageModel.details.Clear();
            List<InspectionDetail> gvBreakRuleDetailList = InspectionBLL.GetInstance().GetInspectionList();
            if (!string.IsNullOrEmpty(FilterText))
            {
                // Both sides are lower-cased, so a search for "ab" matches a DayCode of "AB12".
                string filter = FilterText.ToLower();
                gvBreakRuleDetailList = gvBreakRuleDetailList.Where(x => x.ProName.ToLower().Contains(filter) || x.DayCode.ToLower().Contains(filter)).ToList();
            }


            // The range is applied only when both bounds are present. Both ends are inclusive,
            // compared as parsed ticks, so a record timed exactly at endTime is kept.
            if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
            {
                long begin = Convert.ToDateTime(this.startTime).Ticks;
                long last = Convert.ToDateTime(this.endTime).Ticks;
                foreach (InspectionDetail item in gvBreakRuleDetailList)
                {
                    if (Convert.ToDateTime(item.InspectionTime).Ticks >= begin && Convert.ToDateTime(item.InspectionTime).Ticks <= last)
                    {
                        InitBackgroundColor(item);
                        this.pageModel.details.Add(item);
                    }
                }
            }
            else
            {
                foreach (InspectionDetail item in gvBreakRuleDetailList)
                {
                    InitBackgroundColor(item);
                    this.pageModel.details.Add(item);
                }
            }

        }

        /// <summary>
        /// Colours only the three known states; any other state leaves StateBackgroundColor as it
        /// was.
        /// </summary>
        public void InitBackgroundColor(InspectionDetail item)
        {
            if (item.State == "巡查中")
            {
                item.StateBackgroundColor = "#59A19F";
            }
            if (item.State == "待巡查")
            {
                item.StateBackgroundColor = "#C5C4C3";
            }
            if (item.State == "已上传")
            {
                item.StateBackgroundColor = "#555555";
            }
        }
        /// <summary>
        /// 完成
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public SafeCommand DeleteCommand
        {
            get
            {
                return new SafeCommand(DeleteHandel);
            }
        }
        /// <summary>
        /// Collects the ids of the checked items. With none checked, it shows a toast and stops;
        /// otherwise it asks for confirmation, deletes them, restores the default button layout and
        /// reloads the list.
        /// </summary>
        private async void DeleteHandel(object param)
        {
            List<string> inspectionIds = new List<string>();
            foreach (InspectionDetail item in pageModel.details)
            {
                if (item.IsChecked)
                {
                    inspectionIds.Add(item.Id);
                }
            }
            if (inspectionIds.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要删除的记录");
                return;
            }
            bool answer = await Application.Current.MainPage.DisplayAlert("警告", "删除后数据无法恢复，是否确定删除？", "确定", "取消");
            if (answer)
            {
                InspectionBLL.GetInstance().DelectDatasByIds(inspectionIds);
                this.pageModel.IsShowAddButton = true;
                this.pageModel.IsShowDeleteLayout = false;
                this.pageModel.IsShowDeleteBtn = true;
                InitDatas();
            }
        }
        /// <summary>
        /// Flips the checked flag of the listed item with the given id.
        /// </summary>
        public void InitCheckedDatas(string classId)
        {
            InspectionDetail gvInspectionDetail = pageModel.details.FirstOrDefault(q => q.Id == classId);
            gvInspectionDetail.IsChecked = !gvInspectionDetail.IsChecked;
        }
        public SafeCommand CancelCommand
        {
            get
            {
                return new SafeCommand(CancelHandel);
            }
        }
        private void CancelHandel(object param)
        {
            this.pageModel.IsShowAddButton = true;
            this.pageModel.IsShowDeleteLayout = false;
            this.pageModel.IsShowDeleteBtn = true;
            foreach (InspectionDetail item in this.pageModel.details)
            {
                item.IsShowCheckBox = false;
                item.IsChecked = false;
            }
        }
        /// <summary>
        /// Clearing FilterText through the property also triggers a reload; the dates are cleared
        /// first so that reload is unfiltered too.
        /// </summary>
        public void ResetHandel()
        {
            this.startTime = string.Empty;
            this.endTime = string.Empty;
            this.FilterText = string.Empty;
            this.InitDatas();
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据已重置", false));
        }

        /// <summary>
        /// 添加巡查记录
        /// </summary>
        public SafeCommand AddCommand
        {
            get
            {
                return new SafeCommand(AddHandle);
            }
        }

        private void AddHandle(object param)
        {
            InspectionManagerPage inspectionManagerPage = BeanFactory.Instance().GetBean<InspectionManagerPage>(typeof(InspectionManagerPage));
            inspectionManagerPage.IsAdd = true;
            Push(inspectionManagerPage);
        }
        public string FilterText
        {
            get
            {
                return this.filterText;
            }

            // Every assignment notifies the view and re-runs the filtering.
            set
            {
                this.filterText = value;
                base.OnPropertyChanged("FilterText");
                OnFilterChanged();
            }
        }
        private void OnFilterChanged()
        {
            // A search over 50 characters shows an alert and leaves the current list as it is.
            if (this.FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }
            this.InitDatas();
        }
    }
}
