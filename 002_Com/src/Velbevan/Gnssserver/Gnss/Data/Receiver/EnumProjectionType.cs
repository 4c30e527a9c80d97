/*
 * Makes a Java enum of projection types usable from managed code. Each public static property
 * reads one Java static field over JNI every time it is accessed and wraps the returned reference
 * in an EnumProjectionType. The two static methods call the Java valueOf(String) and values()
 * methods. The field names, method names and JNI signatures in the strings are resolved at run
 * time through the shared _members table, so a rename on the Java side surfaces as a runtime
 * failure rather than a build error. No code here creates an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// The Register name is the JNI form of the Java class, with slashes instead of dots. With
	/// DoNotGenerateAcw set, no Java wrapper is generated, since the Java enum is already present.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType", DoNotGenerateAcw=true)]
	public sealed class EnumProjectionType : global::Java.Lang.Enum {

		/// <summary>
		/// Shared by every property and method in this class, and returned through JniPeerMembers.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType", typeof (EnumProjectionType));

		/// <summary>
		/// The Register value is the Java field name. The getter looks the field up with that name
		/// plus the descriptor of this enum type.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECTION_TYPE_CS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeCs {
			get {
				// TransferLocalRef makes GetObject responsible for releasing the local reference
				// from the field read, so the getter itself frees nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_CS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_DS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeDs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_DS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Digits stay in place when names are converted, so PROJECTION_TYPE_LCC1SP becomes
		/// ProjectionTypeLcc1sp and PROJECTION_TYPE_LCC2SP becomes ProjectionTypeLcc2sp.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECTION_TYPE_LCC1SP")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeLcc1sp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_LCC1SP.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_LCC2SP")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeLcc2sp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_LCC2SP.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_LCCW")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeLccw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_LCCW.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_MC")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeMc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_MC.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_OM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeOm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_OM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_OS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeOs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_OS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_PS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypePs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_PS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_TM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeTm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_TM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROJECTION_TYPE_TMS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeTms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_TMS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UNKNOWN is an ordinary constant here. Whether it acts as a default or an error marker is
		/// decided by the Java code that uses it, not by this binding.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECTION_TYPE_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ProjectionTypeUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (_members.StaticFields.GetObjectValue ("PROJECTION_TYPE_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for the bound Java class, taken from the member table rather than from
		/// java.lang.Enum, whose class_ref this hides.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses these to decide how to dispatch Java method calls. Since the class
		/// is sealed, both always point at this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer tells the base constructor whether to take ownership of javaReference or leave
		/// the caller's reference alone.
		/// </summary>
		internal EnumProjectionType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps an exact Java constant name such as "PROJECTION_TYPE_TM" to its wrapper. A name in
		/// managed form, like "ProjectionTypeTm", does not match, and Java throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;";
			// NewString makes a Java copy of the managed string. The try that follows ensures the
			// copy is released even when valueOf throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant; each call creates a new managed array from a new Java array.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumProjectionType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast is needed because GetArray returns a general Array, built for the
				// element type passed as its last argument.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumProjectionType));
			} finally {
			}
		}

	}
}
