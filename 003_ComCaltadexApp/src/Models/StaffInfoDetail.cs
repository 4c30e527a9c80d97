using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A person's qualification file (人员资质档案): filled in place when the server answers, so each
    /// member tells its page when it changes. The Is...Show flags follow the person's type; the
    /// certificates are the paths of their photos.
    /// </summary>
    public class StaffInfoDetail : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private T Get<T>([CallerMemberName] string name = null)
        {
            return values.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        private void Set(object value, [CallerMemberName] string name = null)
        {
            values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string PersonName { get => Get<string>(); set => Set(value); }
        public string PersonSex { get => Get<string>(); set => Set(value); }
        public string PersonAge { get => Get<string>(); set => Set(value); }
        public string PersonCompany { get => Get<string>(); set => Set(value); }
        public string PersonIdentify { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string Position { get => Get<string>(); set => Set(value); }
        public string Education { get => Get<string>(); set => Set(value); }
        public string Remarks { get => Get<string>(); set => Set(value); }
        public string FbType { get => Get<string>(); set => Set(value); }
        public string FdBelongUnit { get => Get<string>(); set => Set(value); }
        public string WorkType { get => Get<string>(); set => Set(value); }
        public string PersonType { get => Get<string>(); set => Set(value); }
        public bool IsFbTypeShow { get => Get<bool>(); set => Set(value); }
        public bool IsFdBelongUnitShow { get => Get<bool>(); set => Set(value); }
        public bool IsWorkTypeShow { get => Get<bool>(); set => Set(value); }
        public bool IsPositionShow { get => Get<bool>(); set => Set(value); }
        public List<string> ElectricianCert { get => Get<List<string>>(); set => Set(value); }
        public List<string> ClimbingCert { get => Get<List<string>>(); set => Set(value); }
        public List<string> SpecialOperationsCert { get => Get<List<string>>(); set => Set(value); }
    }
}
