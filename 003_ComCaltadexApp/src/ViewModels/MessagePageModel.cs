/*
 * Keeps a flag and a height for a bound message view, each raising PropertyChanged when set, plus
 * a public list of MessageDetail items.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public class MessagePageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// IsToDoMessageModel starts true and TitlHeight starts at 100, so bindings read these
        /// values before any setter runs.
        /// </summary>
        bool _isToDoMessageModel = true;
        int _titlHeight = 100;
        public bool IsToDoMessageModel
        {
            get { return _isToDoMessageModel; }
            set { _isToDoMessageModel = value; OnPropertyChanged("IsToDoMessageModel"); }
        }
        public int TitlHeight
        {
            get { return _titlHeight; }
            set { _titlHeight = value; OnPropertyChanged("TitlHeight"); }
        }

        public MessagePageModel()
        {
        }

        /// <summary>
        /// Because this is a field rather than a property, assigning a new collection raises no
        /// PropertyChanged.
        /// </summary>
        public ObservableCollection<MessageDetail> messageDetailList = new ObservableCollection<MessageDetail>();
    }
}
