// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the renderers of
// Label, Entry, Editor, Picker, SearchBar and Switch. Each makes its native control and keeps its
// text (or state) in step with the element.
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

	public abstract partial class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : global::Android.Views.View
	{
		protected EntryRendererBase(Context context) : base(context) { }
		[Obsolete] protected EntryRendererBase() { }
	}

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

	public abstract partial class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : global::Android.Views.View
	{
		protected EditorRendererBase(Context context) : base(context) { }
		[Obsolete] protected EditorRendererBase() { }
	}

	public partial class EditorRenderer : EditorRendererBase<FormsEditText>
	{
		public EditorRenderer(Context context) : base(context) { }
		[Obsolete] public EditorRenderer() { }

		protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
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
			if (e.PropertyName == Editor.TextProperty.PropertyName)
				Control.Text = Element.Text ?? "";
		}
	}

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
