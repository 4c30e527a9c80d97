// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.Toast. The device
// shows one toast at a time; Toast.Showing is what is on the screen.
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		readonly Context context;

		public Toast(Context context) { this.context = context; }

		/// <summary>Stand-in only: the toast on the screen, if any.</summary>
		public static Toast Showing { get; private set; }

		/// <summary>Stand-in only: the toast's text.</summary>
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText(Context context, string text, [GeneratedEnum] ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
		public static Toast MakeText(Context context, int resId, [GeneratedEnum] ToastLength duration) => MakeText(context, context.Resources.GetString(resId), duration);

		public void SetText(string s) => Text = s;
		public void Show() => Showing = this;

		public void Cancel()
		{
			if (Showing == this)
				Showing = null;
		}
	}
}
