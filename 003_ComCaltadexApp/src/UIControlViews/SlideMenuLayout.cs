using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The content of a side panel (SlideMenuRelativeLayout.RightPanel).
    /// </summary>
    public class SlideMenuLayout : ContentView
    {
        /// <summary>
        /// Shows the view in the panel, in a scroll view if isScroll.
        /// </summary>
        public void AddToContext(View view, bool isScroll = false)
        {
            Content = isScroll ? new ScrollView { Content = view } : (View)view;
        }
    }
}
