/*
 * Gives .NET code access to a two-constant Java enum over JNI. ModifyBaudrate and None each fetch
 * their Java constant on demand. Value reports the constant's int from Java getValue(). The two
 * ValueOf overloads and Values() call the matching static Java methods. Everything resolves
 * through the static _members table, and each returned Java reference is handed to a new managed
 * wrapper that takes ownership of it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumSpecialMark']"
	[global::Android.Runtime.RegisterAttribute ("com/velbevan/gnssserver/gnss/data/device/EnumSpecialMark", DoNotGenerateAcw=true)]
	public sealed partial class EnumSpecialMark : global::Java.Lang.Enum {

		[Register ("MODIFY_BAUDRATE")]
		public static EnumSpecialMark ModifyBaudrate {
			get {
				// Dot-separated field name and descriptor. The descriptor names this enum class,
				// so it must follow the class if the class is renamed.
				const string __id = "MODIFY_BAUDRATE.Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper owns the local reference from here on, so the getter has nothing to
				// clean up.
				return global::Java.Lang.Object.GetObject<EnumSpecialMark> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NONE")]
		public static EnumSpecialMark None {
			get {
				const string __id = "NONE.Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumSpecialMark> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once per class and shared by the static and instance members below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumSpecialMark", typeof (EnumSpecialMark));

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

		internal EnumSpecialMark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumSpecialMark']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Virtual dispatch on the Java object, so each constant reports whatever its own
				// getValue returns.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumSpecialMark']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", "")]
		public static unsafe EnumSpecialMark ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument goes in a one-slot stack buffer that lives only for this call.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", __args);
			return global::Java.Lang.Object.GetObject<EnumSpecialMark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumSpecialMark']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", "")]
		public static unsafe EnumSpecialMark ValueOf (string p0)
		{
			// Only string arguments need this step. It creates a Java local reference that is
			// freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Standard Java enum lookup by name: "NONE" gives the same constant as None, and
				// an unmatched name throws from Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", __args);
				return global::Java.Lang.Object.GetObject<EnumSpecialMark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumSpecialMark']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", "")]
		public static unsafe EnumSpecialMark[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Produces a new array of wrappers on each call, in Java declaration order.
			return (EnumSpecialMark[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumSpecialMark));
		}
	}
}
