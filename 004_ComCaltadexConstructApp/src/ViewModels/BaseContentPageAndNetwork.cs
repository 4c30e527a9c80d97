using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Every page built from this class subscribes to connectivity changes when it is created.
    /// </summary>
    public class BaseContentPageAndNetwork : BaseContentPage
    {
        public BaseContentPageAndNetwork()
        {
            OnConnectiveChanged();
        }

        private void OnConnectiveChanged() {
            // Never unsubscribed, so the static CrossConnectivity instance keeps each page alive.
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
        }
        
        private void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
        }
    }
}
