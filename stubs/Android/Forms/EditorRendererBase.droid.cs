// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): EditorRendererBase.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public abstract partial class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : global::Android.Views.View
	{
		protected EditorRendererBase(Context context) : base(context) { }
		[Obsolete] protected EditorRendererBase() { }
	}
}
