// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README):
// VisualElementRenderer, which follows its element: SetElement calls OnElementChanged, and each
// property change of the element calls OnElementPropertyChanged, until the renderer is disposed.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public abstract partial class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context) : base(context) { }

		[Obsolete("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer() : this(Forms.Context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public ViewGroup ViewGroup => this;
		public AView View => this;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		public void SetElement(TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
			ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, element));
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
				Element.PropertyChanged -= OnElementPropertyChanged;
			base.Dispose(disposing);
		}

		public void UpdateLayout() => Layout(Left, Top, Right, Bottom);

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
				GetChildAt(i).Layout(0, 0, r - l, b - t);
		}

		public override AView FocusSearch(AView focused, [GeneratedEnum] FocusSearchDirection direction) => base.FocusSearch(focused, direction);
	}
}
