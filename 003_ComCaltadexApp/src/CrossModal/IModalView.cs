namespace Com.Caltadex.App.CrossModal
{
    /// <summary>
    /// The platform's waiting modal and image viewer (registered with DependencyService).
    /// </summary>
    public interface IModalView
    {
        void PushCustomModal(string tips = "加载中...", int width = 200, int height = 100);

        void PopCustomModal();

        bool CheckDialogShowing();

        void PushImageModal(string imageFilePathName);
    }
}
