using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The stored material projects, as their list shows them; IsDefaultUI is off while rows are
    /// being chosen for deletion.
    /// </summary>
    public class MaterialProjectListPageModel : INotifyPropertyChanged
    {
        private bool isDefaultUI = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MaterialProjectDetail> materialDetailList { get; } = new ObservableCollection<MaterialProjectDetail>();

        public bool IsDefaultUI
        {
            get { return isDefaultUI; }
            set
            {
                isDefaultUI = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDefaultUI)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDeleteUI)));
            }
        }

        public bool IsDeleteUI => !isDefaultUI;
    }
}
