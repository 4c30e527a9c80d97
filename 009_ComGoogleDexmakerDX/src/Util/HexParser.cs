/*
 * Exposes one static Java method, Parse, that turns a string into a byte array. The string becomes
 * a Java local reference and the Java parse method runs on it. The returned Java byte array is
 * then copied into a new managed array. The string reference is released in finally, so it is
 * freed whether the call returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='HexParser']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/HexParser", DoNotGenerateAcw=true)]
	public sealed partial class HexParser : global::Java.Lang.Object {
		/// <summary>
		/// Ties this type to its Java class; Parse looks up its Java method here by the key
		/// "parse.(Ljava/lang/String;)[B".
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/HexParser", typeof (HexParser));

		internal static IntPtr class_ref {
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
		/// Only wraps an existing Java reference; with no public constructor, Parse is used
		/// statically.
		/// </summary>
		internal HexParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='HexParser']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String'] and typeParameters='']"
		[Register ("parse", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Parse (string src)
		{
			IntPtr native_src = JNIEnv.NewString (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)[B", __args);
				// TransferLocalRef gives GetArray ownership of the returned array reference; the
				// cast to byte[] matches the [B result in the signature.
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deleting the argument string here keeps repeated parses from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_src);
			}
		}

	}
}
