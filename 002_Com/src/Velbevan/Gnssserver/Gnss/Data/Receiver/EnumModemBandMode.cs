/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode for C#. Each
 * static property fetches one constant from a Java static field. ValueOf and Values call the
 * enum's static Java methods. All of them reach Java through the one _members table declared at
 * the end.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// The JNI class name here and the one given to _members must stay identical, since both name
	/// the same Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode", DoNotGenerateAcw=true)]
	public sealed class EnumModemBandMode : global::Java.Lang.Enum {


		[Register ("MODEM_BAND_MODE_2G")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode2g {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_2G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field and property names differ in form: MODEM_BAND_MODE_2G_3G_AUTO in Java becomes
		/// ModemBandMode2g3gAuto in C#. ValueOf expects the Java form.
		/// </summary>
		[Register ("MODEM_BAND_MODE_2G_3G_AUTO")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode2g3gAuto {
			get {
				// Same read as the other getters; only the field name in the key changes.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_2G_3G_AUTO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_BAND_MODE_3G")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode3g {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_3G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_BAND_MODE_NONE")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandModeNone {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members each time it is read.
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
		/// Both threshold members read _members, so the base class sees the same Java class and
		/// managed type as the rest of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject to wrap a Java reference. transfer states how the handle is owned
		/// afterwards.
		/// </summary>
		internal EnumModemBandMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Pass the Java name, such as "MODEM_BAND_MODE_NONE". Names are matched exactly, and an
		/// unmatched one raises the Java method's exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot carries the one String argument that the signature declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", __args);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode[] Values ()
		{
			// Converts the Java array from values into a new array of this type.
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode));
		}
		/// <summary>
		/// Initialized together with the type, before any getter can read through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode", typeof (EnumModemBandMode));
	}
}
