// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): LabelRenderer, a Label as a TextView kept in step with its text.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public partial class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer(Context context) : base(context) { }
		[Obsolete] public LabelRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
				SetNativeControl(new TextView(Context));
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text ?? "";
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Label.TextProperty.PropertyName)
				Control.Text = Element.Text ?? "";
		}
	}
}
