/*
 * Keeps a page subscribed to the shared CrossConnectivity change event only while it is visible.
 * The constructor and each appearance attach the handler, and disappearing detaches it.
 */
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class BaseContentPageAndNetwork : BaseContentPage
    {
        public BaseContentPageAndNetwork()
        {
            OnConnectiveChanged();
        }

        /// <summary>
        /// Removing the handler before adding it keeps at most one subscription, since both the
        /// constructor and every OnAppearing call land here.
        /// </summary>
        private void OnConnectiveChanged() {
            // Unsubscribed while the page is hidden, so the static CrossConnectivity instance does not keep it alive.
            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            OnConnectiveChanged();
        }

        protected override void OnDisappearing()
        {
            CrossConnectivity.Current.ConnectivityChanged -= Current_ConnectivityChanged;
            base.OnDisappearing();
        }
        
        private void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
        }
    }
}
