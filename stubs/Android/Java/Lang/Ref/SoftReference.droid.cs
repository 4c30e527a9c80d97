// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.ref.SoftReference.
using Android.Runtime;

namespace Java.Lang.Ref
{
	[Register("java/lang/ref/SoftReference", DoNotGenerateAcw = true)]
	public partial class SoftReference : Reference
	{
		public SoftReference(Java.Lang.Object referent) : base(referent) { }
	}
}
