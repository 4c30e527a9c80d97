/*
 * Binds a Java enum of power states for managed callers. Each static property reads its Java
 * constant over JNI on every access. ValueOf and Values forward to the enum's static Java methods
 * through the shared _members table. Beyond the inherited Java.Lang.Enum members, only these
 * lookups are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus", DoNotGenerateAcw=true)]
	public sealed class EnumPowerStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Single member table shared by the constant getters, the method calls and the overrides.
		/// Its class name string must equal the Java class's JNI name.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus", typeof (EnumPowerStatus));

		/// <summary>
		/// INIT_ING is read the same way as the other three constants. The property name follows
		/// the Java field, with underscores removed and each part capitalized.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_STATUS_INIT_ING")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus PowerStatusInitIng {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus> (_members.StaticFields.GetObjectValue ("POWER_STATUS_INIT_ING.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_STATUS_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus PowerStatusNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus> (_members.StaticFields.GetObjectValue ("POWER_STATUS_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_STATUS_OFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus PowerStatusOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus> (_members.StaticFields.GetObjectValue ("POWER_STATUS_OFF.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POWER_STATUS_ON")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus PowerStatusOn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus> (_members.StaticFields.GetObjectValue ("POWER_STATUS_ON.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle of this enum for code that needs the class itself, hiding
		/// the base enum's version.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Only the runtime creates instances, by wrapping Java objects it receives. Managed code
		/// gets them from the properties, ValueOf or Values.
		/// </summary>
		internal EnumPowerStatus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Exact, case-sensitive match on the Java constant name, for example "POWER_STATUS_OFF".
		/// An unknown name makes Java's valueOf throw, and that exception surfaces here.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string made from p0 on both the success path and the exception
				// path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each call gets a new Java array in declaration order and copies it into a new managed
		/// array of wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumPowerStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumPowerStatus));
			} finally {
			}
		}

	}
}
