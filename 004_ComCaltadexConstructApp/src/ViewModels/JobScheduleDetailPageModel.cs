/*
 * View model for a job schedule detail page. It holds the detail record, several pull-down option
 * lists and a handle string for a view to bind to. The list setters and the Handle setter store
 * the value, then raise PropertyChanged with the property's name so bound views refresh. The
 * detail, SafetyRiskLevelPicker, IsEnable and IsVisible properties are plain auto-properties that
 * raise no event, so a view sees their new values only when it reads them again. The constructor
 * sets nothing, so every list starts null until it is assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 工作计划明细
    /// </summary>
    public class JobScheduleDetailPageModel : INotifyPropertyChanged
    {
        private List<PullDownListEntity> _batchPicker;
        private List<PullDownListEntity> _yearPicker;
        private List<PullDownListEntity> _projectNamePicker;
        private List<PullDownListEntity> _constructionTeamPicker;
        private List<PullDownListEntity> _handlePicker;
        private string _handle;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local before the null check means a handler that unsubscribes
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public JobScheduleDetail detail { get; set; }

        public List<PullDownListEntity> BatchPicker
        {
            set
            {
                _batchPicker = value;
                // The string must match the property name exactly. A typo still compiles but
                // leaves bound controls showing stale data.
                OnPropertyChanged("BatchPicker");
            }
            get { return _batchPicker; }
        }
        public List<PullDownListEntity> YearPicker
        {
            set
            {
                _yearPicker = value;
                OnPropertyChanged("YearPicker");
            }
            get { return _yearPicker; }
        }

        public List<PullDownListEntity> ProjectNamePicker
        {
            set
            {
                _projectNamePicker = value;
                OnPropertyChanged("ProjectNamePicker");
            }
            get { return _projectNamePicker; }
        }

        /// <summary>
        /// 施工管理人列表
        /// </summary>
        public List<PullDownListEntity> ConstructionTeamPicker
        {
            set
            {
                _constructionTeamPicker = value;
                OnPropertyChanged("ConstructionTeamPicker");
            }
            get { return _constructionTeamPicker; }
        }

        /// <summary>
        /// 风险等级
        /// </summary>
        public List<PullDownListEntity> SafetyRiskLevelPicker { set; get; }

        public bool IsEnable { set; get; }

        //控制整体页面的显示
        public bool IsVisible { set; get; }

        public List<PullDownListEntity> HandlePicker
        {
            set
            {
                _handlePicker = value;
                OnPropertyChanged("HandlePicker");
            }
            get { return _handlePicker; }
        }

        public string Handle
        {
            set
            {
                _handle = value;
                // The event is raised on every assignment, even when the new string equals the old
                // one.
                OnPropertyChanged("Handle");
            }
            get { return _handle; }
        }
        public JobScheduleDetailPageModel()
        {
           
        }
    }
}
