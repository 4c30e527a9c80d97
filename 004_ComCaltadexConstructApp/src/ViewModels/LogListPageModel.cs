using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A project's log list: the chosen year and month, and which of its bars show (the handle
    /// bar, the delete or upload bar with the back image, or only back for logs read from the server).
    /// </summary>
    public class LogListPageModel : INotifyPropertyChanged
    {
        private bool _isShowHandleLayout = true;
        private bool _isShowDeleteImage = true;
        private bool _isShowDeleteLayout;
        private bool _isShowUploadLayout;
        private bool _isShowRevertImage;
        private bool _isShowBackLayout;

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string YearVaule { get; set; }

        public string MonthVaule { get; set; }

        public bool IsShowHandleLayout { get { return _isShowHandleLayout; } set { Set(ref _isShowHandleLayout, value); } }

        public bool IsShowDeleteImage { get { return _isShowDeleteImage; } set { Set(ref _isShowDeleteImage, value); } }

        public bool IsShowDeleteLayout { get { return _isShowDeleteLayout; } set { Set(ref _isShowDeleteLayout, value); } }

        public bool IsShowUploadLayout { get { return _isShowUploadLayout; } set { Set(ref _isShowUploadLayout, value); } }

        public bool IsShowRevertImage { get { return _isShowRevertImage; } set { Set(ref _isShowRevertImage, value); } }

        public bool IsShowBackLayout { get { return _isShowBackLayout; } set { Set(ref _isShowBackLayout, value); } }
    }
}
