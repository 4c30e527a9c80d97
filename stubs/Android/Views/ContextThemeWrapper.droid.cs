// Stand-in for Android's SDK (stubs/Android, see the README): android.view.ContextThemeWrapper.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper() { }
		protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
