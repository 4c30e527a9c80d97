/*
 * Wraps a Java class so managed code can call it through JNI. All members share one static
 * peer-member table, keyed by the Java class name, that supplies the class handle and the method
 * lookups. The public constructor creates a matching Java object. Each of the four static methods
 * sends one managed string to a same-named Java static method and returns its string result,
 * freeing the temporary Java string afterwards.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Util
{
    // This class is obsoleted in this android platform
    [global::Android.Runtime.Register ("com/baidu/platform/comjni/util/JNIMD5", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("This class is obsoleted in this android platform")]
    public class JNIMD5 : global::Com.Baidu.Platform.Comjni.JNIBaseApi {

		/// <summary>
		/// Hides the base class_ref so callers get this class's own Java class handle rather than
		/// the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static methods are resolved here by a "name.signature" key, so each key must match the
		/// Java method's declaration exactly.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/util/JNIMD5", typeof (JNIMD5));

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this peer takes ownership
		/// of it.
		/// </summary>
		protected JNIMD5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe JNIMD5 ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
			// When a Java peer is already attached, return so that a second Java object is not
			// created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// These three calls must run in this order: create the Java object with the
			// no-argument constructor, hand its local reference to this peer, then finish
			// registration.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle,  global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
		[Android.Runtime.Register ("EncodeUrlParamsValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeUrlParamsValue (string p0)
		{
			// Creates a local Java string reference, which the finally block deletes even if the
			// call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("EncodeUrlParamsValue.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference after it
				// copies the text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Follows the same convert, invoke and free pattern as EncodeUrlParamsValue, and only the
		/// member key differs.
		/// </summary>
		[Android.Runtime.Register ("GetSignMD5String", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSignMD5String (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetSignMD5String.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Same pattern again, with its own key.
		/// </summary>
		[Android.Runtime.Register ("GetWebSignMD5String", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetWebSignMD5String (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetWebSignMD5String.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Same pattern again, with its own key.
		/// </summary>
		[Android.Runtime.Register ("SignOpra", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SignOpra (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("SignOpra.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

    }
}
