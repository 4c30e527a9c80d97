/*
 * Holds a notice's title and content for binding. Each setter stores the value and raises
 * PropertyChanged with the property's name, so a bound view refreshes whenever either is assigned.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public class MessageInfoPageModel : INotifyPropertyChanged
    {
        public MessageInfoPageModel()
        {
        }

        /// <summary>
        /// Both start as null until assigned. The setters raise the event even when the new value
        /// equals the old one.
        /// </summary>
        string _noticeTitle;
        string _noticeContent;

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public string NoticeTitle
        {
            get
            {
                return _noticeTitle;
            }
            set
            {
                _noticeTitle = value;
                OnPropertyChanged("NoticeTitle");
            }
        }

        public string NoticeContent
        {
            get
            {
                return _noticeContent;
            }
            set
            {
                _noticeContent = value;
                OnPropertyChanged("NoticeContent");
            }
        }
    }
}
