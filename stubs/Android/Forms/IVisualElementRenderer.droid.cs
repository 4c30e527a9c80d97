// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): a renderer of a
// Forms element as an Android view.
using System;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public partial interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		global::Android.Views.ViewGroup ViewGroup { get; }
		AView View { get; }
		event EventHandler<VisualElementChangedEventArgs> ElementChanged;
		void SetElement(VisualElement element);
		void UpdateLayout();
	}
}
