/*
 * Lets managed code call a Java object that implements NaviMapViewListener, and lets Java call
 * managed implementations of the same interface. In the calling direction, each public method
 * looks up the Java method ID on class_ref and caches it, packs its arguments into a
 * stack-allocated JValue array, and invokes the method through JNIEnv. In the other direction,
 * each static n_ method turns the JNI handles it receives into managed objects and calls the
 * interface member on the resolved peer; the matching handler getter builds its delegate lazily.
 * The constructor validates the handle and obtains class_ref before any call can be made, and
 * Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Baidu.Platform.Comapi.Basestruct;

namespace Com.Baidu.Platform.Comapi.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.map']/interface[@name='NaviMapViewListener']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/NaviMapViewListener", DoNotGenerateAcw=true)]
	internal class INaviMapViewListenerInvoker : global::Java.Lang.Object, global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener {
		/// <summary>
		/// Static handle of the Java interface class, taken from _members. Validate tests incoming
		/// handles against it rather than against class_ref, which only exists after construction.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance class reference used as the threshold class: the runtime Java class of the
		/// wrapped object, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is set in the constructor
		/// and zeroed by Dispose, and every method ID lookup below uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject with a version typed to the interface; it forwards the
		/// handle and ownership mode to the generic GetObject.
		/// </summary>
		public static new global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected before any wrapper state exists. For example, a handle to a plain
		/// Java string fails here with an InvalidCastException that names its class and the
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.NaviMapViewListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if it is set and then zeroes it, so a second
		/// Dispose does not delete the same reference twice; the base class is disposed afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid within the current JNI
		/// frame. It is promoted to a global reference kept in class_ref, and the local one is
		/// freed at once so local references do not pile up.
		/// </summary>
		public INaviMapViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate created lazily and shared by all instances; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_onAction_ILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnAction through JNINativeWrapper.CreateDelegate on the first
		/// request, and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetOnAction_ILjava_lang_Object_Handler ()
		{
			if (cb_onAction_ILjava_lang_Object_ == null)
				cb_onAction_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnAction_ILjava_lang_Object_);
			return cb_onAction_ILjava_lang_Object_;
		}

		/// <summary>
		/// Entry point for calls from Java. The peer for native__this and the object argument are
		/// looked up with DoNotTransfer, so the JNI references stay owned by the caller, and the
		/// call is forwarded to the managed OnAction.
		/// </summary>
		static void n_OnAction_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAction (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAction_ILjava_lang_Object_;
		/// <summary>
		/// The method ID is fetched once per instance and then reused. The signature
		/// (ILjava/lang/Object;)V means an int and an Object go in and nothing comes out, matching
		/// the two JValue slots filled below.
		/// </summary>
		public unsafe void OnAction (int p0, global::Java.Lang.Object p1)
		{
			if (id_onAction_ILjava_lang_Object_ == IntPtr.Zero)
				id_onAction_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onAction", "(ILjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAction_ILjava_lang_Object_, __args);
		}

		static Delegate cb_onItemClick_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetOnItemClick_Ljava_lang_String_IIHandler ()
		{
			if (cb_onItemClick_Ljava_lang_String_II == null)
				cb_onItemClick_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnItemClick_Ljava_lang_String_II);
			return cb_onItemClick_Ljava_lang_String_II;
		}

		/// <summary>
		/// The jstring argument is converted to a managed string without taking ownership, and the
		/// managed bool result is returned directly as the Java boolean.
		/// </summary>
		static bool n_OnItemClick_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnItemClick (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onItemClick_Ljava_lang_String_II;
		/// <summary>
		/// NewString creates a Java string as a local reference for the call, and that reference is
		/// deleted right after CallBooleanMethod so repeated calls do not exhaust the local
		/// reference table. The trailing Z in the signature marks the boolean return.
		/// </summary>
		public unsafe bool OnItemClick (string p0, int p1, int p2)
		{
			if (id_onItemClick_Ljava_lang_String_II == IntPtr.Zero)
				id_onItemClick_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Ljava/lang/String;II)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onItemClick_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_onMapAnimationFinish;
#pragma warning disable 0169
		static Delegate GetOnMapAnimationFinishHandler ()
		{
			if (cb_onMapAnimationFinish == null)
				cb_onMapAnimationFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapAnimationFinish);
			return cb_onMapAnimationFinish;
		}

		static void n_OnMapAnimationFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapAnimationFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onMapAnimationFinish;
		/// <summary>
		/// There are no arguments, so the overload of CallVoidMethod without a JValue array is
		/// used.
		/// </summary>
		public unsafe void OnMapAnimationFinish ()
		{
			if (id_onMapAnimationFinish == IntPtr.Zero)
				id_onMapAnimationFinish = JNIEnv.GetMethodID (class_ref, "onMapAnimationFinish", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapAnimationFinish);
		}

		static Delegate cb_onMapRenderModeChange_I;
#pragma warning disable 0169
		/// <summary>
		/// The managed name is NaviMapRenderModeChange, but the cached delegate and the method ID
		/// keep the Java name onMapRenderModeChange; a managed rename must leave the string passed
		/// to GetMethodID unchanged.
		/// </summary>
		static Delegate GetNaviMapRenderModeChange_IHandler ()
		{
			if (cb_onMapRenderModeChange_I == null)
				cb_onMapRenderModeChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NaviMapRenderModeChange_I);
			return cb_onMapRenderModeChange_I;
		}

		static void n_NaviMapRenderModeChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NaviMapRenderModeChange (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapRenderModeChange_I;
		public unsafe void NaviMapRenderModeChange (int p0)
		{
			if (id_onMapRenderModeChange_I == IntPtr.Zero)
				id_onMapRenderModeChange_I = JNIEnv.GetMethodID (class_ref, "onMapRenderModeChange", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapRenderModeChange_I, __args);
		}

		static Delegate cb_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_;
#pragma warning disable 0169
		static Delegate GetOnTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_Handler ()
		{
			if (cb_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_ == null)
				cb_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_);
			return cb_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_;
		}

		/// <summary>
		/// Converts the Java Point handle to a managed Point and calls the managed implementation,
		/// then turns its result into a new local JNI handle that is returned to Java.
		/// </summary>
		static IntPtr n_OnTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Platform.Comapi.Basestruct.Point p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnTapInterception (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_;
		/// <summary>
		/// CallObjectMethod returns a local reference. GetObject with TransferLocalRef gives that
		/// reference to the returned wrapper, so the wrapper is responsible for releasing it.
		/// </summary>
		public unsafe global::Com.Baidu.Platform.Comapi.Basestruct.Point OnTapInterception (global::Com.Baidu.Platform.Comapi.Basestruct.Point p0)
		{
			if (id_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_ == IntPtr.Zero)
				id_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_ = JNIEnv.GetMethodID (class_ref, "onTapInterception", "(Lcom/baidu/platform/comapi/basestruct/Point;)Lcom/baidu/platform/comapi/basestruct/Point;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Baidu.Platform.Comapi.Basestruct.Point __ret = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.Point> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_resizeScreen_II;
#pragma warning disable 0169
		static Delegate GetResizeScreen_IIHandler ()
		{
			if (cb_resizeScreen_II == null)
				cb_resizeScreen_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ResizeScreen_II);
			return cb_resizeScreen_II;
		}

		static void n_ResizeScreen_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResizeScreen (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_resizeScreen_II;
		/// <summary>
		/// The two ints are passed in order as JValue slots 0 and 1 to resizeScreen, whose
		/// signature is (II)V.
		/// </summary>
		public unsafe void ResizeScreen (int p0, int p1)
		{
			if (id_resizeScreen_II == IntPtr.Zero)
				id_resizeScreen_II = JNIEnv.GetMethodID (class_ref, "resizeScreen", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resizeScreen_II, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it. Because it is static readonly, it is initialized before
		/// any static member of the class reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/platform/comapi/map/NaviMapViewListener", typeof (global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker));
	}

}
