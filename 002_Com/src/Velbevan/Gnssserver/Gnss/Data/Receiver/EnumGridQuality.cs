/*
 * Wraps a Java enum whose constants can be read as static properties, listed with Values, or
 * looked up by exact name with ValueOf. Unlike the I/O id type, it offers no int lookup and no
 * value getter of its own. Every member goes through the shared _members cache, which resolves
 * Java methods and fields from "name.signature" keys. Each returned Java reference is wrapped with
 * TransferLocalRef, so the wrapper owns it and later releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality", DoNotGenerateAcw=true)]
	public sealed class EnumGridQuality : global::Java.Lang.Enum {
		/// <summary>
		/// Shared by every member; the class path must match the Java class exactly, or each lookup
		/// fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality", typeof (EnumGridQuality));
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

		/// <summary>
		/// Only wraps constants that already exist in Java; managed code cannot add a constant
		/// through it.
		/// </summary>
		internal EnumGridQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The match is exact and case-sensitive on the Java field name: "GRID_QUALITY_50" gives
		/// the constant that GridQuality50 returns, while "50" or "grid_quality_50" makes Java
		/// throw IllegalArgumentException into the caller.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;";
			// This method owns the Java string created here until the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string's local reference whether valueOf returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The array is in Java declaration order; the properties below are sorted as strings by
		/// name (GRID_QUALITY_100 before GRID_QUALITY_20), so their order says nothing about
		/// ordinals.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;";
			try {
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality));
			} finally {
			}
		}

		/// <summary>
		/// Eight constant properties follow, each re-reading its Java static field on every get;
		/// the digits are only part of the Java field name, and no number is parsed from them here.
		/// </summary>
		[Register ("GRID_QUALITY_0")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality0 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_0.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_10")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_10.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_100")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality100 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_100.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_20")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality20 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_20.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_200")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality200 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_50")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality50 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_50.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRID_QUALITY_500")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQuality500 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_500.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned like any other constant; this class gives it no special handling, and it is
		/// distinct from a null result.
		/// </summary>
		[Register ("GRID_QUALITY_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality GridQualityUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGridQuality>(_members.StaticFields.GetObjectValue("GRID_QUALITY_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGridQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
