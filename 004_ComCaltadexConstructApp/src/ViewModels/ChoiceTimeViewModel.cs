using System;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The time span chooser of the inspection record list and of the work-order picker: it starts on the
    /// span the list holds (today for an empty one), and 确定 hands the span ("yyyy-MM-dd") back to the list
    /// that opened it, which applies it when it shows again.
    /// </summary>
    public class ChoiceTimeViewModel : BaseViewModels
    {
        private readonly bool isInspectionRecordList;
        private DateTime startTime, endTime;

        public ChoiceTimeViewModel(string startTime, string endTime, bool isInspectionRecordList)
        {
            this.isInspectionRecordList = isInspectionRecordList;
            this.startTime = string.IsNullOrEmpty(startTime) ? DateTime.Today : Convert.ToDateTime(startTime);
            this.endTime = string.IsNullOrEmpty(endTime) ? DateTime.Today : Convert.ToDateTime(endTime);
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; OnPropertyChanged(); }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; OnPropertyChanged(); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand ConfirmCommand => new SafeCommand(ConfirmHandle);

        private void ConfirmHandle(object param)
        {
            if (startTime.Date > endTime.Date)
            {
                AppNatureProxy.GetInstance().ToastShow("开始时间不能晚于结束时间");
                return;
            }
            string start = startTime.ToString("yyyy-MM-dd"), end = endTime.ToString("yyyy-MM-dd");
            if (isInspectionRecordList)
            {
                var page = BeanFactory.Instance().GetBean<InspectionRecordListPage>(typeof(InspectionRecordListPage));
                page.startTime = start;
                page.endTime = end;
            }
            else
            {
                var page = BeanFactory.Instance().GetBean<ChoiceOrderListPage>(typeof(ChoiceOrderListPage));
                page.startTime = start;
                page.endTime = end;
            }
            Pop();
        }
    }
}
