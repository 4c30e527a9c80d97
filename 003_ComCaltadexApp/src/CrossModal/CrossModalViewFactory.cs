using Xamarin.Forms;

namespace Com.Caltadex.App.CrossModal
{
    /// <summary>
    /// The platform's IModalView.
    /// </summary>
    public static class CrossModalViewFactory
    {
        public static IModalView Current => DependencyService.Get<IModalView>();
    }
}
