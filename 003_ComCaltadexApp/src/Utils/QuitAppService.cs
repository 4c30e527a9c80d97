using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Ends the app, telling the user why first (a toast) when a reason is given.
    /// </summary>
    public class QuitAppService
    {
        private readonly string message;

        private QuitAppService(string message)
        {
            this.message = message;
        }

        public static QuitAppService GetInstance(string message)
        {
            return new QuitAppService(message);
        }

        public void QuitApplication()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!string.IsNullOrEmpty(message))
                {
                    AppNatureProxy.GetInstance().ToastShow(message, true);
                }
                Application.Current.Quit();
            });
        }
    }
}
