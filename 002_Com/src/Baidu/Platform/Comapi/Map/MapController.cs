/*
 * Exposes a Java map-controller class to .NET through JNI. The constants copy the Java class's
 * static final values. The field properties read or write Java fields directly through `_members`
 * on every access. The virtual properties call Java methods. Each Java method that a managed
 * subclass can override is paired with a static `n_` callback and a lazily built delegate cached
 * in a `cb_` field, which Java reaches when it calls the overridden method. A managed instance
 * gets its Java object either from the public constructor, which creates one, or from the
 * protected handle constructor, which wraps an existing one. Every member call afterwards goes
 * through that handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapController", DoNotGenerateAcw=true)]
	public partial class MapController : global::Java.Lang.Object {

		/// <summary>
		/// Tag constants are compiled into the code that uses them, so changing a value here
		/// changes only managed comparisons and not the Java class, whose field name is given in
		/// the Register attribute.
		/// </summary>
		[Register ("ANDROID_SDK_LAYER_TAG")]
		public const string AndroidSdkLayerTag = "android_sdk";

		[Register ("CITY_AREA_TAG")]
		public const string CityAreaTag = "cityarea";

		[Register ("COMPASS_LAYER_TAG")]
		public const string CompassLayerTag = "compass";

		[Register ("DEFAULT_LAYER_TAG")]
		public const string DefaultLayerTag = "default";

		[Register ("DYNAMIC_MAP_LAYER_TAG")]
		public const string DynamicMapLayerTag = "dynamicmap";

		[Register ("FOOTSURFACE_LAYER_TAG")]
		public const string FootsurfaceLayerTag = "footsurface";

		[Register ("HEATMAP_LAYER_TAG")]
		public const string HeatmapLayerTag = "heatmap";

		[Register ("ITEM_LAYER_TAG")]
		public const string ItemLayerTag = "item";

		[Register ("ITSROUTE_LAYER_TAG")]
		public const string ItsrouteLayerTag = "itsroute";

		[Register ("LOCAL_LIMIT_MAP_LAYER_TAG")]
		public const string LocalLimitMapLayerTag = "dynamiclimit";

		[Register ("LOCATION_LAYER_TAG")]
		public const string LocationLayerTag = "location";

		/// <summary>
		/// The two message codes are distinct small integers, 1 for connect and 2 for disconnect,
		/// so a switch on a received code can tell them apart.
		/// </summary>
		[Register ("MSG_LONGLINK_CONNECT")]
		public const int MsgLonglinkConnect = 1;

		[Register ("MSG_LONGLINK_DISCONNECT")]
		public const int MsgLonglinkDisconnect = 2;

		[Register ("POISON_LAYER_TAG")]
		public const string PoisonLayerTag = "poison";

		[Register ("POPUP_LAYER_TAG")]
		public const string PopupLayerTag = "popup";

		/// <summary>
		/// This constant and RtPopupLayerTag below both hold the same string, so code comparing a
		/// layer tag cannot tell which of the two names was used.
		/// </summary>
		[Register ("RTPOPUP_LAYER_TAG")]
		public const string RtpopupLayerTag = "rtpopup";

		[Register ("RT_POPUP_LAYER_TAG")]
		public const string RtPopupLayerTag = "rtpopup";

		[Register ("SHARELOCATION_BUBBLE")]
		public const string SharelocationBubble = "smshare";

		[Register ("STREETPOPUP_LAYER_TAG")]
		public const string StreetpopupLayerTag = "streetpopup";

		[Register ("STREETROUTE_LAYER_TAG")]
		public const string StreetrouteLayerTag = "streetroute";

		/// <summary>
		/// No value is cached on the managed side: each get and set goes straight to the Java
		/// static field, so changes made by Java code are seen at once.
		/// </summary>
		[Register ("isCompass")]
		public static bool IsCompass {
			get {
				// The id is the Java field name, a dot, then its JNI type code, here Z for
				// boolean; a wrong code makes the field lookup fail at run time.
				const string __id = "isCompass.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "isCompass.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("mHasMapObjDraging")]
		public bool MHasMapObjDraging {
			get {
				const string __id = "mHasMapObjDraging.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mHasMapObjDraging.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mIsAnimating")]
		public bool MIsAnimating {
			get {
				const string __id = "mIsAnimating.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mIsAnimating.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Reads the Java field on every access; polling it in a loop costs one JNI call each time.
		/// </summary>
		[Register ("mIsMapLoadFinish")]
		public bool MIsMapLoadFinish {
			get {
				const string __id = "mIsMapLoadFinish.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mIsMapLoadFinish.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mIsMoving")]
		public bool MIsMoving {
			get {
				const string __id = "mIsMoving.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mIsMoving.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mListeners")]
		public global::System.Collections.IList MListeners {
			get {
				const string __id = "mListeners.Ljava/util/List;";
				// The id ends in the JNI signature of java.util.List, so the field is looked up as
				// an object field of that type.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned object reference is wrapped as a JavaList that takes over the local
				// reference; a new wrapper is built on each get, so it should not be cached across
				// calls that may replace the field.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mListeners.Ljava/util/List;";
				// The managed list is turned into a local JNI reference that this setter owns for
				// the duration of the call.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// The Java field takes its own reference to the list, so the local one can be
					// released right after.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws,
					// which keeps the JNI local reference table from filling up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static field: one value shared by every instance, read fresh from Java on each access.
		/// </summary>
		[Register ("mLocIconOnScreen")]
		public static bool MLocIconOnScreen {
			get {
				const string __id = "mLocIconOnScreen.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "mLocIconOnScreen.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("mMaxZoomLevel")]
		public float MMaxZoomLevel {
			get {
				const string __id = "mMaxZoomLevel.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mMaxZoomLevel.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mMinZoomLevel")]
		public float MMinZoomLevel {
			get {
				const string __id = "mMinZoomLevel.F";
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mMinZoomLevel.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The Java field name keeps its underscores and capitals; only the managed property name
		/// is rewritten.
		/// </summary>
		[Register ("m_registered_SENSOR_ORIENTATION")]
		public static bool MRegisteredSENSORORIENTATION {
			get {
				const string __id = "m_registered_SENSOR_ORIENTATION.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "m_registered_SENSOR_ORIENTATION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("nearlyRadius")]
		public int NearlyRadius {
			get {
				const string __id = "nearlyRadius.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "nearlyRadius.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class this binding maps to, taken from `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the member table used for every field and method lookup in this
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type of this binding
		/// for the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected MapController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/constructor[@name='MapController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapController ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, returning void.
			const string __id = "()V";

			// The base constructor is given IntPtr.Zero, so Handle is normally still zero here; if
			// it is already set, this object is already tied to a Java instance, and creating
			// another would leave two Java objects for one managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not MapController, lets a managed subclass get an instance
			// of its own Java peer class so its overrides can be reached from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference is handed to this object, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes creation for the same id and arguments used to start it; both calls must
			// use the same constructor signature.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate for getAdapterZoomUnitsEx; it stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_getAdapterZoomUnitsEx;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter, so the runtime
		/// calls it by that name when the method is bound. The delegate is made once and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetAdapterZoomUnitsExHandler ()
		{
			if (cb_getAdapterZoomUnitsEx == null)
				cb_getAdapterZoomUnitsEx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAdapterZoomUnitsEx);
			return cb_getAdapterZoomUnitsEx;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this; the peer is looked up with
		/// DoNotTransfer because the caller still owns that reference.
		/// </summary>
		static float n_GetAdapterZoomUnitsEx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here makes a managed override run when Java calls the
			// method.
			return __this.AdapterZoomUnitsEx;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter invokes the Java method virtually, so a Java-side override of
		/// getAdapterZoomUnitsEx is honored.
		/// </summary>
		public virtual unsafe float AdapterZoomUnitsEx {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getAdapterZoomUnitsEx' and count(parameter)=0]"
			[Register ("getAdapterZoomUnitsEx", "()F", "GetGetAdapterZoomUnitsExHandler")]
			get {
				const string __id = "getAdapterZoomUnitsEx.()F";
				float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getBaseMap;
#pragma warning disable 0169
		static Delegate GetGetBaseMapHandler ()
		{
			if (cb_getBaseMap == null)
				cb_getBaseMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseMap);
			return cb_getBaseMap;
		}

		static IntPtr n_GetBaseMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.BaseMap);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap BaseMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getBaseMap' and count(parameter)=0]"
			[Register ("getBaseMap", "()Lcom/baidu/platform/comjni/map/basemap/AppBaseMap;", "GetGetBaseMapHandler")]
			get {
				const string __id = "getBaseMap.()Lcom/baidu/platform/comjni/map/basemap/AppBaseMap;";
				// The returned object reference is passed with TransferLocalRef, so the managed
				// wrapper takes over that reference and the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCanTouchMove;
#pragma warning disable 0169
		static Delegate GetIsCanTouchMoveHandler ()
		{
			if (cb_isCanTouchMove == null)
				cb_isCanTouchMove = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanTouchMove);
			return cb_isCanTouchMove;
		}

		/// <summary>
		/// Returns the managed property's value to Java, so an override of CanTouchMove decides the
		/// result of isCanTouchMove.
		/// </summary>
		static bool n_IsCanTouchMove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanTouchMove;
		}
#pragma warning restore 0169

		static Delegate cb_setCanTouchMove_Z;
#pragma warning disable 0169
		static Delegate GetSetCanTouchMove_ZHandler ()
		{
			if (cb_setCanTouchMove_Z == null)
				cb_setCanTouchMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanTouchMove_Z);
			return cb_setCanTouchMove_Z;
		}

		/// <summary>
		/// The boolean argument arrives already converted; assigning it runs the managed setter,
		/// which may be overridden.
		/// </summary>
		static void n_SetCanTouchMove_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanTouchMove = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to two Java methods, isCanTouchMove and setCanTouchMove, each with
		/// its own callback delegate.
		/// </summary>
		public virtual unsafe bool CanTouchMove {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='isCanTouchMove' and count(parameter)=0]"
			[Register ("isCanTouchMove", "()Z", "GetIsCanTouchMoveHandler")]
			get {
				const string __id = "isCanTouchMove.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setCanTouchMove' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanTouchMove", "(Z)V", "GetSetCanTouchMove_ZHandler")]
			set {
				const string __id = "setCanTouchMove.(Z)V";
				// Space for the one argument is taken on the stack, so no heap memory is used, and
				// the pointer is valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCaptureMapListener;
#pragma warning disable 0169
		static Delegate GetGetCaptureMapListenerHandler ()
		{
			if (cb_getCaptureMapListener == null)
				cb_getCaptureMapListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaptureMapListener);
			return cb_getCaptureMapListener;
		}

		static IntPtr n_GetCaptureMapListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CaptureMapListener);
		}
#pragma warning restore 0169

		static Delegate cb_setCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_;
#pragma warning disable 0169
		static Delegate GetSetCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_Handler ()
		{
			if (cb_setCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_ == null)
				cb_setCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_);
			return cb_setCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_;
		}

		static void n_SetCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java listener is turned into the managed interface without taking
			// ownership of the reference, which stays with the caller.
			global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CaptureMapListener = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener CaptureMapListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getCaptureMapListener' and count(parameter)=0]"
			[Register ("getCaptureMapListener", "()Lcom/baidu/platform/comapi/map/CaptureMapListener;", "GetGetCaptureMapListenerHandler")]
			get {
				const string __id = "getCaptureMapListener.()Lcom/baidu/platform/comapi/map/CaptureMapListener;";
				// The listener is returned through the interface type, so the caller gets an
				// ICaptureMapListener wrapper around the Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setCaptureMapListener' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.CaptureMapListener']]"
			[Register ("setCaptureMapListener", "(Lcom/baidu/platform/comapi/map/CaptureMapListener;)V", "GetSetCaptureMapListener_Lcom_baidu_platform_comapi_map_CaptureMapListener_Handler")]
			set {
				const string __id = "setCaptureMapListener.(Lcom/baidu/platform/comapi/map/CaptureMapListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, which Java sees as null. A non-null value is cast
				// to Java.Lang.Object, so a listener not derived from it throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCurrentMapStatus;
#pragma warning disable 0169
		static Delegate GetGetCurrentMapStatusHandler ()
		{
			if (cb_getCurrentMapStatus == null)
				cb_getCurrentMapStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentMapStatus);
			return cb_getCurrentMapStatus;
		}

		static IntPtr n_GetCurrentMapStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null MapStatus from an override yields a zero handle, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.CurrentMapStatus);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.MapStatus CurrentMapStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getCurrentMapStatus' and count(parameter)=0]"
			[Register ("getCurrentMapStatus", "()Lcom/baidu/platform/comapi/map/MapStatus;", "GetGetCurrentMapStatusHandler")]
			get {
				const string __id = "getCurrentMapStatus.()Lcom/baidu/platform/comapi/map/MapStatus;";
				// Each call asks Java for the current status, so the returned object reflects the
				// state at the time of that call.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetCurrentZoomLevelHandler ()
		{
			if (cb_getCurrentZoomLevel == null)
				cb_getCurrentZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrentZoomLevel);
			return cb_getCurrentZoomLevel;
		}

		static float n_GetCurrentZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentZoomLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here: only the Java getter getCurrentZoomLevel is bound.
		/// </summary>
		public virtual unsafe float CurrentZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getCurrentZoomLevel' and count(parameter)=0]"
			[Register ("getCurrentZoomLevel", "()F", "GetGetCurrentZoomLevelHandler")]
			get {
				// Signature ()F: no arguments, returns a Java float.
				const string __id = "getCurrentZoomLevel.()F";
				float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isDoubleClickZoom;
#pragma warning disable 0169
		static Delegate GetIsDoubleClickZoomHandler ()
		{
			if (cb_isDoubleClickZoom == null)
				cb_isDoubleClickZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDoubleClickZoom);
			return cb_isDoubleClickZoom;
		}

		/// <summary>
		/// Hands Java the value of the managed DoubleClickZoom property, so an override of it is
		/// used.
		/// </summary>
		static bool n_IsDoubleClickZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleClickZoom;
		}
#pragma warning restore 0169

		static Delegate cb_setDoubleClickZoom_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback from n_SetDoubleClickZoom_Z on first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetSetDoubleClickZoom_ZHandler ()
		{
			if (cb_setDoubleClickZoom_Z == null)
				cb_setDoubleClickZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDoubleClickZoom_Z);
			return cb_setDoubleClickZoom_Z;
		}
#pragma warning restore 0169

		static Delegate cb_isEnableZoom;
		static Delegate cb_setEnableZoom_Z;
		static Delegate cb_getFocusedBaseIndoorMapInfo;
		static Delegate cb_getGestureOptInfoForLog;
		static Delegate cb_getIndoorMapListener;
		static Delegate cb_isBaseIndoorMapMode;
		/// <summary>
		/// A single name after the prefix means the Java method takes no parameters.
		/// </summary>
		static Delegate cb_isDuplicate;
		static Delegate cb_isEnableDMoveZoom;
		static Delegate cb_isEnlargeCenterWithDoubleClickEnabled;
		static Delegate cb_isMapAnimationRunning;
		static Delegate cb_isMovedMap;
		static Delegate cb_isNaviMode;
		static Delegate cb_isStreetArrowShown;
		static Delegate cb_isStreetCustomMarkerShown;
		static Delegate cb_isStreetPOIMarkerShown;
		static Delegate cb_getMapBarData;
		static Delegate cb_getMapBarShowData;
		static Delegate cb_getMapClickEnable;
		static Delegate cb_setMapClickEnable_Z;
		static Delegate cb_getMapId;
		static Delegate cb_getMapRenderModeChangeListener;
		/// <summary>
		/// The suffix spells out the full Java class of the parameter, with dots and slashes turned
		/// into underscores.
		/// </summary>
		static Delegate cb_setMapRenderModeChangeListener_Lcom_baidu_platform_comapi_map_MapRenderModeChangeListener_;
		static Delegate cb_getMapScene;
		static Delegate cb_setMapScene_I;
		static Delegate cb_getMapStatus;
		static Delegate cb_setMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_;
		static Delegate cb_getMapTheme;
		static Delegate cb_getMapView;
		static Delegate cb_getMapViewListener;
		static Delegate cb_setMapViewListener_Lcom_baidu_platform_comapi_map_MapViewListener_;
		static Delegate cb_getNaviMapViewListener;
		static Delegate cb_setNaviMapViewListener_Lcom_baidu_platform_comapi_map_NaviMapViewListener_;
		static Delegate cb_isOverlookGestureEnable;
		static Delegate cb_setOverlookGestureEnable_Z;
		static Delegate cb_getSceneLayerScene;
		static Delegate cb_getSceneLayerTheme;
		static Delegate cb_getScreenHeight;
		static Delegate cb_getScreenWidth;
		static Delegate cb_isStreetRoadClickable;
		static Delegate cb_setStreetRoadClickable_Z;
		static Delegate cb_isTwoTouchClickZoomEnabled;
		static Delegate cb_setTwoTouchClickZoomEnabled_Z;
		static Delegate cb_getVMPMapCityCode;
		static Delegate cb_getVMPMapCityItsInfo;
		static Delegate cb_getVMPMapCityLevel;
		static Delegate cb_getVMPMapCitySatInfo;
		static Delegate cb_getZoomLevel;
		static Delegate cb_getZoomUnitsInMeter;
		/// <summary>
		/// The Java method itself starts with a capital letter, so the field keeps that spelling;
		/// the suffix gives two Bundle parameters.
		/// </summary>
		static Delegate cb_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_;
		/// <summary>
		/// Two overloads of MapMsgProc need separate fields: III stands for three ints, while
		/// IIIIIDDDD stands for five ints then four doubles.
		/// </summary>
		static Delegate cb_MapMsgProc_III;
		static Delegate cb_MapMsgProc_IIIIIDDDD;
		static Delegate cb_SetStyleMode_I;
		static Delegate cb_addOneOverlayItem_Landroid_os_Bundle_;
		static Delegate cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_;
		static Delegate cb_animateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I;
		/// <summary>
		/// The parameter is a nested Java type, so its name in the suffix includes the outer class
		/// MapController.
		/// </summary>
		static Delegate cb_cleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_;
		static Delegate cb_clearUniversalLayer;
		/// <summary>
		/// J in the suffix marks a Java long parameter.
		/// </summary>
		static Delegate cb_createByDuplicateAppBaseMap_J;
		static Delegate cb_enablePOIAnimation_Z;
		static Delegate cb_forceSetMapScene_I;
		static Delegate cb_forceSetMapThemeScene_IILandroid_os_Bundle_;
		static Delegate cb_getCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_;
		static Delegate cb_getCityInfoByID_I;
		static Delegate cb_getMapControlMode;
		static Delegate cb_getProjectionPt_Ljava_lang_String_;
		static Delegate cb_getScaleLevel_II;
		static Delegate cb_getZoomToBound_Landroid_os_Bundle_II;
		static Delegate cb_getZoomToBoundF_Landroid_os_Bundle_;
		static Delegate cb_handleClick_Landroid_view_MotionEvent_;
		static Delegate cb_handleDoubleClickZoom_Landroid_view_MotionEvent_;
		static Delegate cb_handleDoubleDownClick_Landroid_view_MotionEvent_;
		static Delegate cb_handleDoubleTouch_Landroid_view_MotionEvent_;
		/// <summary>
		/// Two MotionEvent parameters followed by two floats, FF.
		/// </summary>
		static Delegate cb_handleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		static Delegate cb_handleKeyEvent_ILandroid_view_KeyEvent_;
		static Delegate cb_handleLongClick_Landroid_view_MotionEvent_;
		static Delegate cb_handleMapModeGet;
		static Delegate cb_handlePopupClick_II;
		static Delegate cb_handleRightClick;
		static Delegate cb_handleStreetscapeDoubleTouch_Landroid_view_MotionEvent_;
		static Delegate cb_handleTouchEvent_Landroid_view_MotionEvent_;
		static Delegate cb_handleTouchMove_Landroid_view_MotionEvent_;
		static Delegate cb_handleTouchSingleClick_Landroid_view_MotionEvent_;
		static Delegate cb_handleTouchUp_Landroid_view_MotionEvent_;
		static Delegate cb_handleTrackballEvent_Landroid_view_MotionEvent_;
		static Delegate cb_handleZoomTo_I;
		static Delegate cb_importMapTheme_I;
		static Delegate cb_initAppBaseMap;
		static Delegate cb_initBaseMap;
		static Delegate cb_initMapResources_Landroid_os_Bundle_;
		static Delegate cb_is3DGestureEnable;
		static Delegate cb_isInFocusBarBorder_Lcom_baidu_platform_comapi_basestruct_GeoPoint_D;
		static Delegate cb_isInFocusIndoorBuilding_Lcom_baidu_platform_comapi_basestruct_GeoPoint_;
		static Delegate cb_isPressedOnPopup_II;
		static Delegate cb_mapStatusChangeStart;
		static Delegate cb_onPause;
		static Delegate cb_onResume;
		static Delegate cb_procGestureForLog_ZLcom_baidu_platform_comapi_basestruct_Point_;
		static Delegate cb_recycleMemory_Lcom_baidu_platform_comapi_map_MapController_RecycleMemoryLevel_;
		static Delegate cb_removeOneOverlayItem_Landroid_os_Bundle_;
		static Delegate cb_removeStreetAllCustomMarker;
		static Delegate cb_removeStreetCustomMarker_Ljava_lang_String_;
		/// <summary>
		/// The two saveScreenToLocal overloads differ only in the four extra ints of the second,
		/// and each needs its own delegate.
		/// </summary>
		static Delegate cb_saveScreenToLocal_Ljava_lang_String_;
		static Delegate cb_saveScreenToLocal_Ljava_lang_String_IIII;
		static Delegate cb_scrollBy_II;
		static Delegate cb_set3DGestureEnable_Z;
		static Delegate cb_setAllStreetCustomMarkerVisibility_Z;
		static Delegate cb_setEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_;
		static Delegate cb_setEnlargeCenterWithDoubleClickEnable_Z;
		static Delegate cb_setLayerSceneMode_JLcom_baidu_platform_comapi_map_MapController_MapSceneMode_;
		static Delegate cb_setMapControlMode_Lcom_baidu_platform_comapi_map_MapController_MapControlMode_;
		static Delegate cb_setMapFirstFrameCallback_Lcom_baidu_platform_comapi_map_MapController_MapFirstFrameCallback_;
		static Delegate cb_setMapStatus_Landroid_os_Bundle_;
		/// <summary>
		/// These overloads of setMapStatus and setMapStatusWithAnimation share a name and differ
		/// only in the codes after the MapStatus parameter: Z, I, IZ or II.
		/// </summary>
		static Delegate cb_setMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_Z;
		static Delegate cb_setMapStatusWithAnimation_Lcom_baidu_platform_comapi_map_MapStatus_I;
		static Delegate cb_setMapStatusWithAnimation_Lcom_baidu_platform_comapi_map_MapStatus_IZ;
		static Delegate cb_setMapStatusWithAnimation_Lcom_baidu_platform_comapi_map_MapStatus_II;
		static Delegate cb_setMapTheme_ILandroid_os_Bundle_;
		static Delegate cb_setMapThemeScene_IILandroid_os_Bundle_;
		static Delegate cb_setMapViewInterface_Lcom_baidu_platform_comapi_map_MapViewInterface_;
		/// <summary>
		/// Two floats, FF, one for each of the two zoom levels the method sets.
		/// </summary>
		static Delegate cb_setMaxAndMinZoomLevel_FF;
		static Delegate cb_setNetStatus_I;
		static Delegate cb_setRecommendPOIScene_Lcom_baidu_platform_comapi_map_MapController_RecommendPoiScene_;
		static Delegate cb_setScreenSize_II;
		static Delegate cb_setStreetArrowShow_Z;
		static Delegate cb_setStreetMarkerClickable_Ljava_lang_String_Z;
		static Delegate cb_setStyleMode_Lcom_baidu_platform_comapi_map_MapController_MapStyleMode_;
		static Delegate cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
		static Delegate cb_setTravelMode_Z;
		static Delegate cb_setUniversalFilter_Ljava_lang_String_;
		static Delegate cb_showBaseIndoorMap_Z;
		static Delegate cb_showStreetPOIMarker_Z;
		static Delegate cb_showUniversalLayer_Landroid_os_Bundle_;
		static Delegate cb_startIndoorAnimation;
		/// <summary>
		/// Two String parameters.
		/// </summary>
		static Delegate cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_unInit;
		static Delegate cb_unInitForMultiTextureView;
		static Delegate cb_updateDrawFPS;
		static Delegate cb_updateOneOverlayItem_Landroid_os_Bundle_;

		/// <summary>
		/// These weak references leave their targets free to be collected while they are still
		/// referenced here, so any code reading them must allow for a target that is already gone.
		/// </summary>
		WeakReference weak_implementor_SetEngineMsgListener;
		WeakReference weak_implementor___SetCaptureMapListener;
		WeakReference weak_implementor___SetMapRenderModeChangeListener;
		WeakReference weak_implementor___SetMapViewListener;
		/// <summary>
		/// Unlike its neighbours, this name has a single underscore before its suffix and names no
		/// Set method.
		/// </summary>
		WeakReference weak_implementor_TapInterception;
		WeakReference weak_implementor___SetNaviMapViewListener;
	}
}
