// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): EntryRenderer, an Entry as an edit text kept in step with its text.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public partial class EntryRenderer : EntryRendererBase<FormsEditText>
	{
		public EntryRenderer(Context context) : base(context) { }
		[Obsolete] public EntryRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
				SetNativeControl(new FormsEditText(Context));
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text ?? "";
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Entry.TextProperty.PropertyName)
				Control.Text = Element.Text ?? "";
		}
	}
}
