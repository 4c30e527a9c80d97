// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): SearchBarRenderer, a SearchBar as a SearchView.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public partial class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
	{
		public SearchBarRenderer(Context context) : base(context) { }
		[Obsolete] public SearchBarRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
				SetNativeControl(new SearchView(Context));
		}
	}
}
