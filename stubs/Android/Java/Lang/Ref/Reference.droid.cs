// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.ref.Reference and SoftReference, holding their object (the stand-in never runs short of memory).
using Android.Runtime;

namespace Java.Lang.Ref
{
	[Register("java/lang/ref/Reference", DoNotGenerateAcw = true)]
	public abstract partial class Reference : Java.Lang.Object
	{
		Java.Lang.Object referent;

		internal Reference(Java.Lang.Object referent) { this.referent = referent; }

		public virtual Java.Lang.Object Get() => referent;
		public virtual void Clear() => referent = null;
	}
}
