/*
 * Wraps a Java enum with five constants for .NET callers. Each static property fetches its
 * constant from Java on every access. Value forwards to the Java getValue(). ValueOf and Values()
 * forward to the matching static Java methods. The constructor, the class handle and the threshold
 * properties let the Java.Lang.Object base build and dispatch wrappers. All of these read from the
 * single _members table, so the JNI class name in it must stay in step with the Java package and
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumDeviceProtocol']"
	[global::Android.Runtime.RegisterAttribute ("com/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol", DoNotGenerateAcw=true)]
	public sealed partial class EnumDeviceProtocol : global::Java.Lang.Enum {

		[Register ("GNSS_RTK")]
		public static EnumDeviceProtocol GnssRtk {
			get {
				// The part after the dot is the JNI descriptor for this enum type. It has to
				// change together with the register attribute if the Java class moves.
				const string __id = "GNSS_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Two reads of the same property refer to the same Java constant, even though each
				// read makes a new JNI call.
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCAL")]
		public static EnumDeviceProtocol Local {
			get {
				const string __id = "LOCAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PERIPHERAL")]
		public static EnumDeviceProtocol Peripheral {
			get {
				const string __id = "PERIPHERAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMART_RTK")]
		public static EnumDeviceProtocol SmartRtk {
			get {
				const string __id = "SMART_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static EnumDeviceProtocol Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all members; changing the class name here alone would break every field and
		/// method lookup at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol", typeof (EnumDeviceProtocol));

		/// <summary>
		/// The new modifier hides the base enum's class_ref, so code in this class gets this enum's
		/// Java class handle rather than the general Java enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. Both come from _members, so they cannot disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code obtains instances only through the static accessors and
		/// lookups. GetObject uses it to wrap a raw handle under the given ownership mode.
		/// </summary>
		internal EnumDeviceProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumDeviceProtocol']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumDeviceProtocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe EnumDeviceProtocol ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single int is packed into a one-slot stack-allocated argument array that matches
			// the (I) signature.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", __args);
			return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumDeviceProtocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe EnumDeviceProtocol ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is the standard Java lookup by constant name and is case sensitive. "LOCAL"
				// returns the same constant as Local, while "Local" raises a Java
				// IllegalArgumentException that surfaces in the managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", __args);
				return global::Java.Lang.Object.GetObject<EnumDeviceProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumDeviceProtocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe EnumDeviceProtocol[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a new managed array on each call, so changing its elements does not affect
			// later results.
			return (EnumDeviceProtocol[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumDeviceProtocol));
		}
	}
}
