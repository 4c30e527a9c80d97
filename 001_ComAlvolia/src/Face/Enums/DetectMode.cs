/*
 * Wraps a Java enum with two constants, ASF_DETECT_MODE_IMAGE and ASF_DETECT_MODE_VIDEO, as a
 * sealed managed class. The constant getters, ValueOf, Values and the 64-bit Mode read all forward
 * through the shared _members table. Each call takes ownership of the local reference that Java
 * returns, so no JNI references outlive a call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Enums {
	[global::Android.Runtime.Register ("com/alvolia/face/enums/DetectMode", DoNotGenerateAcw=true)]
	public sealed class DetectMode : global::Java.Lang.Enum {

		/// <summary>
		/// The static field is read again on every access; the wrapper takes over the local
		/// reference and releases it.
		/// </summary>
		[global::Android.Runtime.Register ("ASF_DETECT_MODE_IMAGE")]
		public static global::Com.Alvolia.Face.Enums.DetectMode AsfDetectModeImage {
			get {
				const string __id = "ASF_DETECT_MODE_IMAGE.Lcom/alvolia/face/enums/DetectMode;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectMode> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ASF_DETECT_MODE_VIDEO")]
		public static global::Com.Alvolia.Face.Enums.DetectMode AsfDetectModeVideo {
			get {
				const string __id = "ASF_DETECT_MODE_VIDEO.Lcom/alvolia/face/enums/DetectMode;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectMode> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal new static IntPtr class_ref {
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
		/// One member table per type. Ids combine the member name with its JNI signature, and every
		/// call below resolves through this table.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alvolia/face/enums/DetectMode", typeof (DetectMode));

		internal DetectMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe long Mode {
			[Register ("getMode", "()J", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()J";
				// getMode has signature ()J, so the Int64 invoke is required; an Int32 variant
				// would not match the method id. The full 64-bit value is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/face/enums/DetectMode;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.DetectMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/face/enums/DetectMode;";
			// The string's local reference is freed in finally, whether or not valueOf throws for
			// a name that is not a constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Com.Alvolia.Face.Enums.DetectMode __retval = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/alvolia/face/enums/DetectMode;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.DetectMode[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/face/enums/DetectMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a new managed array in declaration order; changing the
			// result has no effect on the enum.
			return (global::Com.Alvolia.Face.Enums.DetectMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Face.Enums.DetectMode));
		}

	}
}
