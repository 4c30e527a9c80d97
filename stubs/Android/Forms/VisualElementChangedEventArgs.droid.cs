// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the arguments of a renderer's visual element change.
using System;

namespace Xamarin.Forms.Platform.Android
{
	public partial class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
	{
		public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
	}
}
