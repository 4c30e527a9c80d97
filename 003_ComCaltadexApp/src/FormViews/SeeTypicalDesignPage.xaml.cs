/*
 * Shows a Xamarin.Forms view whose XAML content binds to its own new SeeTypicalDesignViewModel.
 */
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
	public partial class SeeTypicalDesignPage : ContentView
	{
		#region 私有变量

		private ViewModels.SeeTypicalDesignViewModel _viewModel;

		#endregion

		public SeeTypicalDesignPage ()
		{
			InitializeComponent ();

			_viewModel = new ViewModels.SeeTypicalDesignViewModel();
			// Must follow InitializeComponent, which loads the XAML that sets Content.
			this.Content.BindingContext = _viewModel;
		}
	}
}
