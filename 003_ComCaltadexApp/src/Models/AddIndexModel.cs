using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material lists of a page, by part; for a construction point's material page also the
    /// point (PointId, PointType, Information), its design templates (TemplateList, the chosen one
    /// and the one it had), the simple list of its rows and the scheme tab it shows.
    /// </summary>
    public class AddIndexModel : INotifyPropertyChanged
    {
        private ObservableCollection<MaterialItemModel> _list;
        private ObservableCollection<RecordModel> _simpleList;
        private ObservableCollection<PullDownListEntity> _templateList;
        private string _templateSelected;
        private string _templateSelectedName;
        private PullDownListEntity _templateSelectedEntity;
        private bool _isCheckAll;
        private bool _isShowDelete;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MaterialItemModel> List
        {
            get { return _list; }
            set { Set(ref _list, value); }
        }

        public ObservableCollection<RecordModel> SimpleList
        {
            get { return _simpleList; }
            set { Set(ref _simpleList, value); }
        }

        public ObservableCollection<PullDownListEntity> TemplateList
        {
            get { return _templateList; }
            set { Set(ref _templateList, value); }
        }

        public string Template_Selected
        {
            get { return _templateSelected; }
            set { Set(ref _templateSelected, value); }
        }

        public string Template_SelectedName
        {
            get { return _templateSelectedName; }
            set { Set(ref _templateSelectedName, value); }
        }

        /// <summary>
        /// The entry chosen (or given back on a declined switch): the page shows its key, its
        /// scheme's code (a design has none) and its name; no entry shows 请选择.
        /// </summary>
        public PullDownListEntity Template_SelectedEntity
        {
            get { return _templateSelectedEntity; }
            set
            {
                Set(ref _templateSelectedEntity, value);
                if (value == null)
                {
                    Template_SelectedName = "请选择";
                    return;
                }
                Template_Selected = value.Key;
                CurTemplateCode = value.Code ?? string.Empty;
                Template_SelectedName = value.Value;
            }
        }

        public bool IsCheckAll
        {
            get { return _isCheckAll; }
            set { Set(ref _isCheckAll, value); }
        }

        public bool IsShowDelete
        {
            get { return _isShowDelete; }
            set { Set(ref _isShowDelete, value); }
        }

        public string PointId { get; set; }
        public PointType PointType { get; set; }
        public PointInformation Information { get; set; }
        public string OldTemplate { get; set; }
        public string OldTemplateCode { get; set; }
        public string CurTemplateCode { get; set; }
        public PullDownListEntity OldTemplate_SelectedEntity { get; set; }
        public bool IsInit { get; set; }
        public SchemeEnum WebSchemeEnum { get; set; }
        public SchemeEnum CustomSchemeEnum { get; set; }
        public SchemeEnum LastSchemeEnum { get; set; }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
