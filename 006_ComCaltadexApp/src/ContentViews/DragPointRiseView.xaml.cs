/*
 * Shows the shared BaiduMapViewModel through bindings alone: the constructor stores the model and
 * sets it as binding context, and the view has no handlers of its own.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.ContentViews
{
    public partial class DragPointRiseView : ContentView
    {
        private BaiduMapViewModel viewModel;
        public DragPointRiseView(BaiduMapViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = viewModel;
        }

    }
}
