// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): EntryRendererBase.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ASwitch = Android.Widget.Switch;

namespace Xamarin.Forms.Platform.Android
{
	public abstract partial class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : global::Android.Views.View
	{
		protected EntryRendererBase(Context context) : base(context) { }
		[Obsolete] protected EntryRendererBase() { }
	}
}
