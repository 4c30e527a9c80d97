using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One patrol inspection: the work order it checks (project, order number, content, date, its leader, unit
    /// and workers), the inspection's date, mode, unit and inspectors, its state and count of violations.
    /// </summary>
    public class InspectionManagerDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string CreateTime { get; set; }
        public string State { get; set; }
        public string ViolationNum { get; set; }
        public string InspectionMode { get; set; }
        public string InspectionUnit { get; set; }
        public string Inspectionors { get; set; }
        public string AddInspectionors { get; set; }
        public string InspectionDate { get; set; }

        /// <summary>
        /// The workers of the chosen work order (被巡查人员), whom a violation may name.
        /// </summary>
        public List<string> ViolationPersons { get; set; } = new List<string>();

        private string _proId, _dayCode, _workContent, _workOrderDate, _violationors, _violationUnit, _startDate;

        /// <summary>
        /// The work order's project name.
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { Set(ref _proId, value); }
        }

        public string DayCode
        {
            get { return _dayCode; }
            set { Set(ref _dayCode, value); }
        }

        public string WorkContent
        {
            get { return _workContent; }
            set { Set(ref _workContent, value); }
        }

        public string WorkOrderDate
        {
            get { return _workOrderDate; }
            set { Set(ref _workOrderDate, value); }
        }

        public string Violationors
        {
            get { return _violationors; }
            set { Set(ref _violationors, value); }
        }

        public string ViolationUnit
        {
            get { return _violationUnit; }
            set { Set(ref _violationUnit, value); }
        }

        public string StartDate
        {
            get { return _startDate; }
            set { Set(ref _startDate, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
