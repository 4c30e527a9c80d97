/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality for
 * use from C#. Each static property reads one enum constant from a static field of the Java class
 * through JNI and returns a managed peer that wraps it. ValueOf and Values forward to the enum's
 * static valueOf and values methods, converting the string argument and the returned array. All of
 * these go through the shared _members table, which ties the JNI class name to this managed type.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// JNI finds the Java class by this exact name. DoNotGenerateAcw means no Java wrapper class is
	/// produced, so this type only binds the existing Java enum.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality", DoNotGenerateAcw=true)]
	public sealed class EnumHelmertMolodemskiQuality : global::Java.Lang.Enum {


		/// <summary>
		/// The Register name is the Java field read below. The C# property can be renamed, but both
		/// that field name and the one in the lookup string must match the Java enum.
		/// </summary>
		[Register ("HELMERT_MOLODEMSKI_QUALITY_0")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality0 {
			get {
				// The lookup key is the field name, a dot and the field's JNI type signature.
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_0.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_20")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality20 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_20.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_200")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality200 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_2000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality2000 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_2000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_50")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality50 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_50.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_500")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality500 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_500.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_5000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality5000 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_5000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_UNKNOWN")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQualityUnknown {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class held by _members, for binding code in this assembly
		/// that needs the class reference itself.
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
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. Both are read from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference as this type, as happens for the handles
		/// passed to GetObject in the getters. transfer says who owns the handle afterwards.
		/// </summary>
		internal EnumHelmertMolodemskiQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// p0 must be the exact Java constant name, such as "HELMERT_MOLODEMSKI_QUALITY_20"; the C#
		/// name HelmertMolodemskiQuality20 does not match. A name with no constant makes the Java
		/// valueOf throw, and that exception reaches the caller.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality ValueOf (string p0)
		{
			// This Java string is a local reference owned here. The finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each call asks Java for the constants and builds a new managed array. The array follows
		/// the Java enum's declaration order, not the order of the properties above.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality[] Values ()
		{
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality));
		}
		/// <summary>
		/// Shared by every member above. Its class name string must stay identical to the one in
		/// the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality", typeof (EnumHelmertMolodemskiQuality));
	}
}
