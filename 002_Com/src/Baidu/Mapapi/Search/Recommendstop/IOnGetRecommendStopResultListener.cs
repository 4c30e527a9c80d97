/*
 * Wraps a Java object that implements the stop-recommendation result listener interface so managed
 * code can call its single method through JNI. In the managed-to-Java direction,
 * OnGetRecommendStopResult looks up the Java method ID and invokes it on the wrapped handle. In
 * the Java-to-managed direction, the static native callback turns the raw JNI handles back into
 * managed peers and forwards the call. The event-args class carries that callback's result to
 * managed event handlers.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mapapi.Search.Recommendstop {
	// The base class Com.Baidu.Mapapi.Search.Recommendstop.OnGetRecommendStopResultListener is itself an interface and cannot be used as the javabase attribute for the IOnGetRecommendStopResultListenerInvoker class
	[Register ("com/baidu/mapapi/search/recommendstop/OnGetRecommendStopResultListener", DoNotGenerateAcw=true)]
	internal class IOnGetRecommendStopResultListenerInvoker : global::Java.Lang.Object, IOnGetRecommendStopResultListener {
		/// <summary>
		/// Interface class handle taken from the peer members; Validate uses it to type-check
		/// incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose; method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static IOnGetRecommendStopResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnGetRecommendStopResultListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle of the wrong Java
			// type throws InvalidCastException before any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.mapapi.search.recommendstop.OnGetRecommendStopResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnGetRecommendStopResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_;
		static Delegate GetOnGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_Handler ()
		{
			// The delegate is created lazily once and kept in a static field, so the same instance
			// is reused for every registration.
			if (cb_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_ == null)
				cb_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_ = JNINativeWrapper.CreateDelegate  ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_);
			return cb_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_;
		}

		static void n_OnGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped with DoNotTransfer, so the managed peers do not take
			// ownership of references the JNI caller still owns.
			global::Com.Baidu.Mapapi.Search.Recommendstop.IOnGetRecommendStopResultListener __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Recommendstop.IOnGetRecommendStopResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetRecommendStopResult (p0);
		}

		IntPtr id_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_;
		public unsafe void OnGetRecommendStopResult (global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0)
		{
			// The method ID is resolved on first call and cached per instance; the signature names
			// one RecommendStopResult argument and a void return.
			if (id_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_ == IntPtr.Zero)
				id_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_ = JNIEnv.GetMethodID (class_ref, "onGetRecommendStopResult", "(Lcom/baidu/mapapi/search/recommendstop/RecommendStopResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/baidu/mapapi/search/recommendstop/OnGetRecommendStopResultListener", typeof (IOnGetRecommendStopResultListenerInvoker));
	}

	/// <summary>
	/// Holds the result delivered to the listener callback, exposed read-only as P0.
	/// </summary>
	public class GetRecommendStopResultEventArgs : global::System.EventArgs
	{

		public GetRecommendStopResultEventArgs (global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0)
		{
			this.p0 = p0;
		}
		global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0;
		public global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult P0 {
			get { return p0; }
		}
	}
}
