/*
 * Presents a Java enum with four exposed constants to managed code, forwarding each call over JNI
 * through the shared _members cache. Constants come from the static properties, from Values, from
 * an exact-name ValueOf(string), or from a static ValueOf(int) that the Java class defines itself.
 * There is no instance getter for an int here, so in this wrapper the int form only goes from
 * number to constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	/// <summary>
	/// Sealed, with only the internal handle constructor, so every instance wraps a constant that
	/// already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType", DoNotGenerateAcw=true)]
	public sealed class EnumGsensorCalibrateType : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType", typeof (EnumGsensorCalibrateType));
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

		internal EnumGsensorCalibrateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A static method of the Java class, not part of java.lang.Enum; how an int selects a
		/// constant and what an unmatched int yields are decided in Java.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;";
			// The int travels in a one-slot stack buffer that is needed only for the duration of
			// the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;";
			// Creates a Java string whose local reference is freed in the finally block, even when
			// valueOf throws for a name such as "TILT_START" that lacks the full
			// GSENSOR_CALIBRATE_TYPE_ prefix.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the constants in Java declaration order as a new typed array; that order may
		/// differ from the alphabetical order of the properties below.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;";
			try {
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType));
			} finally {
			}
		}

		/// <summary>
		/// Each property fetches its Java static field afresh on every get, keyed by field name
		/// plus type descriptor; renaming a Java field breaks only its own property, and only at
		/// run time.
		/// </summary>
		[Register ("GSENSOR_CALIBRATE_TYPE_ORIENTATION_CANCEL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType GsensorCalibrateTypeOrientationCancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType>(_members.StaticFields.GetObjectValue("GSENSOR_CALIBRATE_TYPE_ORIENTATION_CANCEL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSENSOR_CALIBRATE_TYPE_ORIENTATION_START")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType GsensorCalibrateTypeOrientationStart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType>(_members.StaticFields.GetObjectValue("GSENSOR_CALIBRATE_TYPE_ORIENTATION_START.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSENSOR_CALIBRATE_TYPE_TILT_CANCEL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType GsensorCalibrateTypeTiltCancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType>(_members.StaticFields.GetObjectValue("GSENSOR_CALIBRATE_TYPE_TILT_CANCEL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Compare constants with Equals or by name rather than by managed reference, since this
		/// code makes no promise that two reads return the same wrapper object.
		/// </summary>
		[Register ("GSENSOR_CALIBRATE_TYPE_TILT_START")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType GsensorCalibrateTypeTiltStart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGsensorCalibrateType>(_members.StaticFields.GetObjectValue("GSENSOR_CALIBRATE_TYPE_TILT_START.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGsensorCalibrateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
