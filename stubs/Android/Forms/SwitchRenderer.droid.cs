// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): SwitchRenderer, a Switch as an Android switch kept in step with its state.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public partial class SwitchRenderer : ViewRenderer<Switch, ASwitch>
	{
		public SwitchRenderer(Context context) : base(context) { }
		[Obsolete] public SwitchRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
				SetNativeControl(new ASwitch(Context));
			if (e.NewElement != null)
				Control.Checked = e.NewElement.IsToggled;
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Switch.IsToggledProperty.PropertyName)
				Control.Checked = Element.IsToggled;
		}
	}
}
