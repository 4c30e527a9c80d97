using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material project: a supply plan (Id) of a require plan (RequirePlanId) of a child project
    /// (ChildProjectId, kept as ProId), with Num, its arrivals awaiting the check; IsChecked and
    /// IsShowCheckBox are its row's check box in the lists.
    /// </summary>
    public class MaterialProjectDetail : INotifyPropertyChanged
    {
        private bool isChecked;
        private bool isShowCheckBox;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string RequirePlanId { get; set; }
        public string ChildProjectId { get; set; }
        public string ChildProjectName { get; set; }
        public string SupplyPlanName { get; set; }
        public string ProId { get; set; }
        public string Num { get; set; }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }

        public bool IsShowCheckBox
        {
            get { return isShowCheckBox; }
            set
            {
                isShowCheckBox = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShowCheckBox)));
            }
        }
    }
}
