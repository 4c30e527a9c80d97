using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The module picker's page: where the chosen modules go (point, part, template); the voltage,
    /// module type and child type chosen, and the modules found.
    /// </summary>
    public class AddModuleModel : INotifyPropertyChanged
    {
        public string PointId { get; set; }
        public Part Part { get; set; }
        public string TemplateId { get; set; }
        public bool IsInit { get; set; }

        private ObservableCollection<ModuleModel> _moduleList;
        public ObservableCollection<ModuleModel> ModuleList
        {
            get { return _moduleList; }
            set { Set(ref _moduleList, value); }
        }

        private List<PullDownListEntity> _voltageList;
        public List<PullDownListEntity> VoltageList
        {
            get { return _voltageList; }
            set { Set(ref _voltageList, value); }
        }

        private List<PullDownListEntity> _moduleTypeList;
        public List<PullDownListEntity> ModuleTypeList
        {
            get { return _moduleTypeList; }
            set { Set(ref _moduleTypeList, value); }
        }

        private List<PullDownListEntity> _moduleTypeChildList;
        public List<PullDownListEntity> ModuleTypeChildList
        {
            get { return _moduleTypeChildList; }
            set { Set(ref _moduleTypeChildList, value); }
        }

        private string _voltage_Selected;
        public string Voltage_Selected
        {
            get { return _voltage_Selected; }
            set { Set(ref _voltage_Selected, value); }
        }

        private string _moduleType_Selected;
        public string ModuleType_Selected
        {
            get { return _moduleType_Selected; }
            set { Set(ref _moduleType_Selected, value); }
        }

        private string _moduleTypeChildSelected;
        public string ModuleTypeChildSelected
        {
            get { return _moduleTypeChildSelected; }
            set { Set(ref _moduleTypeChildSelected, value); }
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
