/*
 * Exposes the four Java fields addr, name, pt and uid of a Java object as C# properties. The
 * properties read and write those fields directly through JNI field access rather than through
 * Java getter or setter methods. Every accessor goes through the shared static _members table,
 * which looks fields up by "name.descriptor" keys such as "addr.Ljava/lang/String;". Getters hand
 * the returned local reference over to the conversion call. Setters make a temporary local
 * reference, store it in the field, then delete it.
 */
using Android.Runtime;
using Com.Baidu.Mapapi.Model;
using Java.Interop;
using System;

namespace Com.Baidu.Mapapi.Utils.Poi
{
	[Register("com/baidu/mapapi/utils/poi/DispathcPoiData", DoNotGenerateAcw = true)]
	public class DispathcPoiData : Java.Lang.Object
	{
		[Register("addr")]
		public string Addr {
			get {
				// The key must match the Java field name and JNI type descriptor exactly.
				// TransferLocalRef lets GetString release the local reference after converting it,
				// so repeated reads leave nothing behind.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("addr.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("addr.Ljava/lang/String;", this, new JniObjectReference (__id));
				} finally {
					// The Java field now holds the string itself, so this temporary local
					// reference is released, even if SetValue throws.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		[Register("name")]
		public string Name {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		[Register("pt")]
		public LatLng Pt {
			get {
				// GetObject returns a managed LatLng wrapper for the Java object stored in pt.
				return Java.Lang.Object.GetObject<LatLng> (_members.InstanceFields.GetObjectValue ("pt.Lcom/baidu/mapapi/model/LatLng;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference to the LatLng's Java object; it is released in the
				// finally block below.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pt.Lcom/baidu/mapapi/model/LatLng;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		[Register("uid")]
		public string Uid {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("uid.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("uid.Ljava/lang/String;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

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

		protected DispathcPoiData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DispathcPoiData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps must stay in this order, because FinishCreateInstance works on the
			// handle that SetHandle stored.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Ties this managed type to its Java class name; every accessor and constructor above
		/// resolves its JNI members through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/utils/poi/DispathcPoiData", typeof (DispathcPoiData));
	}
}
