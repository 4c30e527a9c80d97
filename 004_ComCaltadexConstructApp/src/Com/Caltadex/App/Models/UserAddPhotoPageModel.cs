/*
 * Holds the state behind a page for adding photos: a zone identifier, an enable flag, a photo
 * helper, notes, and attachments keyed by string with a list of strings for each key. Only
 * SeeLargePicBool and Attachments raise PropertyChanged, so bound views see changes to those two
 * and no others.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.App.Models
{
    public class UserAddPhotoPageModel:INotifyPropertyChanged
    {
        public string zoneId;
        public bool IsEnable { get; set; }
        //图片功能相关
        public PhotoUtils photoUtils { get; set; }
        private bool _seeLargePicBool;
        public bool SeeLargePicBool
        {
            get { return _seeLargePicBool; }
            set { _seeLargePicBool = value; OnPropertyChanged("SeeLargePicBool"); }
        }
        private Dictionary<string, List<string>> _attachments;
        public Dictionary<string, List<string>> Attachments
        {
            get { return _attachments; }
            // Notifies only when the whole dictionary is replaced; adding to it, or to one of its
            // lists, raises nothing.
            set { _attachments = value;OnPropertyChanged("Attachments"); }
        }
        public string Notes { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
