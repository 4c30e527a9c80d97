// Stand-in for Android's SDK (stubs/Android, see the README): android.app.Dialog. Its window
// holds the content view; Show and Dismiss change IsShowing. A disposed dialog loses its handle.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;

		public Dialog(Context context) { Context = context; }
		public Dialog(Context context, int themeResId) : this(context) { }
		protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context Context { get; }
		public Window Window => window ?? (window = new Window(Context));
		public bool IsShowing { get; private set; }
		public bool Cancelable { get; private set; } = true;

		public bool RequestWindowFeature(int featureId) => true;
		public void SetCancelable(bool flag) => Cancelable = flag;
		public void SetCanceledOnTouchOutside(bool cancel) { }
		public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));
		public void SetContentView(View view) => Window.SetContentView(view);
		public View FindViewById(int id) => Window.DecorView.FindViewById(id);
		public virtual void Show() => IsShowing = true;
		public void Hide() => IsShowing = false;
		public virtual void Dismiss() => IsShowing = false;
		public virtual void Cancel() => Dismiss();

		protected override void Dispose(bool disposing)
		{
			IsShowing = false;
			SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}
}
