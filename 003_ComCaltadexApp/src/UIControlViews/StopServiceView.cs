using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The banner that tells of the server's maintenance (pref MaintenanceInfo, from the version
    /// check), put in a page's prompt box.
    /// </summary>
    public class StopServiceView
    {
        private static readonly StopServiceView instance = new StopServiceView();
        private StackLayout shownIn;

        private StopServiceView()
        {
        }

        public static StopServiceView GetInstance()
        {
            return instance;
        }

        public void InitStopServiceView(StackLayout promptBox)
        {
            shownIn = promptBox;
            promptBox.Children.Clear();
            promptBox.Children.Add(new Label
            {
                Text = SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo"),
                TextColor = Color.White,
                BackgroundColor = Color.OrangeRed,
                Padding = new Thickness(10, 6)
            });
            promptBox.IsVisible = true;
        }

        /// <summary>Hides the banner last shown (back pressed during maintenance).</summary>
        public void PromptBoxCloseHandle(object param)
        {
            if (shownIn != null)
            {
                shownIn.IsVisible = false;
            }
        }
    }
}
