/*
 * Shows a full-screen liveness view that scans only while the page is visible; when the view
 * reports a result string, the page pops itself and hands the string to ResultListener.
 */
using Com.Caltadex.App.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Connectivity;
using Face.Forms;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Models;

using Xamarin.Forms;



namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class LivenessPage : BaseContentPage
    {
        /// <summary>
        /// Set by the caller before a result arrives; if it is left null, the result is dropped.
        /// </summary>
        public OnResult ResultListener;

        public delegate void OnResult(string result);

        LivenessView zxing;

        public LivenessPage()
        {
            InitializeComponent();

            zxing = new LivenessView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            zxing.ResultListener = (result) =>
            {
                // Pop is started before the caller's listener receives the result.
                Pop(true);
                ResultListener?.Invoke(result);
            };

            var stackLayout = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            stackLayout.Children.Add(zxing);

            Content = stackLayout;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Scanning starts only once the page is shown.
            zxing.IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            // Scanning stops before the base teardown runs.
            zxing.IsScanning = false;
            base.OnDisappearing();
        }
    }
}
