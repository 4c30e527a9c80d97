/*
 * Wraps any Java object implementing the SortName interface for which no more specific managed
 * class is used, such as one of the three enum wrappers. The constructor checks the object's type
 * before attaching it and keeps a global reference to its runtime class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$SortName", DoNotGenerateAcw=true)]
		internal class ISortNameInvoker : global::Java.Lang.Object, ISortName {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$SortName", typeof (ISortNameInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;
			public static ISortName GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISortName> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs as the base-constructor argument, so a handle that is not a SortName fails
				// with an InvalidCastException naming its actual Java class before any wrapper
				// holds it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					            JNIEnv.GetClassNameFromInstance (handle), "com.baidu.mapapi.search.poi.PoiFilter.SortName"));
				}
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				// Zeroed after deletion so a second Dispose does not delete the same reference
				// twice.
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISortNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so the class handle stays valid after this JNI
				// frame; the local reference is deleted at once.
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}
		}
	}
}
