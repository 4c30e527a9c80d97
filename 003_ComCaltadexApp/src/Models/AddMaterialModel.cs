using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material picker's page: where the chosen materials go (point, part, template, parent row) and of what kind;
    /// the search, its stores and the materials found.
    /// </summary>
    public class AddMaterialModel : INotifyPropertyChanged
    {
        public string PointId { get; set; }
        public Part Part { get; set; }
        public string TemplateId { get; set; }
        public string ParentId { get; set; }
        public MaterialType MaterialType { get; set; }

        private ObservableCollection<MaterialModel> _materialList;
        public ObservableCollection<MaterialModel> MaterialList
        {
            get { return _materialList; }
            set { Set(ref _materialList, value); }
        }

        private string _searchCondition;
        public string SearchCondition
        {
            get { return _searchCondition; }
            set { Set(ref _searchCondition, value); }
        }

        private List<Common_SelectedButtonModel> _storeButtonList;
        public List<Common_SelectedButtonModel> StoreButtonList
        {
            get { return _storeButtonList; }
            set { Set(ref _storeButtonList, value); }
        }

        private bool _addBtnIsShow;
        public bool AddBtnIsShow
        {
            get { return _addBtnIsShow; }
            set { Set(ref _addBtnIsShow, value); }
        }

        private bool _btnIsEnabled;
        public bool BtnIsEnabled
        {
            get { return _btnIsEnabled; }
            set { Set(ref _btnIsEnabled, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
