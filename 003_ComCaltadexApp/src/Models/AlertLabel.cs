using Xamarin.Forms;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The app's one prompt line for a screen's alerts; a failed request hides it.
    /// </summary>
    public class AlertLabel : Label
    {
        private static AlertLabel instance;

        private AlertLabel()
        {
            IsVisible = false;
        }

        public static AlertLabel Instance()
        {
            return instance ?? (instance = new AlertLabel());
        }
    }
}
