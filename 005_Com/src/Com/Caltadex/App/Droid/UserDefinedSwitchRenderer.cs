/*
 * Restyles the native Android switch behind a Forms Switch: the on/off text is removed, the
 * minimum width is 16 pixels, and custom thumb and track drawables are used.
 */
using Android.Util;
using Android.Views;
using Com.Caltadex.App.Droid;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace Com.Caltadex.App.Droid
{
	public class UserDefinedSwitchRenderer : SwitchRenderer
	{	
		protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
		{
			base.OnElementChanged(e);
			if (Control != null)
			{
				//去除提示文案
				Control.TextOff = string.Empty;
				Control.TextOn = string.Empty;
				Control.SwitchMinWidth = 16;       

				Control.SetThumbResource(Resource.Drawable.switch_thumb);
				Control.SetTrackResource(Resource.Drawable.switch_track);
			}
		}


		public override View FocusSearch(View focused, [global::Android.Runtime.GeneratedEnum] FocusSearchDirection direction)
		{
			// Logout runs each time Android searches for the next focus target from this switch,
			// before the default search.
			UtilsForViewModelsBase.Logout();
			return base.FocusSearch(focused, direction);
		}
	}
}
