// Stand-in for Android's SDK (stubs/Android, see the README): android.content.ContextWrapper.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper() { }
		public ContextWrapper(Context @base) { BaseContext = @base; }
		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context BaseContext { get; }
	}
}
