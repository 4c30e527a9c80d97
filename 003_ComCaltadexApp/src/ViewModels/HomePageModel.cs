/*
 * Holds the state a bound home view reads: four observable collections and one flag. Each is
 * exposed as a property whose setter stores the value and raises PropertyChanged with that
 * property's name. Swapping in a new collection notifies bindings this way, while changes inside a
 * collection are reported by the collection itself.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public class HomePageModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Each collection starts empty rather than null, so a binding reads an empty list before
        /// anything is assigned.
        /// </summary>
        ObservableCollection<TaskInfoModels> _taskList = new ObservableCollection<TaskInfoModels>();
        ObservableCollection<MessageDetail> _messageList = new ObservableCollection<MessageDetail>();
        ObservableCollection<GridDetail> _girdDatas = new ObservableCollection<GridDetail>();
        ObservableCollection<ChoiceDetail> _test = new ObservableCollection<ChoiceDetail>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raising is skipped when no handler is subscribed.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public ObservableCollection<TaskInfoModels> TaskList
        {
            get { return _taskList; }
            set { _taskList = value; OnPropertyChanged("TaskList"); }
        }
        public ObservableCollection<MessageDetail> MessageList
        {
            get { return _messageList; }
            set { _messageList = value; OnPropertyChanged("MessageList"); }
        }

        bool _noTaskShow;
        public bool NoTaskShow
        {
            get { return _noTaskShow; }
            set { _noTaskShow = value; OnPropertyChanged("NoTaskShow"); }
        }
        public ObservableCollection<GridDetail> GirdDatas
        {
            get { return _girdDatas; }
            set { _girdDatas = value; OnPropertyChanged("GirdDatas"); }
        }

        /// <summary>
        /// The event is raised under the property's name, TestDatas, not the name of its backing
        /// field _test.
        /// </summary>
        public ObservableCollection<ChoiceDetail> TestDatas
        {
            get { return _test; }
            set { _test = value; OnPropertyChanged("TestDatas"); }
        }
    }
}
