using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A recorded hidden danger of a line (RouteId) under governance: what was recorded (kind, section, place,
    /// description, dates) and what its governance did: for combustibles (通道易燃物类) the trees cut, the grass
    /// and other combustibles cleared in the corridor and the firebreak and the monitors installed; for the
    /// equipment itself (设备本体类) the insulation, the poles and lines moved, put underground or raised, the
    /// switches and the earthing; for others (其他隐患) a description.
    /// The dates are text (yyyy-MM-dd); each *Str is its date for a date picker, and a date picked there is
    /// written back to its text.
    /// </summary>
    public class HiddenDangerDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string RouteId { get; set; }
        public string HiddenDangerType { get; set; }
        public string IsGovernment { get; set; }
        public string HiddenDangerRanger { get; set; }
        public string HiddenDangerDesc { get; set; }
        public string State { get; set; }
        public string UploadTime { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
        public string HiddenDangerFindTime { get; set; }
        public string GovernmentTime { get; set; }
        public string PlanFinishTime { get; set; }
        public string GovernmentDetail { get; set; }
        public string PassagewayCutTreeNum { get; set; }
        public string PassagewayCleanTreeNum { get; set; }
        public string PassagewayCleanOtherNum { get; set; }
        public string FireProofCutTreeNum { get; set; }
        public string FireProofCleanTreeNum { get; set; }
        public string MonitorNum { get; set; }
        public string Insulation { get; set; }
        public string PolelineMigration { get; set; }
        public string PolelineDown { get; set; }
        public string TowerAdd { get; set; }
        public string SwitchNum { get; set; }
        public string GroundNum { get; set; }
        public string OtherDesc { get; set; }

        private DateTime _hiddenDangerFindTimeStr, _governmentTimeStr, _planFinishTimeStr;

        public DateTime HiddenDangerFindTimeStr
        {
            get { return _hiddenDangerFindTimeStr; }
            set { HiddenDangerFindTime = Set(ref _hiddenDangerFindTimeStr, value) ?? HiddenDangerFindTime; }
        }

        public DateTime GovernmentTimeStr
        {
            get { return _governmentTimeStr; }
            set { GovernmentTime = Set(ref _governmentTimeStr, value) ?? GovernmentTime; }
        }

        public DateTime PlanFinishTimeStr
        {
            get { return _planFinishTimeStr; }
            set { PlanFinishTime = Set(ref _planFinishTimeStr, value) ?? PlanFinishTime; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the date; gives its text when its day changed (a picker's own trimming of the time changes none).
        /// </summary>
        private string Set(ref DateTime field, DateTime value, [CallerMemberName] string name = null)
        {
            bool changed = field.Date != value.Date;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            return changed ? value.ToString("yyyy-MM-dd") : null;
        }
    }
}
