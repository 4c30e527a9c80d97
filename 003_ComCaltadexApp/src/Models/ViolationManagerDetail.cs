using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One violation found by an inspection (InspectionId): its clause (and the typical clause's number),
    /// description, whether typical, reason, nature, category, unit, staff, level and date.
    /// </summary>
    public class ViolationManagerDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string InspectionId { get; set; }
        public string ViolationDesc { get; set; }
        public string ViolationTypical { get; set; }
        public string ViolationReason { get; set; }
        public string ViolationNature { get; set; }
        public string ViolationCategory { get; set; }
        public string ViolationUnit { get; set; }
        public string ViolationStaff { get; set; }
        public string ViolationLevel { get; set; }
        public string ViolationDate { get; set; }
        public string CreateTime { get; set; }
        public string ViolationNo { get; set; }

        private string _violationClause;
        public string ViolationClause
        {
            get { return _violationClause; }
            set
            {
                _violationClause = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ViolationClause)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
