/*
 * Exposes a Java enum with the four constants a, b, c and d as a sealed managed class. Each
 * constant property reads the Java static field through the shared _members table on every access
 * and wraps the reference it gets back. ValueOf and Values forward to the enum's static valueOf
 * and values methods. The internal constructor only wraps references the runtime already holds;
 * there is no way to create new constants from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Pano
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/pano/PanoStateError", DoNotGenerateAcw=true)]
	public sealed class PanoStateError : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/field[@name='a']"
		[Register ("a")]
		public static global::Com.Baidu.Platform.Comapi.Pano.PanoStateError A {
			get {
				// Looks the field up by its name plus JNI type descriptor. The returned local
				// reference goes to GetObject with TransferLocalRef, so the wrapper takes
				// ownership and repeated reads leave no references behind.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Pano.PanoStateError> (_members.StaticFields.GetObjectValue ("a.Lcom/baidu/platform/comapi/pano/PanoStateError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/field[@name='b']"
		[Register ("b")]
		public static global::Com.Baidu.Platform.Comapi.Pano.PanoStateError B {
			get {
				// Same lookup as A, using the descriptor for field b.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Pano.PanoStateError> (_members.StaticFields.GetObjectValue ("b.Lcom/baidu/platform/comapi/pano/PanoStateError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/field[@name='c']"
		[Register ("c")]
		public static global::Com.Baidu.Platform.Comapi.Pano.PanoStateError C {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Pano.PanoStateError> (_members.StaticFields.GetObjectValue ("c.Lcom/baidu/platform/comapi/pano/PanoStateError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/field[@name='d']"
		[Register ("d")]
		public static global::Com.Baidu.Platform.Comapi.Pano.PanoStateError D {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Pano.PanoStateError> (_members.StaticFields.GetObjectValue ("d.Lcom/baidu/platform/comapi/pano/PanoStateError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Taken from the peer type in _members rather than from an instance, so it is usable from
		/// static code.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the static class reference, unlike the listener invokers, which use the runtime
			// class of the object they wrap.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum reference, with ownership set by
		/// transfer.
		/// </summary>
		internal PanoStateError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/pano/PanoStateError;", "")]
		public static unsafe global::Com.Baidu.Platform.Comapi.Pano.PanoStateError ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/platform/comapi/pano/PanoStateError;";
			// Creates a Java string local reference that the finally block deletes. The reference
			// is freed even if the Java call throws, for example when the name matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id combines the method name and JNI signature, and StaticMethods uses it to
				// find the static method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Pano.PanoStateError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.pano']/class[@name='PanoStateError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/baidu/platform/comapi/pano/PanoStateError;", "")]
		public static unsafe global::Com.Baidu.Platform.Comapi.Pano.PanoStateError[] Values ()
		{
			const string __id = "values.()[Lcom/baidu/platform/comapi/pano/PanoStateError;";
			
			// A null argument pointer is passed, because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the returned Java array into a managed array of wrappers and takes ownership
			// of the array's local reference. Java's values() returns a new array on each call, so
			// changing the result does not affect the enum.
			return (global::Com.Baidu.Platform.Comapi.Pano.PanoStateError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Platform.Comapi.Pano.PanoStateError));
		}

		/// <summary>
		/// Holds the JNI class name and the managed type. All properties and methods above depend
		/// on it, and it is initialized once with the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/pano/PanoStateError", typeof (PanoStateError));
	}
}
