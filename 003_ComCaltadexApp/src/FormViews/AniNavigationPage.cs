using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The app's navigation stack (App.MainPage); the platform renderer animates its pushes and
    /// pops.
    /// </summary>
    public class AniNavigationPage : NavigationPage
    {
        public AniNavigationPage(Page root) : base(root)
        {
        }
    }
}
