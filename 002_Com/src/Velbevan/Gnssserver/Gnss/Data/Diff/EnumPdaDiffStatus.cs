/*
 * Exposes a Java enum with six status constants to C#. Each static property reads one Java static
 * field through the shared `_members` table and returns it as a managed wrapper. `ValueOf` and
 * `Values` call the enum's Java static methods the same way. Every member depends on `_members`,
 * which is built from the Java class name once for the type and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Diff {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus", DoNotGenerateAcw=true)]
	public sealed partial class EnumPdaDiffStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='DIS_LOGIN']"
		[Register ("DIS_LOGIN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus DisLogin {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor, and it must match the Java declaration exactly for the field to be
				// found.
				IntPtr __ret = _members.StaticFields.GetObjectValue ("DIS_LOGIN.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				// TransferLocalRef hands the JNI local reference to the wrapper, which releases
				// it. For the same Java constant, `GetObject` can return a wrapper that already
				// exists instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='EXCEPTION_DIS_LOGIN']"
		[Register ("EXCEPTION_DIS_LOGIN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus ExceptionDisLogin {
			get {
				IntPtr __ret = _members.StaticFields.GetObjectValue ("EXCEPTION_DIS_LOGIN.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='LOGINING']"
		[Register ("LOGINING")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus Logining {
			get {
				IntPtr __ret = _members.StaticFields.GetObjectValue ("LOGINING.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='LOGIN_FAILE']"
		[Register ("LOGIN_FAILE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus LoginFaile {
			get {
				IntPtr __ret = _members.StaticFields.GetObjectValue ("LOGIN_FAILE.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='LOGIN_SUCCESED']"
		[Register ("LOGIN_SUCCESED")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus LoginSuccesed {
			get {
				IntPtr __ret = _members.StaticFields.GetObjectValue ("LOGIN_SUCCESED.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/field[@name='UN_LOGIN']"
		[Register ("UN_LOGIN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus UnLogin {
			get {
				IntPtr __ret = _members.StaticFields.GetObjectValue ("UN_LOGIN.Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;").Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class object, taken from `_members` so that it is resolved only
		/// once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base `Java.Lang.Object` uses this table for field and method lookups on this type.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this tells the base class which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The method invokers compare an instance's runtime type against this type to decide how
		/// to call into Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped. `transfer` states whether this
		/// wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		internal EnumPdaDiffStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus ValueOf (string p0)
		{
			// Creates a Java string from the managed name. The finally block deletes it, so the
			// local reference is freed even when Java throws, for example from `valueOf` given a
			// name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches to the Java static `valueOf(String)` by its name-plus-signature key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='EnumPdaDiffStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus[] Values ()
		{
			// Java's `values()` returns a new array on each call. `GetArray` copies its elements
			// into a managed array of wrappers and releases the Java array reference, so later
			// changes to the result do not affect Java.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus));
		}

		/// <summary>
		/// One lookup table per type, keyed by the JNI class name. Being a static readonly field,
		/// it is initialized before any of the members above can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus", typeof (EnumPdaDiffStatus));
	}
}
