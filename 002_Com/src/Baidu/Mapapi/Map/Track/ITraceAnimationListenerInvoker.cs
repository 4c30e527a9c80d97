/*
 * Wraps a Java object that implements TraceAnimationListener so managed code can call it through
 * ITraceAnimationListener, and lets Java calls reach managed implementations. Construction
 * validates the handle and pins the object's Java class as a global reference in class_ref, which
 * Dispose releases. Outbound methods look up their Java method ID on first use and call it through
 * JNI. The static n_ methods go the other way: they resolve the managed object behind a Java
 * handle and forward the call, with their delegates built once by the Get…Handler methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Map.Track {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.map.track']/interface[@name='TraceAnimationListener']"
	[Register ("com/baidu/mapapi/map/track/TraceAnimationListener", DoNotGenerateAcw=true)]
	internal class ITraceAnimationListenerInvoker : Java.Lang.Object, ITraceAnimationListener {

		/// <summary>
		/// Binds peer lookups to the Java interface name; java_class_ref, used by Validate, comes
		/// from here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/mapapi/map/track/TraceAnimationListener", typeof (ITraceAnimationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, held in class_ref, rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITraceAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITraceAnimationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object not implementing the
			// interface throws InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.mapapi.map.track.TraceAnimationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if one is held, then zeroes it so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITraceAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid for the current JNI
			// call. It is promoted to a global reference kept for the object's lifetime, and the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTraceAnimationFinish;
		static Delegate GetOnTraceAnimationFinishHandler ()
		{
			// The delegate is created on first request and the same instance is returned
			// afterwards.
			if (cb_onTraceAnimationFinish == null)
				cb_onTraceAnimationFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTraceAnimationFinish);
			return cb_onTraceAnimationFinish;
		}

		static void n_OnTraceAnimationFinish (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the managed
			// object found for it receives the call.
			ITraceAnimationListener __this = GetObject<ITraceAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceAnimationFinish ();
		}

		IntPtr id_onTraceAnimationFinish;
		public void OnTraceAnimationFinish ()
		{
			// The method ID is resolved against class_ref on the first call and reused by later
			// calls on this instance.
			if (id_onTraceAnimationFinish == IntPtr.Zero)
				id_onTraceAnimationFinish = JNIEnv.GetMethodID (class_ref, "onTraceAnimationFinish", "()V");
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onTraceAnimationFinish);
		}

		static Delegate cb_onTraceAnimationUpdate_I;
		static Delegate GetOnTraceAnimationUpdate_IHandler ()
		{
			if (cb_onTraceAnimationUpdate_I == null)
				cb_onTraceAnimationUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTraceAnimationUpdate_I);
			return cb_onTraceAnimationUpdate_I;
		}

		static void n_OnTraceAnimationUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ITraceAnimationListener __this = GetObject<ITraceAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceAnimationUpdate (p0);
		}

		IntPtr id_onTraceAnimationUpdate_I;
		public unsafe void OnTraceAnimationUpdate (int p0)
		{
			if (id_onTraceAnimationUpdate_I == IntPtr.Zero)
				id_onTraceAnimationUpdate_I = JNIEnv.GetMethodID (class_ref, "onTraceAnimationUpdate", "(I)V");
			// The single int argument is passed in a one-element JValue array on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onTraceAnimationUpdate_I, __args);
		}

		static Delegate cb_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_;
		static Delegate GetOnTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_Handler ()
		{
			if (cb_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_ == null)
				cb_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_);
			return cb_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_;
		}

		static void n_OnTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITraceAnimationListener __this = GetObject<ITraceAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LatLng handle is wrapped without taking ownership before being passed to the
			// managed implementation.
			Com.Baidu.Mapapi.Model.LatLng p0 = Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTraceUpdatePosition (p0);
		}

		IntPtr id_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_;
		public unsafe void OnTraceUpdatePosition (Com.Baidu.Mapapi.Model.LatLng p0)
		{
			if (id_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_ == IntPtr.Zero)
				id_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "onTraceUpdatePosition", "(Lcom/baidu/mapapi/model/LatLng;)V");
			JValue* __args = stackalloc JValue [1];
			// A null LatLng is sent as IntPtr.Zero, which the Java method receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_, __args);
		}

	}
}
