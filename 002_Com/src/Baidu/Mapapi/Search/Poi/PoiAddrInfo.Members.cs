/*
 * Exposes three fields of the Java PoiAddrInfo object as C# properties, which read and write the
 * Java fields directly through JNI field accessors keyed by "field.signature" strings. Getters
 * fetch a local reference and pass its ownership to the conversion call. Setters build a local
 * reference from the value, store it into the field, and delete it in a finally block, so it is
 * freed even if the store throws.
 */
namespace Com.Baidu.Mapapi.Search.Poi
{
	public partial class PoiAddrInfo
	{
		[Android.Runtime.Register ("address")]
		public string Address {
			get {
				const string __id = "address.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString take over and release the local reference that
				// the field read returned.
				return Android.Runtime.JNIEnv.GetString (__v.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "address.Ljava/lang/String;";

				var __dstArray = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new Java.Interop.JniObjectReference (__dstArray));
				} finally {
					// Deleting the local reference after the store is fine, because the Java field
					// now holds its own reference to the string.
					Android.Runtime.JNIEnv.DeleteLocalRef (__dstArray);
				}

			}
		}

		[Android.Runtime.Register ("location")]
		public Com.Baidu.Mapapi.Model.LatLng Location {
			get {
				const string __id = "location.Lcom/baidu/mapapi/model/LatLng;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Model.LatLng> (__v.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "location.Lcom/baidu/mapapi/model/LatLng;";

				// ToLocalJniHandle yields a local reference to the LatLng's Java peer, which is
				// released after the store just like the string setters.
				var __dstArray = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new Java.Interop.JniObjectReference (__dstArray));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__dstArray);
				}

			}
		}

		[Android.Runtime.Register ("name")]
		public string Name {
			get {
				const string __id = "name.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "name.Ljava/lang/String;";

				var __dstArray = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new Java.Interop.JniObjectReference (__dstArray));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__dstArray);
				}

			}
		}

	}
}
