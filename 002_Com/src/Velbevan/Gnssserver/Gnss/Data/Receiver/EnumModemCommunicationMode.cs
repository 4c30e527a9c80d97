/*
 * Makes the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode usable
 * from C#. Reading a property fetches the matching Java constant through JNI and wraps it. ValueOf
 * maps an exact Java name to a constant and Values lists all constants, both by calling the enum's
 * static Java methods. The _members table declared last supplies every class and member lookup.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode", DoNotGenerateAcw=true)]
	public sealed class EnumModemCommunicationMode : global::Java.Lang.Enum {


		/// <summary>
		/// The text after the dot in the lookup key below is the JNI signature of a field whose
		/// type is this enum.
		/// </summary>
		[Register ("MODEM_COMMUNICATION_MODE_CSD")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeCsd {
			get {
				// The returned local reference is handed to the wrapper, so the getter does not
				// delete it itself.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_CSD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_COMMUNICATION_MODE_GPRS")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeGprs {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_GPRS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_COMMUNICATION_MODE_NONE")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeNone {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal class handle for other binding code, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table handed to the base class, so its own JNI calls target this Java class.
		/// </summary>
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
		/// Constructor used by the runtime for wrapping. Because it is internal, other code obtains
		/// constants through the properties.
		/// </summary>
		internal EnumModemCommunicationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Requires the exact Java name, such as "MODEM_COMMUNICATION_MODE_GPRS". The Java method
		/// throws for anything else.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ValueOf (string p0)
		{
			// Local reference to the Java copy of p0, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key joins the method name with its JNI signature: one String in, this enum
				// out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode[] Values ()
		{
			// values takes no arguments, so null is passed instead of an argument buffer.
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode));
		}
		/// <summary>
		/// Table keyed by the Java class name and this managed type, shared by every static member
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode", typeof (EnumModemCommunicationMode));
	}
}
