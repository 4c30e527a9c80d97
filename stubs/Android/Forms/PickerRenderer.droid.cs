// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): PickerRenderer, a Picker as an edit text showing the chosen item (or the title).
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public partial class PickerRenderer : ViewRenderer<Picker, EditText>
	{
		public PickerRenderer(Context context) : base(context) { }
		[Obsolete] public PickerRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
				SetNativeControl(new EditText(Context));
			if (e.NewElement != null)
				UpdateText();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.TitleProperty.PropertyName)
				UpdateText();
		}

		void UpdateText() => Control.Text = Element.SelectedIndex >= 0 && Element.SelectedIndex < Element.Items.Count ? Element.Items[Element.SelectedIndex] : Element.Title ?? "";
	}
}
