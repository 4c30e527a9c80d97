/*
 * Exposes the int static fields of the Java class
 * com/velbevan/gnssserver/gnss/data/receiver/ReceiverConstants to C# as static properties. Each
 * property reads or writes its Java field through JNI, using the shared _members table. Values are
 * fetched from Java on every access rather than cached in C#. The class also wraps or creates Java
 * instances like any Java.Lang.Object peer.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {

	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is produced, so the Java class named
	/// here must already exist in the app for field lookups to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverConstants", DoNotGenerateAcw=true)]
	public class ReceiverConstants : global::Java.Lang.Object {

		/// <summary>
		/// Every property follows this pattern: the field is looked up as "NAME.I", where ".I" is
		/// the JNI type signature for int, so the Java field must be declared int.
		/// </summary>
		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_BAUDRATE")]
		public static int GarvivexRadioOprtGetBaudrate {
			// Reads the current Java value on each get, so a change made on the Java side is seen
			// immediately.
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_BAUDRATE.I");
			// Writes straight into the Java static field, so Java code reading it sees the new
			// value too.
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_BAUDRATE.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_CALLSIGN")]
		public static int GarvivexRadioOprtGetCallsign {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_CALLSIGN.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_CALLSIGN.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_FEC")]
		public static int GarvivexRadioOprtGetFec {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_FEC.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_FEC.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_FREQUENCY")]
		public static int GarvivexRadioOprtGetFrequency {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_FREQUENCY.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_FREQUENCY.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_POWER")]
		public static int GarvivexRadioOprtGetPower {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_POWER.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_POWER.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_SENSITIVITY")]
		public static int GarvivexRadioOprtGetSensitivity {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_SENSITIVITY.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_SENSITIVITY.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_GET_STEPPER")]
		public static int GarvivexRadioOprtGetStepper {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_GET_STEPPER.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_GET_STEPPER.I", value);
		}

		/// <summary>
		/// The SET_ fields are distinct Java fields from their GET_ counterparts, so reading one
		/// never returns the other's value.
		/// </summary>
		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_BAUDRATE")]
		public static int GarvivexRadioOprtSetBaudrate {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_BAUDRATE.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_BAUDRATE.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_CALLSIGN")]
		public static int GarvivexRadioOprtSetCallsign {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_CALLSIGN.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_CALLSIGN.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_FEC")]
		public static int GarvivexRadioOprtSetFec {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_FEC.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_FEC.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_FREQUENCY")]
		public static int GarvivexRadioOprtSetFrequency {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_FREQUENCY.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_FREQUENCY.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_POWER")]
		public static int GarvivexRadioOprtSetPower {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_POWER.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_POWER.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_SENSITIVITY")]
		public static int GarvivexRadioOprtSetSensitivity {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_SENSITIVITY.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_SENSITIVITY.I", value);
		}

		[global::Android.Runtime.Register ("GARVIVEX_RADIO_OPRT_SET_STEPPER")]
		public static int GarvivexRadioOprtSetStepper {
			get => _members.StaticFields.GetInt32Value ("GARVIVEX_RADIO_OPRT_SET_STEPPER.I");
			set => _members.StaticFields.SetValue ("GARVIVEX_RADIO_OPRT_SET_STEPPER.I", value);
		}

		/// <summary>
		/// Single peer table for this class, keyed by its JNI name and the managed type; the
		/// properties and the constructor all resolve fields and methods through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverConstants", typeof (ReceiverConstants));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Together with ThresholdType, reports this binding's own Java class and managed type to
		/// the base class, letting it tell this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected ReceiverConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ReceiverConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by a subclass or the runtime means a Java object exists, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type instead of
			// this one.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java "()V" constructor,
			// which needs this peer to already hold the reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
