/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError for C#. Each
 * static property reads one constant from the Java class's static fields and wraps it as a managed
 * peer. ValueOf turns an exact Java name into a constant, and Values returns all constants, both
 * by invoking the enum's static Java methods. Every lookup goes through the _members table, which
 * pairs the JNI class name with this managed type.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// This name is how JNI locates the Java class. DoNotGenerateAcw keeps the build from producing
	/// a Java class for this type, because the Java enum already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError", DoNotGenerateAcw=true)]
	public sealed class EnumModemDialError : global::Java.Lang.Enum {


		/// <summary>
		/// The Register value names the Java field. Renaming it here without the same change in the
		/// Java enum breaks the field read below.
		/// </summary>
		[Register ("MODEM_DIAL_ERROR_DIAL")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorDial {
			get {
				// The key is the field name, then a dot and the field's JNI type. TransferLocalRef
				// makes the new wrapper responsible for releasing the local reference.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_DIAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_ERROR_LOW_SIGNAL")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorLowSignal {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_LOW_SIGNAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_ERROR_NONE")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorNone {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_ERROR_REGISTRATION")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorRegistration {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_REGISTRATION.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_DIAL_ERROR_SIM_CARD")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorSimCard {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_SIM_CARD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read exactly like the other constants; nothing here maps other values onto it.
		/// </summary>
		[Register ("MODEM_DIAL_ERROR_UNKNOWN")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ModemDialErrorUnknown {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (_members.StaticFields.GetObjectValue ("MODEM_DIAL_ERROR_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw Java class handle from _members, for internal binding code.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and managed
		/// type they report are taken from one table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only through the runtime when it wraps a Java reference as this type. transfer
		/// tells the base class whether to take over, copy or leave the handle.
		/// </summary>
		internal EnumModemDialError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Accepts only the Java spelling, for example "MODEM_DIAL_ERROR_SIM_CARD" rather than
		/// ModemDialErrorSimCard. A name that matches no constant makes the Java method throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError ValueOf (string p0)
		{
			// Creates a Java string that this method owns. It is deleted in finally, so an
			// exception from valueOf does not leave it behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single String argument in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError[] Values ()
		{
			// Invokes the static values method, then GetArray converts the returned Java array
			// into a managed array of this type and takes over its local reference.
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemDialError));
		}
		/// <summary>
		/// Shared table for every getter and method. Its class name must match the Register
		/// attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemDialError", typeof (EnumModemDialError));
	}
}
