/*
 * Exposes a Java map controller object to managed code through JNI, and lets managed subclasses
 * override its virtual members. Each managed getter, setter or method packs its arguments and
 * calls the Java method by a key made of its Java name and JNI signature. Calls coming back from
 * Java go the other way. A static Get...Handler lazily builds and caches a delegate to a matching
 * n_ callback. That callback finds the managed wrapper for the Java object and calls the virtual
 * member, so a subclass override runs. The two static methods have no handler and are called
 * directly on the Java class.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map {
	/// <summary>
	/// <para>地图管理类</para>
	/// </summary>
	/// <javadoc>
	/// <para>地图管理类</para>
	/// </javadoc>
	public partial class MapController : global::Java.Lang.Object {

		/// <summary>
		/// Java-to-managed callback for the map theme; Java calls it with its JNI environment and
		/// the Java object's handle, and it returns the value of the managed property so a subclass
		/// override of MapTheme is honoured.
		/// </summary>
		static int n_GetMapTheme (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the wrapper must
			// not release it.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapTheme;
		}

		/// <summary>
		/// Read-only int mirroring getMapTheme; the JNI signature "()I" means no parameters and an
		/// int result.
		/// </summary>
		public virtual unsafe int MapTheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getMapTheme' and count(parameter)=0]"
			[Register ("getMapTheme", "()I", "GetGetMapThemeHandler")]
			get {
				// The lookup key is the Java method name, a dot, and its JNI signature; both must
				// match the Java class exactly or the method lookup fails at call time.
				const string __id = "getMapTheme.()I";
				// Virtual dispatch means a Java subclass's override of getMapTheme is the one that
				// runs; null is passed because the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Creates the delegate for the getMapView callback only on first request and reuses the
		/// cached one afterwards, so each registration hands the runtime the same delegate
		/// instance.
		/// </summary>
		static Delegate GetGetMapViewHandler ()
		{
			// The cast fixes the delegate shape to (JNI env, this handle) returning a handle,
			// which must match n_GetMapView exactly for the wrapper to bind.
			if (cb_getMapView == null)
				cb_getMapView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapView);
			return cb_getMapView;
		}

		/// <summary>
		/// Returns an object to Java, so the managed result must be turned back into a JNI handle
		/// rather than returned as a managed reference.
		/// </summary>
		static IntPtr n_GetMapView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object's peer,
			// which the Java side then owns for the rest of its frame.
			return JNIEnv.ToLocalJniHandle (__this.MapView);
		}

		/// <summary>
		/// Returns the Java object's map view as the IMapViewInterface wrapper type; the Java
		/// signature returns MapViewInterface.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.IMapViewInterface MapView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getMapView' and count(parameter)=0]"
			[Register ("getMapView", "()Lcom/baidu/platform/comapi/map/MapViewInterface;", "GetGetMapViewHandler")]
			get {
				const string __id = "getMapView.()Lcom/baidu/platform/comapi/map/MapViewInterface;";
				// InvokeVirtualObjectMethod returns a local JNI reference owned by this code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership,
				// so this getter does not release it separately.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily caches the callback delegate used when Java calls getMapViewListener on an object
		/// whose managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetMapViewListenerHandler ()
		{
			if (cb_getMapViewListener == null)
				cb_getMapViewListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapViewListener);
			return cb_getMapViewListener;
		}

		/// <summary>
		/// Wraps the managed MapViewListener getter for Java callers and turns the listener back
		/// into a local handle before returning it.
		/// </summary>
		static IntPtr n_GetMapViewListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapViewListener);
		}

		/// <summary>
		/// Handler for the setter side of MapViewListener; the Action delegate shape returns
		/// nothing, matching the Java signature ending in V.
		/// </summary>
		static Delegate GetSetMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_Handler ()
		{
			if (cb_setMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_ == null)
				cb_setMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_);
			return cb_setMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_;
		}

		/// <summary>
		/// Java calls this with the new listener's handle as native_p0; it wraps both handles and
		/// assigns the property so a managed override of the setter runs.
		/// </summary>
		static void n_SetMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is also borrowed from Java, hence DoNotTransfer, exactly as for
			// the this handle.
			global::Com.Baidu.Platform.Comapi.Map.IMapViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapViewListener = p0;
		}

		/// <summary>
		/// Get and set are bound to two separate Java methods, each with its own Register entry and
		/// handler name.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.IMapViewListener MapViewListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getMapViewListener' and count(parameter)=0]"
			[Register ("getMapViewListener", "()Lcom/baidu/platform/comapi/map/MapViewListener;", "GetGetMapViewListenerHandler")]
			get {
				const string __id = "getMapViewListener.()Lcom/baidu/platform/comapi/map/MapViewListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership hand-off as for MapView: the local reference from the call is
				// transferred into the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setMapViewListener' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapViewListener']]"
			[Register ("setMapViewListener", "(Lcom/baidu/platform/comapi/map/MapViewListener;)V", "GetSetMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_Handler")]
			set {
				// Signature takes one MapViewListener object and returns void.
				const string __id = "setMapViewListener.(Lcom/baidu/platform/comapi/map/MapViewListener;)V";
				// One argument slot on the stack; it is only valid for the duration of this call,
				// which is all JNI needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java receives as null; otherwise
				// the wrapper's underlying Java handle is passed, not a managed reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Void result, so nothing is read back; the Java object keeps whatever reference
				// it chooses to store.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the callback for getNaviMapViewListener, following the same lazy pattern as the
		/// MapViewListener handlers.
		/// </summary>
		static Delegate GetGetNaviMapViewListenerHandler ()
		{
			if (cb_getNaviMapViewListener == null)
				cb_getNaviMapViewListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNaviMapViewListener);
			return cb_getNaviMapViewListener;
		}

		/// <summary>
		/// Returns the managed NaviMapViewListener value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetNaviMapViewListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NaviMapViewListener);
		}

		/// <summary>
		/// Handler for setNaviMapViewListener; built once and reused.
		/// </summary>
		static Delegate GetSetNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_Handler ()
		{
			if (cb_setNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_ == null)
				cb_setNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_);
			return cb_setNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_;
		}

		/// <summary>
		/// Converts the incoming listener handle to INaviMapViewListener and routes the assignment
		/// through the managed setter.
		/// </summary>
		static void n_SetNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NaviMapViewListener = p0;
		}

		/// <summary>
		/// Mirrors the Java getter and setter pair for the navigation listener; layout is identical
		/// to MapViewListener, only the Java type and names differ.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener NaviMapViewListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getNaviMapViewListener' and count(parameter)=0]"
			[Register ("getNaviMapViewListener", "()Lcom/baidu/platform/comapi/map/NaviMapViewListener;", "GetGetNaviMapViewListenerHandler")]
			get {
				const string __id = "getNaviMapViewListener.()Lcom/baidu/platform/comapi/map/NaviMapViewListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the Java call is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setNaviMapViewListener' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.NaviMapViewListener']]"
			[Register ("setNaviMapViewListener", "(Lcom/baidu/platform/comapi/map/NaviMapViewListener;)V", "GetSetNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_Handler")]
			set {
				const string __id = "setNaviMapViewListener.(Lcom/baidu/platform/comapi/map/NaviMapViewListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle so Java sees null; a non-null value is cast to
				// Java.Lang.Object to reach its Handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the callback for the boolean getter isOverlookGestureEnable.
		/// </summary>
		static Delegate GetIsOverlookGestureEnableHandler ()
		{
			if (cb_isOverlookGestureEnable == null)
				cb_isOverlookGestureEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOverlookGestureEnable);
			return cb_isOverlookGestureEnable;
		}

		/// <summary>
		/// Bool callbacks pass the value straight through; JNI maps jboolean to a managed bool
		/// without any handle conversion.
		/// </summary>
		static bool n_IsOverlookGestureEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlookGestureEnable;
		}

		/// <summary>
		/// The suffix _Z in the handler name reflects the JNI code for a single boolean parameter.
		/// </summary>
		static Delegate GetSetOverlookGestureEnable_ZHandler ()
		{
			if (cb_setOverlookGestureEnable_Z == null)
				cb_setOverlookGestureEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOverlookGestureEnable_Z);
			return cb_setOverlookGestureEnable_Z;
		}

		/// <summary>
		/// Java passes the new flag as p0; assigning the property lets a managed override of the
		/// setter observe or alter it.
		/// </summary>
		static void n_SetOverlookGestureEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverlookGestureEnable = p0;
		}

		/// <summary>
		/// Boolean property bound to isOverlookGestureEnable and setOverlookGestureEnable; "()Z"
		/// returns boolean and "(Z)V" takes one boolean.
		/// </summary>
		public virtual unsafe bool OverlookGestureEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='isOverlookGestureEnable' and count(parameter)=0]"
			[Register ("isOverlookGestureEnable", "()Z", "GetIsOverlookGestureEnableHandler")]
			get {
				const string __id = "isOverlookGestureEnable.()Z";
				// InvokeVirtualBooleanMethod is the JNI boolean call; the result needs no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setOverlookGestureEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOverlookGestureEnable", "(Z)V", "GetSetOverlookGestureEnable_ZHandler")]
			set {
				const string __id = "setOverlookGestureEnable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitive arguments go in by value; for example, setting true packs a single
				// jboolean true and calls "(Z)V".
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the callback for getSceneLayerScene, an int getter with no setter.
		/// </summary>
		static Delegate GetGetSceneLayerSceneHandler ()
		{
			if (cb_getSceneLayerScene == null)
				cb_getSceneLayerScene = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSceneLayerScene);
			return cb_getSceneLayerScene;
		}

		/// <summary>
		/// Returns the managed int value directly; ints cross JNI unchanged.
		/// </summary>
		static int n_GetSceneLayerScene (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SceneLayerScene;
		}

		/// <summary>
		/// Read-only int from getSceneLayerScene; there is no set accessor, so assignment is not
		/// possible from managed code.
		/// </summary>
		public virtual unsafe int SceneLayerScene {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getSceneLayerScene' and count(parameter)=0]"
			[Register ("getSceneLayerScene", "()I", "GetGetSceneLayerSceneHandler")]
			get {
				const string __id = "getSceneLayerScene.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getSceneLayerTheme.
		/// </summary>
		static Delegate GetGetSceneLayerThemeHandler ()
		{
			if (cb_getSceneLayerTheme == null)
				cb_getSceneLayerTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSceneLayerTheme);
			return cb_getSceneLayerTheme;
		}

		static int n_GetSceneLayerTheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SceneLayerTheme;
		}

		/// <summary>
		/// Read-only int from getSceneLayerTheme, called with no arguments.
		/// </summary>
		public virtual unsafe int SceneLayerTheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getSceneLayerTheme' and count(parameter)=0]"
			[Register ("getSceneLayerTheme", "()I", "GetGetSceneLayerThemeHandler")]
			get {
				const string __id = "getSceneLayerTheme.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getScreenHeight.
		/// </summary>
		static Delegate GetGetScreenHeightHandler ()
		{
			if (cb_getScreenHeight == null)
				cb_getScreenHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenHeight);
			return cb_getScreenHeight;
		}

		static int n_GetScreenHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenHeight;
		}

		/// <summary>
		/// Height value reported by the Java object; read-only and fetched on every access, never
		/// cached here.
		/// </summary>
		public virtual unsafe int ScreenHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getScreenHeight' and count(parameter)=0]"
			[Register ("getScreenHeight", "()I", "GetGetScreenHeightHandler")]
			get {
				const string __id = "getScreenHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getScreenWidth.
		/// </summary>
		static Delegate GetGetScreenWidthHandler ()
		{
			if (cb_getScreenWidth == null)
				cb_getScreenWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenWidth);
			return cb_getScreenWidth;
		}

		static int n_GetScreenWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenWidth;
		}

		/// <summary>
		/// Width value from getScreenWidth; like ScreenHeight, each read is a fresh JNI call.
		/// </summary>
		public virtual unsafe int ScreenWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getScreenWidth' and count(parameter)=0]"
			[Register ("getScreenWidth", "()I", "GetGetScreenWidthHandler")]
			get {
				const string __id = "getScreenWidth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for isStreetRoadClickable.
		/// </summary>
		static Delegate GetIsStreetRoadClickableHandler ()
		{
			if (cb_isStreetRoadClickable == null)
				cb_isStreetRoadClickable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetRoadClickable);
			return cb_isStreetRoadClickable;
		}

		/// <summary>
		/// Returns the managed property value so a subclass override answers Java's query.
		/// </summary>
		static bool n_IsStreetRoadClickable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreetRoadClickable;
		}

		/// <summary>
		/// Caches the setter callback for setStreetRoadClickable.
		/// </summary>
		static Delegate GetSetStreetRoadClickable_ZHandler ()
		{
			if (cb_setStreetRoadClickable_Z == null)
				cb_setStreetRoadClickable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStreetRoadClickable_Z);
			return cb_setStreetRoadClickable_Z;
		}

		/// <summary>
		/// Routes Java's call to the managed setter with the boolean argument.
		/// </summary>
		static void n_SetStreetRoadClickable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreetRoadClickable = p0;
		}

		/// <summary>
		/// Boolean getter and setter bound to isStreetRoadClickable and setStreetRoadClickable.
		/// </summary>
		public virtual unsafe bool StreetRoadClickable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='isStreetRoadClickable' and count(parameter)=0]"
			[Register ("isStreetRoadClickable", "()Z", "GetIsStreetRoadClickableHandler")]
			get {
				// Getter key uses the "is" prefix of the Java name; the key must keep that prefix
				// to match.
				const string __id = "isStreetRoadClickable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setStreetRoadClickable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStreetRoadClickable", "(Z)V", "GetSetStreetRoadClickable_ZHandler")]
			set {
				// Setter key pairs the Java setter with signature "(Z)V".
				const string __id = "setStreetRoadClickable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the callback for isTwoTouchClickZoomEnabled.
		/// </summary>
		static Delegate GetIsTwoTouchClickZoomEnabledHandler ()
		{
			if (cb_isTwoTouchClickZoomEnabled == null)
				cb_isTwoTouchClickZoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTwoTouchClickZoomEnabled);
			return cb_isTwoTouchClickZoomEnabled;
		}

		/// <summary>
		/// Passes the managed value of TwoTouchClickZoomEnabled back to Java.
		/// </summary>
		static bool n_IsTwoTouchClickZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TwoTouchClickZoomEnabled;
		}

		/// <summary>
		/// Caches the setter callback for setTwoTouchClickZoomEnabled.
		/// </summary>
		static Delegate GetSetTwoTouchClickZoomEnabled_ZHandler ()
		{
			if (cb_setTwoTouchClickZoomEnabled_Z == null)
				cb_setTwoTouchClickZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTwoTouchClickZoomEnabled_Z);
			return cb_setTwoTouchClickZoomEnabled_Z;
		}

		/// <summary>
		/// Assigns through the managed property so an override runs when Java calls the setter.
		/// </summary>
		static void n_SetTwoTouchClickZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TwoTouchClickZoomEnabled = p0;
		}

		/// <summary>
		/// Boolean pair bound to isTwoTouchClickZoomEnabled and setTwoTouchClickZoomEnabled.
		/// </summary>
		public virtual unsafe bool TwoTouchClickZoomEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='isTwoTouchClickZoomEnabled' and count(parameter)=0]"
			[Register ("isTwoTouchClickZoomEnabled", "()Z", "GetIsTwoTouchClickZoomEnabledHandler")]
			get {
				const string __id = "isTwoTouchClickZoomEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setTwoTouchClickZoomEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTwoTouchClickZoomEnabled", "(Z)V", "GetSetTwoTouchClickZoomEnabled_ZHandler")]
			set {
				const string __id = "setTwoTouchClickZoomEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the callback for getVMPMapCityCode.
		/// </summary>
		static Delegate GetGetVMPMapCityCodeHandler ()
		{
			if (cb_getVMPMapCityCode == null)
				cb_getVMPMapCityCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVMPMapCityCode);
			return cb_getVMPMapCityCode;
		}

		static int n_GetVMPMapCityCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VMPMapCityCode;
		}

		/// <summary>
		/// Read-only int from getVMPMapCityCode.
		/// </summary>
		public virtual unsafe int VMPMapCityCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getVMPMapCityCode' and count(parameter)=0]"
			[Register ("getVMPMapCityCode", "()I", "GetGetVMPMapCityCodeHandler")]
			get {
				const string __id = "getVMPMapCityCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getVMPMapCityItsInfo.
		/// </summary>
		static Delegate GetGetVMPMapCityItsInfoHandler ()
		{
			if (cb_getVMPMapCityItsInfo == null)
				cb_getVMPMapCityItsInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVMPMapCityItsInfo);
			return cb_getVMPMapCityItsInfo;
		}

		static int n_GetVMPMapCityItsInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VMPMapCityItsInfo;
		}

		/// <summary>
		/// Read-only int from getVMPMapCityItsInfo.
		/// </summary>
		public virtual unsafe int VMPMapCityItsInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getVMPMapCityItsInfo' and count(parameter)=0]"
			[Register ("getVMPMapCityItsInfo", "()I", "GetGetVMPMapCityItsInfoHandler")]
			get {
				const string __id = "getVMPMapCityItsInfo.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getVMPMapCityLevel.
		/// </summary>
		static Delegate GetGetVMPMapCityLevelHandler ()
		{
			if (cb_getVMPMapCityLevel == null)
				cb_getVMPMapCityLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVMPMapCityLevel);
			return cb_getVMPMapCityLevel;
		}

		static int n_GetVMPMapCityLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VMPMapCityLevel;
		}

		/// <summary>
		/// Read-only int from getVMPMapCityLevel.
		/// </summary>
		public virtual unsafe int VMPMapCityLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getVMPMapCityLevel' and count(parameter)=0]"
			[Register ("getVMPMapCityLevel", "()I", "GetGetVMPMapCityLevelHandler")]
			get {
				const string __id = "getVMPMapCityLevel.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getVMPMapCitySatInfo.
		/// </summary>
		static Delegate GetGetVMPMapCitySatInfoHandler ()
		{
			if (cb_getVMPMapCitySatInfo == null)
				cb_getVMPMapCitySatInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVMPMapCitySatInfo);
			return cb_getVMPMapCitySatInfo;
		}

		static int n_GetVMPMapCitySatInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VMPMapCitySatInfo;
		}

		/// <summary>
		/// Read-only int from getVMPMapCitySatInfo.
		/// </summary>
		public virtual unsafe int VMPMapCitySatInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getVMPMapCitySatInfo' and count(parameter)=0]"
			[Register ("getVMPMapCitySatInfo", "()I", "GetGetVMPMapCitySatInfoHandler")]
			get {
				const string __id = "getVMPMapCitySatInfo.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getZoomLevel; the delegate returns float to match the Java float
		/// result.
		/// </summary>
		static Delegate GetGetZoomLevelHandler ()
		{
			if (cb_getZoomLevel == null)
				cb_getZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetZoomLevel);
			return cb_getZoomLevel;
		}

		static float n_GetZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevel;
		}

		/// <summary>
		/// Float zoom level from getZoomLevel; "()F" means no arguments and a float result.
		/// </summary>
		public virtual unsafe float ZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getZoomLevel' and count(parameter)=0]"
			[Register ("getZoomLevel", "()F", "GetGetZoomLevelHandler")]
			get {
				const string __id = "getZoomLevel.()F";
				// JNI float maps to System.Single, hence the Single variant of the invoke call.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the callback for getZoomUnitsInMeter, whose delegate returns double.
		/// </summary>
		static Delegate GetGetZoomUnitsInMeterHandler ()
		{
			if (cb_getZoomUnitsInMeter == null)
				cb_getZoomUnitsInMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetZoomUnitsInMeter);
			return cb_getZoomUnitsInMeter;
		}

		static double n_GetZoomUnitsInMeter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomUnitsInMeter;
		}

		/// <summary>
		/// Double value from getZoomUnitsInMeter; "()D" means no arguments and a double result.
		/// </summary>
		public virtual unsafe double ZoomUnitsInMeter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getZoomUnitsInMeter' and count(parameter)=0]"
			[Register ("getZoomUnitsInMeter", "()D", "GetGetZoomUnitsInMeterHandler")]
			get {
				const string __id = "getZoomUnitsInMeter.()D";
				// Uses the Double invoke variant to match the Java double result.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='CleanAfterDBClick' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("CleanAfterDBClick", "(JFF)I", "")]
		public static unsafe int CleanAfterDBClick (long p0, float p1, float p2)
		{
			// Signature "(JFF)I" reads as a long, two floats, and an int result, matching the
			// three parameters in order.
			const string __id = "CleanAfterDBClick.(JFF)I";
			// Three stack slots, filled in the same order as the signature.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Static call on the Java class itself; no instance or virtual dispatch is involved,
			// which is why the Register entry has no handler.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='GetAdaptKeyCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetAdaptKeyCode", "(I)I", "")]
		public static unsafe int GetAdaptKeyCode (int p0)
		{
			// Signature "(I)I" takes one int and returns an int.
			const string __id = "GetAdaptKeyCode.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Static Java call; the result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

	/// <summary>
	/// Caches the callback for GetFZoomToBoundF; the delegate takes two extra handles for the two
	/// Bundle arguments and returns float.
	/// </summary>
	static Delegate GetGetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java passes both Bundle arguments as handles; they are wrapped before the managed method
		/// is called.
		/// </summary>
		static float n_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Bundles are borrowed from the Java caller, so DoNotTransfer is used for each.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method so a subclass override computes the float returned
			// to Java.
			float __ret = __this.GetFZoomToBoundF (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='GetFZoomToBoundF' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("GetFZoomToBoundF", "(Landroid/os/Bundle;Landroid/os/Bundle;)F", "GetGetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe float GetFZoomToBoundF (global::Android.OS.Bundle p0, global::Android.OS.Bundle p1)
		{
			// Signature takes two android.os.Bundle objects and returns a float.
			const string __id = "GetFZoomToBoundF.(Landroid/os/Bundle;Landroid/os/Bundle;)F";
			var __args = stackalloc JniArgumentValue [2];
			// Each null Bundle becomes a zero handle, which Java receives as null; the two
			// arguments are handled independently.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Virtual float call with the two packed handles as arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the callback for the three-int MapMsgProc overload; the handler name carries the
		/// JNI codes III to set it apart from the other overload.
		/// </summary>
		static Delegate GetMapMsgProc_IIIHandler ()
		{
			if (cb_MapMsgProc_III == null)
				cb_MapMsgProc_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_MapMsgProc_III);
			return cb_MapMsgProc_III;
		}

		/// <summary>
		/// Forwards Java's three int arguments unchanged to the managed MapMsgProc and returns its
		/// int.
		/// </summary>
		static int n_MapMsgProc_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapMsgProc (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='MapMsgProc' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("MapMsgProc", "(III)I", "GetMapMsgProc_IIIHandler")]
		public virtual unsafe int MapMsgProc (int p0, int p1, int p2)
		{
			// The key must include the full signature "(III)I", because name alone would not pick
			// between the MapMsgProc overloads.
			const string __id = "MapMsgProc.(III)I";
			// Three int slots filled in parameter order p0, p1, p2.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Virtual dispatch, so a Java-side override of MapMsgProc handles the message.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the callback for the nine-argument overload; the Func type lists env, this, five
		/// ints and four doubles, then the int result, and must match n_MapMsgProc_IIIIIDDDD
		/// exactly.
		/// </summary>
		static Delegate GetMapMsgProc_IIIIIDDDDHandler ()
		{
			if (cb_MapMsgProc_IIIIIDDDD == null)
				cb_MapMsgProc_IIIIIDDDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, double, double, double, double, int>) n_MapMsgProc_IIIIIDDDD);
			return cb_MapMsgProc_IIIIIDDDD;
		}

		/// <summary>
		/// The name suffix IIIIIDDDD mirrors the JNI parameter codes: five ints followed by four
		/// doubles.
		/// </summary>
		static int n_MapMsgProc_IIIIIDDDD (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes all nine values through unchanged to the managed nine-argument MapMsgProc and
			// returns its int to Java.
			return __this.MapMsgProc (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

	}
}
