/*
 * Presents a Java enum to managed code over JNI: no member holds data of its own, and each
 * forwards to the Java class named in the Register attributes. All members share the static
 * _members cache, which resolves every Java method or field from a "name.signature" key string on
 * first use. Constants can be read from the static properties, listed with Values, or obtained
 * with ValueOf from a name or an int, and Value reads an int back from a constant. Each Java
 * reference that comes back is wrapped with TransferLocalRef, so the managed wrapper owns it and
 * callers release nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	/// <summary>
	/// Sealed, with only an internal handle constructor, so managed code cannot create a constant;
	/// it can only wrap one that already exists in Java, as Java enums allow.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId", DoNotGenerateAcw=true)]
	public sealed class EnumGnssIoId : global::Java.Lang.Enum {
		/// <summary>
		/// Per-class lookup cache keyed by the Java class path; if this path or any __id key below
		/// stops matching the Java class, the failure shows at run time, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId", typeof (EnumGnssIoId));
		/// <summary>
		/// Hides the base class_ref with this class's handle, read from the same _members entry.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like JniPeerMembers above and ThresholdType below, this reports this exact class to the
		/// base Object code, so a wrapper is treated as EnumGnssIoId rather than java.lang.Enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java constant reaches managed code; with TransferLocalRef, which every
		/// getter here passes, the wrapper takes over javaReference.
		/// </summary>
		internal EnumGnssIoId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls a static valueOf(int) of the Java class, not a java.lang.Enum method; which
		/// constant an int selects, and what an unmatched int yields, is decided in Java.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java's valueOf(String) matches the declared constant name exactly and case-sensitively:
		/// "GNSS_IO_ID_WIFI" yields the same Java constant as GnssIoIdWifi, while "gnss_io_id_wifi"
		/// or "WIFI" makes Java throw IllegalArgumentException, which reaches the managed caller.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;";
			// Creates a Java string whose local reference this method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws; without it each call would leave a local
				// reference behind, and a long-running thread could exhaust JNI's local reference
				// table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java's values() builds a new array on each call, in declaration order, which sets each
		/// ordinal; the properties below are in name order, so their order says nothing about
		/// ordinals.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;";
			try {
				// Passing null for the arguments matches the empty parameter list; GetArray builds
				// the typed managed array and takes over the Java array's local reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId));
			} finally {
			}
		}

		/// <summary>
		/// Reads the int that the Java getValue() returns for this constant; nothing here ties it
		/// to the ordinal or to the int accepted by ValueOf(int).
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				try {
					// Invoked as a virtual call on this wrapper's Java object, so a Java constant
					// with its own getValue body is honoured.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Each constant property reads its Java static field on every get, with no caching in
		/// managed code; Java keeps one object per constant, so repeated reads wrap that same
		/// object.
		/// </summary>
		[Register ("GNSS_IO_ID_BT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdBt {
			get {
				// The key is the field name, a dot, then the JNI type descriptor; both must match
				// the Java field exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_BT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_COM_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdCom1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_COM_1.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_COM_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdCom2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_COM_2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_COM_3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdCom3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_COM_3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_GSM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdGsm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_GSM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_1.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_4")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_4.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_5")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_5.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_6")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlink6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_6.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETLINK_ROVER")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetlinkRover {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETLINK_ROVER.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETSERVER_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetserver1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETSERVER_1.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETSERVER_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetserver2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETSERVER_2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETSERVER_3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetserver3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETSERVER_3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_NETSERVER_4")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNetserver4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NETSERVER_4.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An ordinary constant here: nothing in this class maps null or unmatched input to it, so
		/// a null wrapper and GnssIoIdNone stay distinct.
		/// </summary>
		[Register ("GNSS_IO_ID_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_IO_ID_RADIO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdRadio {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_RADIO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java constant without a matching property here is still reachable, but only through
		/// Values or ValueOf.
		/// </summary>
		[Register ("GNSS_IO_ID_WIFI")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId GnssIoIdWifi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId>(_members.StaticFields.GetObjectValue("GNSS_IO_ID_WIFI.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
