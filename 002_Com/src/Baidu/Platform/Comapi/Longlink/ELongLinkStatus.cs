/*
 * Wraps a Java enum of long-link status values so .NET code can read its constants, along with the
 * request id and status code each one carries. Each static property fetches its Java constant
 * again through _members on every access, with no managed cache, and returns the managed wrapper
 * for it. Instance members call the Java getters and setter on the constant itself, while ValueOf
 * and Values reach the enum's standard lookup and listing methods. Because a Java enum constant
 * exists only once, any state changed through it is shared by every holder of that constant.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Baidu.Platform.Comapi.Longlink
{
    [global::Android.Runtime.Register ("com/baidu/platform/comapi/longlink/ELongLinkStatus", DoNotGenerateAcw=true)]
    public sealed class ELongLinkStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='CloudRestart']"
		[Register ("CloudRestart")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus CloudRestart {
			get {
				// Reads the Java static field named in the id string: the part before the dot is
				// the Java field name, and the part after is its type signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("CloudRestart.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				// TransferLocalRef lets the wrapper take over the local reference, so no JNI
				// reference is left behind by each read.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='CloudStop']"
		[Register ("CloudStop")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus CloudStop {
			get {
				// Same read-and-wrap pattern as CloudRestart; the static properties here differ
				// only in the field they name.
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("CloudStop.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='OK']"
		[Register ("OK")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus Ok {
			get {
				// The Java field is OK, and the managed name Ok differs only in case. This matters
				// for ValueOf, which needs the Java name.
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("OK.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='ResultConnectError']"
		[Register ("ResultConnectError")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus ResultConnectError {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("ResultConnectError.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='ResultSendError']"
		[Register ("ResultSendError")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus ResultSendError {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("ResultSendError.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='ResultServerError']"
		[Register ("ResultServerError")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus ResultServerError {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("ResultServerError.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='ResultTimeout']"
		[Register ("ResultTimeout")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus ResultTimeout {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("ResultTimeout.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='SendDataLenLimited']"
		[Register ("SendDataLenLimited")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus SendDataLenLimited {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("SendDataLenLimited.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='SendFormatError']"
		[Register ("SendFormatError")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus SendFormatError {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("SendFormatError.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='SendInvalidReqID']"
		[Register ("SendInvalidReqID")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus SendInvalidReqID {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("SendInvalidReqID.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='SendLimited']"
		[Register ("SendLimited")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus SendLimited {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("SendLimited.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/field[@name='SendUnRegistered']"
		[Register ("SendUnRegistered")]
		public static global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus SendUnRegistered {
			get {
				// Like every constant here, this reads the field on each call, so a loop that
				// reads it pays one JNI field read and wrapper lookup per pass; holding it in a
				// local avoids that.
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("SendUnRegistered.Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the static properties, but they use it only when called, after static
		/// initialization has run, so its position has no effect.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/longlink/ELongLinkStatus", typeof (ELongLinkStatus));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal because a Java enum admits no new constants; it serves only to wrap constants
		/// that already exist in Java.
		/// </summary>
		internal ELongLinkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/method[@name='getRequestId' and count(parameter)=0]"
		public unsafe int RequestId {
			[Register ("getRequestId", "()I", "GetGetRequestIdHandler")]
			get {
				const string __id = "getRequestId.()I";
				try {
					// Abstract-method invocation makes a plain virtual JNI call, so the Java
					// constant's own implementation answers, including any body specific to that
					// constant.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRequestId", "(I)V", "GetSetRequestId_IHandler")]
			set {
				const string __id = "setRequestId.(I)V";
				// The int goes to Java unchanged, and any range check belongs to the Java setter.
				// The target is the single Java instance of this constant, so setting
				// ResultTimeout.RequestId = 7 reaches the same object that every other reader of
				// ResultTimeout sees.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/method[@name='getStatusCode' and count(parameter)=0]"
		public unsafe int StatusCode {
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";
				try {
					// Only a getter is bound here, so the status code cannot be changed through
					// this wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;", "")]
		public static unsafe global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;";
			// Converts the name into a Java string local reference. A null name becomes a Java
			// null, which the Java enum lookup rejects with an exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java matches the exact constant name, case included. ValueOf("OK") yields the
				// same constant as Ok, while ValueOf("Ok") makes Java throw
				// IllegalArgumentException, which surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the string's local reference is released even when the
				// lookup throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='ELongLinkStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;", "")]
		public static unsafe global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus[] Values ()
		{
			const string __id = "values.()[Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;";
			try {
				// Java's values() returns the constants in their declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers, and
				// TransferLocalRef releases the array's local reference.
				return (global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus));
			} finally {
			}
		}

	}
}
