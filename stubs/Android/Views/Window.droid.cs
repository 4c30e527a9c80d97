// Stand-in for Android's SDK (stubs/Android, see the README): android.view.Window; its decor
// view holds the content view.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
	[Register("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		readonly FrameLayout decor;

		internal Window(Context context) { Context = context; decor = new FrameLayout(context); }

		public Context Context { get; }
		public View DecorView => decor;

		public void SetContentView(View view)
		{
			decor.RemoveAllViews();
			decor.AddView(view);
		}

		public void SetBackgroundDrawable(Drawable drawable) => decor.SetBackground(drawable);
	}
}
