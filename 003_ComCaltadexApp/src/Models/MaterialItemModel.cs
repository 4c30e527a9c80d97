using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material rows of one part, shown as a group that opens and closes (IsOpen).
    /// </summary>
    public class MaterialItemModel : ObservableCollection<RecordModel>
    {
        private bool _isOpen;

        public Part PartType { get; set; }
        public string PartName { get; set; }
        public int Order { get; set; }
        public string Supplier { get; set; }
        public string StateValue { get; set; }
        public bool IsEdit { get; set; }
        public List<PullDownListEntity> SupplierPickerSource { get; set; }
        public List<PullDownListEntity> StatePickerSource { get; set; }

        public bool IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsOpen))); }
        }
    }
}
