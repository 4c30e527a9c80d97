using System.Runtime.CompilerServices;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The projects kept on the device for their logs, with their filters and the delete mode's
    /// layouts (the delete bar and its back image instead of the handle bar and its delete image).
    /// </summary>
    public class LogProjectListPageModel : LogGetProjectListPageModel
    {
        private bool _isShowHandleLayout = true;
        private bool _isShowDeleteImage = true;
        private bool _isShowDeleteLayout;
        private bool _isShowRevertImage;

        private void Set(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        public bool IsShowHandleLayout { get { return _isShowHandleLayout; } set { Set(ref _isShowHandleLayout, value); } }

        public bool IsShowDeleteImage { get { return _isShowDeleteImage; } set { Set(ref _isShowDeleteImage, value); } }

        public bool IsShowDeleteLayout { get { return _isShowDeleteLayout; } set { Set(ref _isShowDeleteLayout, value); } }

        public bool IsShowRevertImage { get { return _isShowRevertImage; } set { Set(ref _isShowRevertImage, value); } }
    }
}
