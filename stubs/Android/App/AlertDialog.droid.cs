// Stand-in for Android's SDK (stubs/Android, see the README): android.app.AlertDialog and its
// Builder. Its buttons are kept, so a click (Click) runs the handler and dismisses the dialog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		readonly Dictionary<int, EventHandler<DialogClickEventArgs>> buttons = new Dictionary<int, EventHandler<DialogClickEventArgs>>();

		protected AlertDialog(Context context) : base(context) { }

		public string Title { get; private set; }
		public string Message { get; private set; }

		public void SetTitle(string title) => Title = title;
		public virtual void SetMessage(string message) => Message = message;
		public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => buttons[(int)DialogButtonType.Positive] = handler;
		internal void SetButton(DialogButtonType which, EventHandler<DialogClickEventArgs> handler) => buttons[(int)which] = handler;

		/// <summary>Stand-in only: the user taps a button.</summary>
		public void Click(DialogButtonType which)
		{
			if (buttons.TryGetValue((int)which, out var handler))
				handler?.Invoke(this, new DialogClickEventArgs((int)which));
			Dismiss();
		}

		[Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder(Context context) { dialog = new AlertDialog(context); }

			public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }
			public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(DialogButtonType.Positive, handler); return this; }
			public AlertDialog Create() => dialog;
			public AlertDialog Show() { dialog.Show(); return dialog; }
		}
	}
}
