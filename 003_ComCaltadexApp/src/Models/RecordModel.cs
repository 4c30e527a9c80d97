using System.Collections.Generic;
using System.ComponentModel;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One material row of a material list (name, specification, unit, quantity), in its part
    /// and sort order.
    /// </summary>
    public class RecordModel : INotifyPropertyChanged
    {
        private bool _isShow;
        private string _supplier;
        private string _stateValue;
        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string MaterialId { get; set; }
        public string TemplateId { get; set; }
        public string ParentId { get; set; }
        public MaterialType Type { get; set; }
        public Part Part { get; set; }
        public string Name { get; set; }
        public string Specification { get; set; }
        public string Unit { get; set; }
        public string Quantity { get; set; }
        public string SchemeId { get; set; }
        public string LogoSource { get; set; }
        public bool VisibleBtn { get; set; }
        public int FontSize { get; set; }
        public string TextColor { get; set; }
        public int Order { get; set; }
        public string SecondOrder { get; set; }
        public string BackColor { get; set; }
        public bool IsEdit { get; set; }
        public bool IsEnabledEntry { get; set; }
        public List<PullDownListEntity> SupplierPickerSource { get; set; }
        public List<PullDownListEntity> StatePickerSource { get; set; }
        public List<RecordModel> ChildRecordModels { get; set; } = new List<RecordModel>();

        public bool IsShow
        {
            get { return _isShow; }
            set { _isShow = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsShow))); }
        }

        public string Supplier
        {
            get { return _supplier; }
            set { _supplier = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Supplier))); }
        }

        public string StateValue
        {
            get { return _stateValue; }
            set { _stateValue = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StateValue))); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected))); }
        }
    }
}
