/*
 * Gives managed code the constants of a Java status enum, along with their int codes and names,
 * all through JNI calls on the Java class. Constant properties cache a field ID on first use and
 * read the static field on every call. Value, the two ValueOf overloads and Values invoke Java
 * methods keyed by name and signature. Every member relies on the shared _members declared last,
 * which identifies the Java class and caches method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus", DoNotGenerateAcw=true)]
	public sealed partial class EnumEbubbleSensorStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED, which stays IntPtr.Zero
		/// until the property below is first read.
		/// </summary>
		static IntPtr EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusCalibratedFailed {
			get {
				// The lookup runs once per field while the cache is zero. The long constant name
				// must match the Java field character for character.
				if (EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				// Returns a wrapper for the current Java field value. TransferLocalRef passes the
				// local reference from GetStaticObjectField to GetObject, which releases it.
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_CALIBRATED_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EBUBBLE_SENSOR_STATUS_CALIBRATING_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_CALIBRATING")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusCalibrating {
			get {
				if (EBUBBLE_SENSOR_STATUS_CALIBRATING_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_CALIBRATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_CALIBRATING", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_CALIBRATING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE and the other CALIBRATING_ names are Java
		/// fields separate from EBUBBLE_SENSOR_STATUS_CALIBRATING, each with its own cached ID; the
		/// shared prefix does not group them.
		/// </summary>
		static IntPtr EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusCalibratingEbubble {
			get {
				if (EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_CALIBRATING_EBUBBLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusCalibratingMagneticDisturbance {
			get {
				if (EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETIC_DISTURBANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusCalibratingMagnetometer {
			get {
				if (EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_CALIBRATING_MAGNETOMETER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EBUBBLE_SENSOR_STATUS_EFFECTIVE_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_EFFECTIVE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusEffective {
			get {
				if (EBUBBLE_SENSOR_STATUS_EFFECTIVE_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_EFFECTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_EFFECTIVE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_EFFECTIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE_jfieldId;

		[Register ("EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus EbubbleSensorStatusNoneeffective {
			get {
				if (EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE_jfieldId == IntPtr.Zero)
					EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (JNIEnv.GetStaticObjectField (class_ref, EBUBBLE_SENSOR_STATUS_NONEEFFECTIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for the static field access above, taken from _members rather than stored
		/// here.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Internal constructor that wraps a Java reference; transfer says who owns the handle
		/// afterwards.
		/// </summary>
		internal EnumEbubbleSensorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read calls Java getValue() once, so repeated reads each cross into Java.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Maps an int back to a constant through the Java static valueOf(int), passing p0 in a
		/// one-slot stack argument array.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus ValueOf (string p0)
		{
			// p0 becomes a Java string local reference, and the finally below frees it on both the
			// return path and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", __args);
				// Java's valueOf(String) matches exact names: "EBUBBLE_SENSOR_STATUS_EFFECTIVE"
				// returns the constant behind EbubbleSensorStatusEffective, and a name not
				// declared in the Java enum throws.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus[] Values ()
		{
			// Converts the Java values() array into a new managed array on each call. Entries
			// follow Java declaration order, which need not match the property order here.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumEbubbleSensorStatus));
		}

		/// <summary>
		/// Shared class metadata, built from the JNI class name and managed type when the type's
		/// statics initialize, before any member above reads class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumEbubbleSensorStatus", typeof (EnumEbubbleSensorStatus));
	}
}
