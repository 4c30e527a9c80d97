/*
 * Lets .NET code use a Java enum through JNI. Two static properties each read one Java constant,
 * Value asks a constant for its getValue() result, and the ValueOf overloads and Values() call the
 * Java class's static lookups. Every member goes through the shared _members table, which finds
 * fields and methods by name plus JNI signature. Each Java reference that comes back is wrapped in
 * a managed object that takes over the local reference. Nothing is cached on the managed side, so
 * every call goes into the Java runtime again.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumAlgorithm']"
	[global::Android.Runtime.RegisterAttribute ("com/velbevan/gnssserver/gnss/data/device/EnumAlgorithm", DoNotGenerateAcw=true)]
	public sealed partial class EnumAlgorithm : global::Java.Lang.Enum {

		[Register ("NONE")]
		public static EnumAlgorithm None {
			get {
				// The id is the Java field name followed by the field's JNI type signature. Both
				// parts must match the Java class exactly, or the lookup fails at run time.
				const string __id = "NONE.Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so nothing here deletes it. Each get repeats the JNI read.
				return global::Java.Lang.Object.GetObject<EnumAlgorithm> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SINGLE_FREQUENCY_RTK")]
		public static EnumAlgorithm SingleFrequencyRtk {
			get {
				const string __id = "SINGLE_FREQUENCY_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumAlgorithm> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the JNI class name and the managed type. Every field and method access in this
		/// class is resolved through this one instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumAlgorithm", typeof (EnumAlgorithm));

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

		internal EnumAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumAlgorithm']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Calls getValue virtually on the Java object, so a constant that overrides it in
				// Java is honoured.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe EnumAlgorithm ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", __args);
			// If Java returns null, GetObject gives a null wrapper rather than throwing here.
			return global::Java.Lang.Object.GetObject<EnumAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe EnumAlgorithm ValueOf (string p0)
		{
			// Java needs its own string object. This local reference is released in the finally
			// block, even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", __args);
				return global::Java.Lang.Object.GetObject<EnumAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumAlgorithm']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe EnumAlgorithm[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() builds a fresh array in declaration order, and GetArray turns it
			// into a new managed array of wrappers. That order need not match the order of the
			// properties above.
			return (EnumAlgorithm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumAlgorithm));
		}
	}
}
