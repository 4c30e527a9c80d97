/*
 * Quality sampling page whose only logic is to set a new QualitySamplingViewModel as the binding
 * context whenever the push event fires.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using ZXing.Net.Mobile.Forms;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualitySamplingPage : BaseContentPage
    {
        public QualitySamplingPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            // Binds the page itself rather than its Content, so bindings on the page and on its
            // children all see this view model.
            this.BindingContext = new ViewModels.QualitySamplingViewModel();
        }
    }
}
