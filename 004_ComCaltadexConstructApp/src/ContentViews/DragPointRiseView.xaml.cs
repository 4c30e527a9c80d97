/*
 * Panel that shares a BaiduMapViewModel with its caller. The constructor keeps the passed instance
 * and sets it as this view's binding context, so the XAML bindings read and change that same view
 * model rather than a copy.
 */
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DragPointRiseView : ContentView
    {
        private BaiduMapViewModel viewModel;
        public DragPointRiseView(BaiduMapViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            this.BindingContext = viewModel;
        }
      
    }
}
