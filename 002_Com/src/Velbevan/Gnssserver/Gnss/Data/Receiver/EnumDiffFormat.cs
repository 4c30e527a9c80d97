/*
 * Gives managed code the constants of a Java enum class, converts them to and from int codes and
 * names, and forwards every member to Java through JNI. Constant properties cache a field ID on
 * first read and fetch the static field each time. Value, both ValueOf overloads and Values invoke
 * Java methods through the shared _members. The constants live only on the Java side; this type
 * holds just the cached JNI IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat", DoNotGenerateAcw=true)]
	public sealed partial class EnumDiffFormat : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until GnssDiffTypeAuto is first read. After that it holds the field ID, so the
		/// lookup by name and signature is not repeated.
		/// </summary>
		static IntPtr GNSS_DIFF_TYPE_AUTO_jfieldId;

		[Register ("GNSS_DIFF_TYPE_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeAuto {
			get {
				// JNI matches fields by both name and type, so the signature must name this enum
				// class exactly, as well as the field name matching.
				if (GNSS_DIFF_TYPE_AUTO_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_AUTO", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				// Each read fetches the current static value and passes its local reference to
				// GetObject with TransferLocalRef, so the wrapper owns and releases it.
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_AUTO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_CMR_jfieldId;

		[Register ("GNSS_DIFF_TYPE_CMR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeCmr {
			get {
				if (GNSS_DIFF_TYPE_CMR_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_CMR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_CMR", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_CMR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_CMR_PLUS_jfieldId;

		[Register ("GNSS_DIFF_TYPE_CMR_PLUS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeCmrPlus {
			get {
				if (GNSS_DIFF_TYPE_CMR_PLUS_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_CMR_PLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_CMR_PLUS", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_CMR_PLUS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_NOVATELX_jfieldId;

		[Register ("GNSS_DIFF_TYPE_NOVATELX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeNovatelx {
			get {
				if (GNSS_DIFF_TYPE_NOVATELX_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_NOVATELX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_NOVATELX", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_NOVATELX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_RTCA_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTCA")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtca {
			get {
				if (GNSS_DIFF_TYPE_RTCA_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTCA", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTCA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_RTCM_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTCM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtcm {
			get {
				if (GNSS_DIFF_TYPE_RTCM_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTCM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTCM", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTCM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_RTCMV2_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTCMV2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtcmv2 {
			get {
				if (GNSS_DIFF_TYPE_RTCMV2_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTCMV2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTCMV2", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTCMV2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_RTCMV3_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTCMV3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtcmv3 {
			get {
				if (GNSS_DIFF_TYPE_RTCMV3_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTCMV3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTCMV3", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTCMV3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GNSS_DIFF_TYPE_RTCMV32 is a separate Java field from GNSS_DIFF_TYPE_RTCMV3, with its own
		/// cached ID.
		/// </summary>
		static IntPtr GNSS_DIFF_TYPE_RTCMV32_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTCMV32")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtcmv32 {
			get {
				if (GNSS_DIFF_TYPE_RTCMV32_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTCMV32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTCMV32", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTCMV32_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_RTD_jfieldId;

		[Register ("GNSS_DIFF_TYPE_RTD")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeRtd {
			get {
				if (GNSS_DIFF_TYPE_RTD_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_RTD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_RTD", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_RTD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GNSS_DIFF_TYPE_SCMR_jfieldId;

		[Register ("GNSS_DIFF_TYPE_SCMR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat GnssDiffTypeScmr {
			get {
				if (GNSS_DIFF_TYPE_SCMR_jfieldId == IntPtr.Zero)
					GNSS_DIFF_TYPE_SCMR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GNSS_DIFF_TYPE_SCMR", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (JNIEnv.GetStaticObjectField (class_ref, GNSS_DIFF_TYPE_SCMR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for every GetStaticFieldID and GetStaticObjectField call above, read
		/// from _members on each access.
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
		/// Internal, so code outside this assembly cannot create instances. GetObject and GetArray
		/// use it to wrap the references they receive, with transfer stating who owns the handle.
		/// </summary>
		internal EnumDiffFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls Java getValue() on this constant at each read; the int comes from the Java enum
		/// and is never cached.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat ValueOf (int p0)
		{
			// p0 goes into one stack-allocated JNI argument slot for the static valueOf(int) call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat ValueOf (string p0)
		{
			// The managed string becomes a Java string local reference before the call. The
			// finally block deletes it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", __args);
				// Java's standard valueOf(String) matches exact names. "GNSS_DIFF_TYPE_CMR" yields
				// the constant behind GnssDiffTypeCmr, while an unknown name throws in Java and
				// surfaces as a managed exception.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat[] Values ()
		{
			// Builds a new managed array on each call from the Java values() array. Entries follow
			// Java declaration order, not the alphabetical order of the properties in this class.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat));
		}

		/// <summary>
		/// The single metadata object for this Java class. class_ref, JniPeerMembers and the
		/// threshold properties all read from it, and the method keys above are resolved through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat", typeof (EnumDiffFormat));
	}
}
