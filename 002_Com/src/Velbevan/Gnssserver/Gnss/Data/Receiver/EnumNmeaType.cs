/*
 * Exposes a Java enum to managed code through JNI. Each constant is a static property whose getter
 * reads the matching Java static field on every call and wraps the returned reference. The
 * instance and static methods forward to Java methods that are looked up by name and signature.
 * Every lookup goes through the one shared _members table, so the class names and signatures in
 * the strings must match the Java class exactly, or the call fails at run time. ValueOf turns an
 * int or a constant name into a constant, and Value and Name read an int and a string back from
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to generate a Java wrapper class for this type,
	/// because the Java enum it binds already exists. The sealed modifier stops managed code from
	/// subclassing it.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType", DoNotGenerateAcw=true)]
	public sealed class EnumNmeaType : global::Java.Lang.Enum {

		/// <summary>
		/// Member table keyed by the JNI class name and this managed type. Every field read and
		/// method call below resolves its target through it, and JniPeerMembers returns the same
		/// object so that inherited members use it too.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType", typeof (EnumNmeaType));

		/// <summary>
		/// Each constant property maps to one Java static field, named in the Register attribute.
		/// The getter keeps no cache, so every access makes a fresh JNI field read and passes the
		/// new local reference to GetObject. With TransferLocalRef, the wrapper takes over that
		/// reference and releases it.
		/// </summary>
		[global::Android.Runtime.Register ("NMEA_TYPE_GPADV")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpadv {
			get {
				// The lookup key is the field name, a dot, then the JNI type descriptor of the
				// field, which here is the enum's own class. If either part differs from the Java
				// declaration, the read fails when the getter runs, not at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPADV.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPALM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpalm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPALM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGBS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgbs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGBS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGGA")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgga {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGGA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGLL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgll {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGLL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGNS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgns {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGNS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGRS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgrs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGRS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGSA")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgsa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGSA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGST")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgst {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGST.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPGSV")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpgsv {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPGSV.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPHDT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGphdt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPHDT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPRMB")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGprmb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPRMB.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPRMC")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGprmc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPRMC.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPROT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGprot {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPROT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPRRE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGprre {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPRRE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPVTG")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpvtg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPVTG.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_GPZDA")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeGpzda {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_GPZDA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NONE is fetched like every other constant, and nothing in this class treats it
		/// specially. Any meaning it carries comes from the Java side and its callers.
		/// </summary>
		[global::Android.Runtime.Register ("NMEA_TYPE_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypeNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names with extra underscores are converted by capitalizing each part and dropping the
		/// underscores, so NMEA_TYPE_PTNL_AVR becomes NmeaTypePtnlAvr. To find the Java field,
		/// reverse that mapping or read the Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_AVR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlAvr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_AVR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_BPQ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlBpq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_BPQ.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_GGK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlGgk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_GGK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_PJK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlPjk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_PJK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_PJT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlPjt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_PJT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_VGK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlVgk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_VGK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NMEA_TYPE_PTNL_VHD")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType NmeaTypePtnlVhd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (_members.StaticFields.GetObjectValue ("NMEA_TYPE_PTNL_VHD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base enum's class_ref with the JNI class handle for this Java type. The handle
		/// comes from the shared member table, so it refers to this class rather than
		/// java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member table, so the members it
		/// implements resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class decide whether an invoked Java
		/// method belongs to the bound type or to a managed subclass. Because this class is sealed,
		/// both always describe this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only constructor that wraps an existing Java object reference; transfer says
		/// whether the wrapper takes ownership of that reference. There is no public constructor,
		/// so every instance comes from a Java field, a method result or an array.
		/// </summary>
		internal EnumNmeaType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the string produced by the Java getName method. Nothing here ties it to the
		/// constant's Java enum name, which is what ValueOf(string) matches on.
		/// </summary>
		public unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// Dispatched as a virtual call on this Java object. The returned Java string
					// is converted to a managed string, and TransferLocalRef releases the local
					// reference once the copy is made.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java value() method on this constant and returns its int unchanged. The
		/// pairing with ValueOf(int) is defined on the Java side, so a round trip depends on that
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// Method keys join the Java name and the JNI signature with a dot. Here "()I" means no
			// arguments and an int result, so changing the Java return type also requires changing
			// this signature.
			const string __id = "value.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static lookup from an int through the Java valueOf(int) method. That Java method decides
		/// which constant a number selects and what happens for a number with no match.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;";
			try {
				// The single int argument is packed into a stack-allocated JNI argument slot,
				// which needs no freeing and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as the enum type; a null Java result yields null
				// instead of a wrapper.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Looks up a constant by its Java name through the standard enum valueOf(String), which
		/// matches exactly and is case-sensitive. "NMEA_TYPE_GPGGA" works, but "NmeaTypeGpgga" or a
		/// lowercase name makes Java throw, and that exception surfaces in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;";
			// Copies the managed string into a new Java string local reference, which has to exist
			// before the call because it is the argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally frees it whether the call returns or
				// throws, so repeated lookups do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns all constants through the Java values() method. For a Java enum this produces a
		/// new array in declaration order on every call, so changing the returned array does not
		/// affect later results.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNmeaType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies each Java element into a managed wrapper of the given type and,
				// under TransferLocalRef, releases the array's local reference. The result is a
				// plain managed array, not a live view of the Java array.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNmeaType));
			} finally {
			}
		}

	}
}
