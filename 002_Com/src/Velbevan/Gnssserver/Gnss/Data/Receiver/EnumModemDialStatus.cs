/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus for C#. The
 * three properties each read one constant from a Java static field through the shared _members
 * table and wrap it. ValueOf and Values call the enum's static valueOf and values methods by name
 * and JNI signature.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus", DoNotGenerateAcw=true)]
	public sealed class EnumModemDialStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Property and field names differ: MODEM_DIAL_STATUS_DIALING in Java is
		/// ModemDialStatusDialing in C#, and only the Java form works with ValueOf.
		/// </summary>
		[Register ("MODEM_DIAL_STATUS_DIALING")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus ModemDialStatusDialing {
			get {
				// The wrapper takes ownership of the local reference that the field read returns.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_STATUS_DIALING.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_STATUS_DIAL_ON")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus ModemDialStatusDialOn {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_STATUS_DIAL_ON.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_STATUS_INIT")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus ModemDialStatusInit {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_STATUS_INIT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table for its own JNI lookups.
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
		/// Wraps an existing Java reference. It is internal, so instances come from the properties,
		/// ValueOf or Values.
		/// </summary>
		internal EnumModemDialStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Matches p0 exactly against the Java constant names, such as "MODEM_DIAL_STATUS_INIT".
		/// Unmatched names cause the Java valueOf to throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus ValueOf (string p0)
		{
			// Local reference owned by this method and deleted in finally, on success or
			// exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the Java method name followed by its JNI signature, which must match
				// the Java enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus[] Values ()
		{
			// Turns the Java array returned by values into a managed array of this type.
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialStatus));
		}
		/// <summary>
		/// Built from the Java class name and this type, and read by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialStatus", typeof (EnumModemDialStatus));
	}
}
