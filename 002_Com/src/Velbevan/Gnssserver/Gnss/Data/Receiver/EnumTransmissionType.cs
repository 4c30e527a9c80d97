/*
 * Exposes a Java enum of transmission types to managed code through the same wrapper pattern as
 * the solve-status enum. Three static properties read the Java constants by field name through
 * JNI, while ValueOf and Values call the enum's generated static methods. All access goes through
 * the shared _members table bound to the Java class name. This binding has no Value property and
 * no integer ValueOf.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType", DoNotGenerateAcw=true)]
	public sealed class EnumTransmissionType : global::Java.Lang.Enum {
		/// <java-name>
		/// TRANSMISSION_TYPE_CMR
		/// </java-name>
		[global::Android.Runtime.Register ("TRANSMISSION_TYPE_CMR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType TransmissionTypeCmr {
			// The key is the field name plus the enum's JNI type signature, so it is checked only
			// at runtime. The returned local reference is passed to the wrapper lookup, which
			// takes over releasing it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType> (_members.StaticFields.GetObjectValue ("TRANSMISSION_TYPE_CMR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// TRANSMISSION_TYPE_NONE
		/// </java-name>
		[global::Android.Runtime.Register ("TRANSMISSION_TYPE_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType TransmissionTypeNone {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType> (_members.StaticFields.GetObjectValue ("TRANSMISSION_TYPE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// TRANSMISSION_TYPE_RTCM
		/// </java-name>
		[global::Android.Runtime.Register ("TRANSMISSION_TYPE_RTCM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType TransmissionTypeRtcm {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType> (_members.StaticFields.GetObjectValue ("TRANSMISSION_TYPE_RTCM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolves from the registered class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties inherited Java.Lang.Object calls to this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, tells the base binding code which Java class and managed type
		/// this wrapper was generated for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference is wrapped, as GetObject does in the members here; transfer
		/// decides whether the wrapper releases the reference.
		/// </summary>
		internal EnumTransmissionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumTransmissionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;";
			// Copied into a Java string held as a local reference, which the finally deletes even
			// when the call throws. The name must equal a constant exactly, for example
			// "TRANSMISSION_TYPE_RTCM", or Java's generated valueOf rejects it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumTransmissionType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType;";
			// Java's generated values() returns a new array of the constants in declaration order.
			// GetArray then copies it into managed wrappers and releases the Java array's local
			// reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumTransmissionType));
		}

		/// <summary>
		/// Member table for the Java class; as a static readonly initializer it is set before any
		/// member above first runs, despite being declared last.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumTransmissionType", typeof (EnumTransmissionType));
	}
}
