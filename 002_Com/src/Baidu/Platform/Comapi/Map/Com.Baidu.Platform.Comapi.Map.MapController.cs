/*
 * Exposes properties of a Java map-controller object to managed code, and lets Java calls on that
 * same object reach managed overrides of those properties. Each property accessor builds a JNI
 * method id of the form name.signature, packs any argument into a stack-allocated JniArgumentValue
 * block, and calls the Java method through the shared _members instance-method table. In the other
 * direction, each Get...Handler method builds a delegate over an n_ method, caches it in a static
 * cb_ field and returns it. The Register attribute on an accessor names that handler, so the
 * runtime can bind the matching Java native method to it. An n_ method recovers the managed peer
 * from the raw JNI handle, forwards to the virtual property, and converts any object result back
 * into a local JNI handle for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	public partial class MapController {

		/// <summary>
		/// Java reaches this for setDoubleClickZoom on a managed peer. p0 has already been
		/// marshalled from a JNI boolean to bool and goes to the virtual setter, so a managed
		/// override of DoubleClickZoom sees the call.
		/// </summary>
		static void n_SetDoubleClickZoom_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller. The handle is
			// only borrowed to find the managed wrapper, so nothing in this method releases it.
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoubleClickZoom = p0;
		}

		/// <summary>
		/// Neither accessor stores the value on the managed side. Each read asks the Java object
		/// again, and each write goes straight to Java.
		/// </summary>
		public virtual unsafe bool DoubleClickZoom {
			// The Register triple binds this getter to Java isDoubleClickZoom with signature ()Z,
			// which means no arguments and a boolean result. It also names the handler the runtime
			// uses when Java calls back into managed code.
			[Register ("isDoubleClickZoom", "()Z", "GetIsDoubleClickZoomHandler")]
			get {
				const string __id = "isDoubleClickZoom.()Z";
				// The null argument pointer matches the empty parameter list in ()Z. The id string
				// is the key _members uses to resolve and cache the Java method, so it must match
				// the Register name and signature exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDoubleClickZoom", "(Z)V", "GetSetDoubleClickZoom_ZHandler")]
			set {
				const string __id = "setDoubleClickZoom.(Z)V";
				// One slot matches the single Z parameter in (Z)V. Because the block is allocated
				// with stackalloc, it lives only until this call returns, and the pointer use is
				// why the property is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Creates the delegate on the first request and returns that same instance on every later
		/// request. The static field keeps the delegate reachable for as long as native code may
		/// call through it.
		/// </summary>
		static Delegate GetIsEnableZoomHandler ()
		{
			// The null test is the only guard. It keeps CreateDelegate from wrapping
			// n_IsEnableZoom again on later calls.
			if (cb_isEnableZoom == null)
				cb_isEnableZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableZoom);
			return cb_isEnableZoom;
		}

		/// <summary>
		/// Called from Java for isEnableZoom. The result comes from the managed EnableZoom getter,
		/// which by default calls isEnableZoom in Java itself.
		/// </summary>
		static bool n_IsEnableZoom (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableZoom;
		}

		/// <summary>
		/// Uses the same caching scheme as the getter handler. The delegate type is Action because
		/// setEnableZoom takes one bool and returns void.
		/// </summary>
		static Delegate GetSetEnableZoom_ZHandler ()
		{
			if (cb_setEnableZoom_Z == null)
				cb_setEnableZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableZoom_Z);
			return cb_setEnableZoom_Z;
		}

		static void n_SetEnableZoom_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableZoom = p0;
		}

		/// <summary>
		/// For example, setting EnableZoom = false sends one JniArgumentValue holding false to
		/// setEnableZoom. A later read calls isEnableZoom again rather than returning a stored
		/// copy.
		/// </summary>
		public virtual unsafe bool EnableZoom {
			[Register ("isEnableZoom", "()Z", "GetIsEnableZoomHandler")]
			get {
				const string __id = "isEnableZoom.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnableZoom", "(Z)V", "GetSetEnableZoom_ZHandler")]
			set {
				const string __id = "setEnableZoom.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// With Func&lt;IntPtr, IntPtr, IntPtr&gt;, the object result crosses JNI as a raw handle,
		/// not as a managed object.
		/// </summary>
		static Delegate GetGetFocusedBaseIndoorMapInfoHandler ()
		{
			if (cb_getFocusedBaseIndoorMapInfo == null)
				cb_getFocusedBaseIndoorMapInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusedBaseIndoorMapInfo);
			return cb_getFocusedBaseIndoorMapInfo;
		}

		static IntPtr n_GetFocusedBaseIndoorMapInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IndoorMapInfo into a new local reference, which
			// Java receives as the return value. A null property becomes a zero handle, which Java
			// reads as null.
			return JNIEnv.ToLocalJniHandle (__this.FocusedBaseIndoorMapInfo);
		}

		public virtual unsafe Com.Baidu.Platform.Comapi.Map.IndoorMapInfo FocusedBaseIndoorMapInfo {
			[Register ("getFocusedBaseIndoorMapInfo", "()Lcom/baidu/platform/comapi/map/IndoorMapInfo;", "GetGetFocusedBaseIndoorMapInfoHandler")]
			get {
				const string __id = "getFocusedBaseIndoorMapInfo.()Lcom/baidu/platform/comapi/map/IndoorMapInfo;";
				// The Java result comes back as a JniObjectReference, and only its Handle is used
				// on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it. After this line, __rm no longer refers to a reference this method
				// owns.
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.IndoorMapInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGestureOptInfoForLogHandler ()
		{
			if (cb_getGestureOptInfoForLog == null)
				cb_getGestureOptInfoForLog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGestureOptInfoForLog);
			return cb_getGestureOptInfoForLog;
		}

		/// <summary>
		/// Java reaches the managed Bundle getter here. The Bundle goes back to Java as a local
		/// handle, the same way FocusedBaseIndoorMapInfo does.
		/// </summary>
		static IntPtr n_GetGestureOptInfoForLog (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GestureOptInfoForLog);
		}

		/// <summary>
		/// Only a getter is bound, so Bundle data flows from Java to managed code only. Each read
		/// asks Java again and wraps whatever Bundle comes back.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle GestureOptInfoForLog {
			[Register ("getGestureOptInfoForLog", "()Landroid/os/Bundle;", "GetGetGestureOptInfoForLogHandler")]
			get {
				const string __id = "getGestureOptInfoForLog.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIndoorMapListenerHandler ()
		{
			if (cb_getIndoorMapListener == null)
				cb_getIndoorMapListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndoorMapListener);
			return cb_getIndoorMapListener;
		}

		static IntPtr n_GetIndoorMapListener (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IndoorMapListener);
		}

		/// <summary>
		/// The managed type is the interface IEngineMsgListener, while the Java signature names
		/// EngineMsgListener. GetObject resolves the returned handle to a managed object that
		/// implements the interface.
		/// </summary>
		public virtual unsafe Com.Baidu.Platform.Comapi.Map.IEngineMsgListener IndoorMapListener {
			[Register ("getIndoorMapListener", "()Lcom/baidu/platform/comapi/map/EngineMsgListener;", "GetGetIndoorMapListenerHandler")]
			get {
				const string __id = "getIndoorMapListener.()Lcom/baidu/platform/comapi/map/EngineMsgListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.IEngineMsgListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for a read-only boolean. The Func returns bool, matching the Z result type of
		/// isBaseIndoorMapMode.
		/// </summary>
		static Delegate GetIsBaseIndoorMapModeHandler ()
		{
			if (cb_isBaseIndoorMapMode == null)
				cb_isBaseIndoorMapMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBaseIndoorMapMode);
			return cb_isBaseIndoorMapMode;
		}

		static bool n_IsBaseIndoorMapMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBaseIndoorMapMode;
		}

		/// <summary>
		/// Only a getter is bound, so this name has one handler and one n_ method and no setter
		/// path.
		/// </summary>
		public virtual unsafe bool IsBaseIndoorMapMode {
			[Register ("isBaseIndoorMapMode", "()Z", "GetIsBaseIndoorMapModeHandler")]
			get {
				const string __id = "isBaseIndoorMapMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate over n_IsDuplicate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetIsDuplicateHandler ()
		{
			if (cb_isDuplicate == null)
				cb_isDuplicate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDuplicate);
			return cb_isDuplicate;
		}

		static bool n_IsDuplicate (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDuplicate;
		}

		/// <summary>
		/// Read-only boolean that is fetched from Java on each access.
		/// </summary>
		public virtual unsafe bool IsDuplicate {
			[Register ("isDuplicate", "()Z", "GetIsDuplicateHandler")]
			get {
				const string __id = "isDuplicate.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsEnableDMoveZoomHandler ()
		{
			if (cb_isEnableDMoveZoom == null)
				cb_isEnableDMoveZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableDMoveZoom);
			return cb_isEnableDMoveZoom;
		}

		static bool n_IsEnableDMoveZoom (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnableDMoveZoom;
		}

		/// <summary>
		/// Read-only on the managed side, unlike EnableZoom above, which has both a getter and a
		/// setter bound.
		/// </summary>
		public virtual unsafe bool IsEnableDMoveZoom {
			[Register ("isEnableDMoveZoom", "()Z", "GetIsEnableDMoveZoomHandler")]
			get {
				const string __id = "isEnableDMoveZoom.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsEnlargeCenterWithDoubleClickEnabledHandler ()
		{
			if (cb_isEnlargeCenterWithDoubleClickEnabled == null)
				cb_isEnlargeCenterWithDoubleClickEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnlargeCenterWithDoubleClickEnabled);
			return cb_isEnlargeCenterWithDoubleClickEnabled;
		}

		static bool n_IsEnlargeCenterWithDoubleClickEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnlargeCenterWithDoubleClickEnabled;
		}

		/// <summary>
		/// Like the other Is properties, this reads a fresh boolean from Java each time, through
		/// the ()Z signature.
		/// </summary>
		public virtual unsafe bool IsEnlargeCenterWithDoubleClickEnabled {
			[Register ("isEnlargeCenterWithDoubleClickEnabled", "()Z", "GetIsEnlargeCenterWithDoubleClickEnabledHandler")]
			get {
				const string __id = "isEnlargeCenterWithDoubleClickEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsMapAnimationRunningHandler ()
		{
			if (cb_isMapAnimationRunning == null)
				cb_isMapAnimationRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMapAnimationRunning);
			return cb_isMapAnimationRunning;
		}

		static bool n_IsMapAnimationRunning (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMapAnimationRunning;
		}

		/// <summary>
		/// Each read is a separate JNI call. Code that polls this in a loop crosses into Java once
		/// per check, and the answer can change between two reads.
		/// </summary>
		public virtual unsafe bool IsMapAnimationRunning {
			[Register ("isMapAnimationRunning", "()Z", "GetIsMapAnimationRunningHandler")]
			get {
				const string __id = "isMapAnimationRunning.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsMovedMapHandler ()
		{
			if (cb_isMovedMap == null)
				cb_isMovedMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMovedMap);
			return cb_isMovedMap;
		}

		static bool n_IsMovedMap (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMovedMap;
		}

		/// <summary>
		/// Boolean read from Java isMovedMap, with no managed state involved.
		/// </summary>
		public virtual unsafe bool IsMovedMap {
			[Register ("isMovedMap", "()Z", "GetIsMovedMapHandler")]
			get {
				const string __id = "isMovedMap.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsNaviModeHandler ()
		{
			if (cb_isNaviMode == null)
				cb_isNaviMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNaviMode);
			return cb_isNaviMode;
		}

		static bool n_IsNaviMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNaviMode;
		}

		/// <summary>
		/// Boolean read from Java isNaviMode, and only a getter is bound.
		/// </summary>
		public virtual unsafe bool IsNaviMode {
			[Register ("isNaviMode", "()Z", "GetIsNaviModeHandler")]
			get {
				const string __id = "isNaviMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsStreetArrowShownHandler ()
		{
			if (cb_isStreetArrowShown == null)
				cb_isStreetArrowShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetArrowShown);
			return cb_isStreetArrowShown;
		}

		static bool n_IsStreetArrowShown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetArrowShown;
		}

		/// <summary>
		/// Boolean getter bound to isStreetArrowShown with signature ()Z.
		/// </summary>
		public virtual unsafe bool IsStreetArrowShown {
			[Register ("isStreetArrowShown", "()Z", "GetIsStreetArrowShownHandler")]
			get {
				const string __id = "isStreetArrowShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsStreetCustomMarkerShownHandler ()
		{
			if (cb_isStreetCustomMarkerShown == null)
				cb_isStreetCustomMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetCustomMarkerShown);
			return cb_isStreetCustomMarkerShown;
		}

		static bool n_IsStreetCustomMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetCustomMarkerShown;
		}

		/// <summary>
		/// Boolean getter bound to isStreetCustomMarkerShown. The flow is the same as the other
		/// read-only flags.
		/// </summary>
		public virtual unsafe bool IsStreetCustomMarkerShown {
			[Register ("isStreetCustomMarkerShown", "()Z", "GetIsStreetCustomMarkerShownHandler")]
			get {
				const string __id = "isStreetCustomMarkerShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsStreetPOIMarkerShownHandler ()
		{
			if (cb_isStreetPOIMarkerShown == null)
				cb_isStreetPOIMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetPOIMarkerShown);
			return cb_isStreetPOIMarkerShown;
		}

		static bool n_IsStreetPOIMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetPOIMarkerShown;
		}

		/// <summary>
		/// Boolean getter bound to isStreetPOIMarkerShown. Java calls on it route back through
		/// n_IsStreetPOIMarkerShown.
		/// </summary>
		public virtual unsafe bool IsStreetPOIMarkerShown {
			[Register ("isStreetPOIMarkerShown", "()Z", "GetIsStreetPOIMarkerShownHandler")]
			get {
				const string __id = "isStreetPOIMarkerShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetMapBarDataHandler ()
		{
			if (cb_getMapBarData == null)
				cb_getMapBarData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMapBarData);
			return cb_getMapBarData;
		}

		static bool n_GetMapBarData (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBarData;
		}

		/// <summary>
		/// Bound from getMapBarData with signature ()Z. Despite the Data in its name, the value is
		/// a boolean, so Get is dropped and the result is read with InvokeVirtualBooleanMethod.
		/// </summary>
		public virtual unsafe bool MapBarData {
			[Register ("getMapBarData", "()Z", "GetGetMapBarDataHandler")]
			get {
				const string __id = "getMapBarData.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetMapBarShowDataHandler ()
		{
			if (cb_getMapBarShowData == null)
				cb_getMapBarShowData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMapBarShowData);
			return cb_getMapBarShowData;
		}

		static bool n_GetMapBarShowData (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBarShowData;
		}

		/// <summary>
		/// Same shape as MapBarData: a ()Z getter surfaced as a bool property.
		/// </summary>
		public virtual unsafe bool MapBarShowData {
			[Register ("getMapBarShowData", "()Z", "GetGetMapBarShowDataHandler")]
			get {
				const string __id = "getMapBarShowData.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler for the getter half of MapClickEnable. The setter has its own handler, defined
		/// next.
		/// </summary>
		static Delegate GetGetMapClickEnableHandler ()
		{
			if (cb_getMapClickEnable == null)
				cb_getMapClickEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMapClickEnable);
			return cb_getMapClickEnable;
		}

		static bool n_GetMapClickEnable (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapClickEnable;
		}

		static Delegate GetSetMapClickEnable_ZHandler ()
		{
			if (cb_setMapClickEnable_Z == null)
				cb_setMapClickEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMapClickEnable_Z);
			return cb_setMapClickEnable_Z;
		}

		static void n_SetMapClickEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapClickEnable = p0;
		}

		/// <summary>
		/// getMapClickEnable and setMapClickEnable share one managed property because both use the
		/// Z type. Each accessor registers its own handler.
		/// </summary>
		public virtual unsafe bool MapClickEnable {
			[Register ("getMapClickEnable", "()Z", "GetGetMapClickEnableHandler")]
			get {
				const string __id = "getMapClickEnable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMapClickEnable", "(Z)V", "GetSetMapClickEnable_ZHandler")]
			set {
				const string __id = "setMapClickEnable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Func returns long, matching J, the JNI 64-bit long result of getMapId.
		/// </summary>
		static Delegate GetGetMapIdHandler ()
		{
			if (cb_getMapId == null)
				cb_getMapId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMapId);
			return cb_getMapId;
		}

		static long n_GetMapId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapId;
		}

		/// <summary>
		/// InvokeVirtualInt64Method reads the J result as a full 64-bit value. The id reaches the
		/// caller without any narrowing.
		/// </summary>
		public virtual unsafe long MapId {
			[Register ("getMapId", "()J", "GetGetMapIdHandler")]
			get {
				const string __id = "getMapId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetMapRenderModeChangeListenerHandler ()
		{
			if (cb_getMapRenderModeChangeListener == null)
				cb_getMapRenderModeChangeListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapRenderModeChangeListener);
			return cb_getMapRenderModeChangeListener;
		}

		static IntPtr n_GetMapRenderModeChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapRenderModeChangeListener);
		}

		/// <summary>
		/// The handler name encodes the parameter type from the signature, with the slashes and the
		/// trailing semicolon turned into underscores. This keeps it distinct from any other
		/// overload.
		/// </summary>
		static Delegate GetSetMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_Handler ()
		{
			if (cb_setMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_ == null)
				cb_setMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_);
			return cb_setMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_;
		}

		/// <summary>
		/// native_p0 is borrowed under DoNotTransfer, just like native__this. If Java passes a zero
		/// handle, p0 is null, and the setter sends that null straight back to Java.
		/// </summary>
		static void n_SetMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapRenderModeChangeListener = p0;
		}

		public virtual unsafe Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener MapRenderModeChangeListener {
			[Register ("getMapRenderModeChangeListener", "()Lcom/baidu/platform/comapi/map/MapRenderModeChangeListener;", "GetGetMapRenderModeChangeListenerHandler")]
			get {
				const string __id = "getMapRenderModeChangeListener.()Lcom/baidu/platform/comapi/map/MapRenderModeChangeListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapRenderModeChangeListener", "(Lcom/baidu/platform/comapi/map/MapRenderModeChangeListener;)V", "GetSetMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_Handler")]
			set {
				const string __id = "setMapRenderModeChangeListener.(Lcom/baidu/platform/comapi/map/MapRenderModeChangeListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null listener must be a Java.Lang.Object so the cast can reach its Handle.
				// A null listener is sent as IntPtr.Zero, which Java sees as null and which clears
				// the listener on the Java side as far as this code is concerned.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetMapSceneHandler ()
		{
			if (cb_getMapScene == null)
				cb_getMapScene = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapScene);
			return cb_getMapScene;
		}

		static int n_GetMapScene (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapScene;
		}

		static Delegate GetSetMapScene_IHandler ()
		{
			if (cb_setMapScene_I == null)
				cb_setMapScene_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMapScene_I);
			return cb_setMapScene_I;
		}

		static void n_SetMapScene_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapScene = p0;
		}

		/// <summary>
		/// For example, setting MapScene = 2 sends JniArgumentValue(2) to setMapScene(I)V. No range
		/// check happens here, so any int, including a negative one, reaches Java as given.
		/// </summary>
		public virtual unsafe int MapScene {
			[Register ("getMapScene", "()I", "GetGetMapSceneHandler")]
			get {
				const string __id = "getMapScene.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMapScene", "(I)V", "GetSetMapScene_IHandler")]
			set {
				const string __id = "setMapScene.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetMapStatusHandler ()
		{
			if (cb_getMapStatus == null)
				cb_getMapStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapStatus);
			return cb_getMapStatus;
		}

		/// <summary>
		/// The MapStatus wrapper goes back to Java as a new local reference, or as zero if the
		/// property is null.
		/// </summary>
		static IntPtr n_GetMapStatus (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapStatus);
		}

		static Delegate GetSetMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_Handler ()
		{
			if (cb_setMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_ == null)
				cb_setMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_);
			return cb_setMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_;
		}

		static void n_SetMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle without taking ownership. The Java side keeps
			// responsibility for its reference.
			Com.Baidu.Platform.Comapi.Map.MapStatus p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapStatus = p0;
		}

		/// <summary>
		/// The getter and setter exchange whole MapStatus objects by handle. The setter passes a
		/// reference, not a copy of the fields.
		/// </summary>
		public virtual unsafe Com.Baidu.Platform.Comapi.Map.MapStatus MapStatus {
			[Register ("getMapStatus", "()Lcom/baidu/platform/comapi/map/MapStatus;", "GetGetMapStatusHandler")]
			get {
				const string __id = "getMapStatus.()Lcom/baidu/platform/comapi/map/MapStatus;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Map.MapStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapStatus", "(Lcom/baidu/platform/comapi/map/MapStatus;)V", "GetSetMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_Handler")]
			set {
				const string __id = "setMapStatus.(Lcom/baidu/platform/comapi/map/MapStatus;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to object makes the null test a plain reference comparison, independent
				// of any equality operator the wrapper type might define. A null MapStatus goes to
				// Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (((object) value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Prepares the Java-to-managed delegate for getMapTheme, which has an int result. The
		/// delegate is built and cached in cb_getMapTheme on first use.
		/// </summary>
		static Delegate GetGetMapThemeHandler ()
		{
			if (cb_getMapTheme == null)
				cb_getMapTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapTheme);
			return cb_getMapTheme;
		}

	}
}
