/*
 * Wraps a Java enum with the three constants FILE_RECORD_METHOD_AUTO, FILE_RECORD_METHOD_DISABLE
 * and FILE_RECORD_METHOD_MANUAL as a managed peer reached over JNI. Every member goes through the
 * static _members table, which is bound to the Java class name: the properties read the enum's
 * static fields, and ValueOf and Values call its static methods. Nothing is cached in this class,
 * so each property read is a fresh JNI field read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']"
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordMethod : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_METHOD_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodAuto {
			get {
				// The key is the field name, a dot, then the field's JNI type descriptor, and a
				// mismatch with the Java class shows up only at runtime. TransferLocalRef passes
				// the returned local reference to GetObject, which takes over releasing it, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_METHOD_AUTO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_METHOD_DISABLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodDisable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_METHOD_DISABLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_METHOD_MANUAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodManual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_METHOD_MANUAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle resolved through _members; new hides the inherited class_ref so this
		/// type reports its own class, not the base Enum's.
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
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes ownership of that handle. Because it is internal, managed code outside
		/// this assembly gets instances only from the properties, ValueOf or Values.
		/// </summary>
		internal EnumFileRecordMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod ValueOf (string p0)
		{
			// The managed string becomes a JNI local reference here. The finally deletes it even
			// when valueOf throws, as Java does for a name that matches no constant. For example,
			// ValueOf("FILE_RECORD_METHOD_MANUAL") yields the same Java constant as
			// FileRecordMethodManual.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod[] Values ()
		{
			// values() takes no arguments, hence the null. GetArray copies the returned Java array
			// into a managed array and releases the array reference. Elements come in Java
			// declaration order, which need not match the alphabetical order of the properties
			// above.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod", typeof (EnumFileRecordMethod));
	}
}
