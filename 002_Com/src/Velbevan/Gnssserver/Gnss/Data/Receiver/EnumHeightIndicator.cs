/*
 * Maps a Java enum into managed code over JNI, exposing its four constants as static properties,
 * plus Java's own valueOf(String) and values(). Every member forwards through the shared _members
 * cache, and each Java reference that comes back is wrapped with TransferLocalRef so the wrapper
 * owns it. No int conversion or value getter is offered for this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	/// <summary>
	/// Sealed, with just the internal handle constructor, so instances only ever wrap constants
	/// that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator", DoNotGenerateAcw=true)]
	public sealed class EnumHeightIndicator : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator", typeof (EnumHeightIndicator));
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

		internal EnumHeightIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The name must match the Java field exactly and case-sensitively:
		/// "HEIGHT_INDICATOR_UNKNOWN" returns the same constant as HeightIndicatorUnknown, while
		/// "UNKNOWN" makes Java throw IllegalArgumentException into the caller.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that a thrown IllegalArgumentException does not leave the
				// Java string's local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java builds a new array on each call, in declaration order, which is not necessarily the
		/// order of the properties below.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;";
			try {
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator));
			} finally {
			}
		}

		/// <summary>
		/// Each property reads its Java static field on every get; the field name in the key must
		/// match the Java spelling exactly.
		/// </summary>
		[Register ("HEIGHT_INDICATOR_GEOMETRIC_HEIGHTS_RESULT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorGeometricHeightsResult {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator>(_members.StaticFields.GetObjectValue("HEIGHT_INDICATOR_GEOMETRIC_HEIGHTS_RESULT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_SOURCE_SYSTEM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorPhysicalHeightsResultSourceSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator>(_members.StaticFields.GetObjectValue("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_SOURCE_SYSTEM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_TAEGET_SYSTEM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorPhysicalHeightsResultTaegetSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator>(_members.StaticFields.GetObjectValue("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_TAEGET_SYSTEM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An ordinary constant to this class: nothing here substitutes it for null or for an
		/// unmatched name, since valueOf throws instead.
		/// </summary>
		[Register ("HEIGHT_INDICATOR_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator>(_members.StaticFields.GetObjectValue("HEIGHT_INDICATOR_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
