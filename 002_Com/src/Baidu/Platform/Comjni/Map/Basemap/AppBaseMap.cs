/*
 * Exposes a Java map-engine class to managed code through the Xamarin.Android JNI binding pattern.
 * Each managed property getter or setter calls the matching Java method through
 * `_members.InstanceMethods`, using an id made of the Java name plus its JNI signature. In the
 * other direction, each Java method has a static `cb_` delegate slot and a `Get...Handler` method.
 * The handler lazily wraps an `n_...` static function into that slot. The `n_...` function
 * resolves the managed peer from the JNI handle and forwards to the same virtual property, so a
 * managed override is what the Java-side call reaches. Register attributes tie each Java name and
 * signature to its handler's name, and the shared `_members` object supplies the class handle and
 * peer type used by every member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']"
    [global::Android.Runtime.Register ("com/baidu/platform/comjni/map/basemap/AppBaseMap", DoNotGenerateAcw=true)]
    public partial class AppBaseMap : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same `_members` table that every call
		/// in this class resolves methods through. It is static and internal so code elsewhere in
		/// the assembly can reach the class reference without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so lookups made by the base
		/// class and by this class go through one cache of resolved method ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the runtime the exact Java class and managed type
		/// this binding was built for. This lets the runtime tell an instance of this exact type
		/// from one of a managed subclass when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object rather than creating one. `transfer` says whether
		/// the new wrapper takes over the passed reference or leaves its lifetime to the caller.
		/// </summary>
		protected AppBaseMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AppBaseMap ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void return.
			const string __id = "()V";

			// When a Java instance is already attached to this peer, creating another would leave
			// two Java objects for one managed object, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than AppBaseMap, so a managed subclass is created as
			// its own Java class instead of as the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes ownership of the new local reference here, before the Java
			// constructor runs. Any callback the constructor makes into managed code therefore
			// finds an already attached peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object with the "()V" constructor now that the
			// handle is set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the native-callable delegate. It stays null until Java first asks for the
		/// handler, then holds that delegate for all later requests.
		/// </summary>
		static Delegate cb_GetAdapterZoomUnitsEx;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the getter's Register attribute rather than
		/// by direct calls, which is why warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetGetAdapterZoomUnitsExHandler ()
		{
			// Creates the wrapper once and reuses it. JNINativeWrapper.CreateDelegate wraps the
			// managed function so it can be called from native code with managed exceptions
			// handled at that boundary.
			if (cb_GetAdapterZoomUnitsEx == null)
				cb_GetAdapterZoomUnitsEx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAdapterZoomUnitsEx);
			return cb_GetAdapterZoomUnitsEx;
		}

		/// <summary>
		/// Entry point for calls arriving from Java: `jnienv` is the JNI environment, and
		/// `native__this` is the Java object the call was made on.
		/// </summary>
		static float n_GetAdapterZoomUnitsEx (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI call frame, so the
			// lookup must not take it over or release it.
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so an override in a managed subclass supplies the
			// value Java receives.
			return __this.AdapterZoomUnitsEx;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only float value read from the Java object on every access; nothing is cached on
		/// the managed side.
		/// </summary>
		public virtual unsafe float AdapterZoomUnitsEx {
			[Register ("GetAdapterZoomUnitsEx", "()F", "GetGetAdapterZoomUnitsExHandler")]
			get {
				// Id format is the Java method name, a dot, and the JNI signature. Here "()F"
				// means no arguments and a float return, which is why the Single invoker is used
				// below.
				const string __id = "GetAdapterZoomUnitsEx.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazily filled delegate-cache role as cb_GetAdapterZoomUnitsEx, for the Java getter
		/// getDEMEnable.
		/// </summary>
		static Delegate cb_getDEMEnable;
#pragma warning disable 0169
		static Delegate GetGetDEMEnableHandler ()
		{
			if (cb_getDEMEnable == null)
				cb_getDEMEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDEMEnable);
			return cb_getDEMEnable;
		}

		/// <summary>
		/// Reads through the virtual DEMEnable property on the resolved peer, so a managed override
		/// answers Java's call.
		/// </summary>
		static bool n_GetDEMEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DEMEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// The `_Z` suffix encodes the single Java boolean parameter of setDEMEnable, keeping this
		/// slot distinct from the getter's.
		/// </summary>
		static Delegate cb_setDEMEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetDEMEnable_ZHandler ()
		{
			if (cb_setDEMEnable_Z == null)
				cb_setDEMEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDEMEnable_Z);
			return cb_setDEMEnable_Z;
		}

		/// <summary>
		/// `p0` is the Java boolean argument, already marshaled to a managed bool by the delegate's
		/// Action&lt;IntPtr, IntPtr, bool&gt; shape.
		/// </summary>
		static void n_SetDEMEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DEMEnable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property backed by a Java getter and setter pair. Each access crosses into Java,
		/// and no value is kept locally.
		/// </summary>
		public virtual unsafe bool DEMEnable {
			[Register ("getDEMEnable", "()Z", "GetGetDEMEnableHandler")]
			get {
				const string __id = "getDEMEnable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// The setter carries its own Register entry because Java sees it as a separate method,
			// setDEMEnable with signature "(Z)V".
			[Register ("setDEMEnable", "(Z)V", "GetSetDEMEnable_ZHandler")]
			set {
				const string __id = "setDEMEnable.(Z)V";
				// One argument slot on the stack is enough for the single boolean. It lives only
				// for this call, so nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache slot for the handler behind getDrawHouseHeightEnable, filled on first request.
		/// </summary>
		static Delegate cb_getDrawHouseHeightEnable;
#pragma warning disable 0169
		static Delegate GetGetDrawHouseHeightEnableHandler ()
		{
			if (cb_getDrawHouseHeightEnable == null)
				cb_getDrawHouseHeightEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDrawHouseHeightEnable);
			return cb_getDrawHouseHeightEnable;
		}

		static bool n_GetDrawHouseHeightEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawHouseHeightEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache slot for the setDrawHouseHeightEnable handler; `_Z` marks its one boolean
		/// parameter.
		/// </summary>
		static Delegate cb_setDrawHouseHeightEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawHouseHeightEnable_ZHandler ()
		{
			if (cb_setDrawHouseHeightEnable_Z == null)
				cb_setDrawHouseHeightEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawHouseHeightEnable_Z);
			return cb_setDrawHouseHeightEnable_Z;
		}

		static void n_SetDrawHouseHeightEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawHouseHeightEnable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter pair mapping to getDrawHouseHeightEnable and setDrawHouseHeightEnable,
		/// following the same shape as DEMEnable.
		/// </summary>
		public virtual unsafe bool DrawHouseHeightEnable {
			[Register ("getDrawHouseHeightEnable", "()Z", "GetGetDrawHouseHeightEnableHandler")]
			get {
				const string __id = "getDrawHouseHeightEnable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDrawHouseHeightEnable", "(Z)V", "GetSetDrawHouseHeightEnable_ZHandler")]
			set {
				const string __id = "setDrawHouseHeightEnable.(Z)V";
				// Single-slot stack argument array holding the boolean passed to the Java setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	
		/// <summary>
		/// Cache slot for the handler of the Java GetDrawingMapStatus method, which returns an
		/// android.os.Bundle.
		/// </summary>
		static Delegate cb_GetDrawingMapStatus;
#pragma warning disable 0169
		static Delegate GetGetDrawingMapStatusHandler ()
		{
			if (cb_GetDrawingMapStatus == null)
				cb_GetDrawingMapStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawingMapStatus);
			return cb_GetDrawingMapStatus;
		}

		static IntPtr n_GetDrawingMapStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Bundle is turned back into a JNI local reference for the Java caller,
			// which owns that reference once the call returns.
			return JNIEnv.ToLocalJniHandle (__this.DrawingMapStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read returns a Bundle wrapper for whatever object the Java method hands back at
		/// that moment.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle DrawingMapStatus {
			[Register ("GetDrawingMapStatus", "()Landroid/os/Bundle;", "GetGetDrawingMapStatusHandler")]
			get {
				const string __id = "GetDrawingMapStatus.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call. A null Java result has a zero handle and comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache slot for the handler of GetFocusedBaseIndoorMapInfo, whose Java return type is
		/// String.
		/// </summary>
		static Delegate cb_GetFocusedBaseIndoorMapInfo;
#pragma warning disable 0169
		static Delegate GetGetFocusedBaseIndoorMapInfoHandler ()
		{
			if (cb_GetFocusedBaseIndoorMapInfo == null)
				cb_GetFocusedBaseIndoorMapInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusedBaseIndoorMapInfo);
			return cb_GetFocusedBaseIndoorMapInfo;
		}

		static IntPtr n_GetFocusedBaseIndoorMapInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted to a new Java string before being returned across
			// JNI.
			return JNIEnv.NewString (__this.FocusedBaseIndoorMapInfo);
		}
#pragma warning restore 0169

		public virtual unsafe string FocusedBaseIndoorMapInfo {
			[Register ("GetFocusedBaseIndoorMapInfo", "()Ljava/lang/String;", "GetGetFocusedBaseIndoorMapInfoHandler")]
			get {
				const string __id = "GetFocusedBaseIndoorMapInfo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference it
				// was given, because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache slot for the getFontSizeLevel handler; the Java method returns an int.
		/// </summary>
		static Delegate cb_getFontSizeLevel;
#pragma warning disable 0169
		static Delegate GetGetFontSizeLevelHandler ()
		{
			if (cb_getFontSizeLevel == null)
				cb_getFontSizeLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFontSizeLevel);
			return cb_getFontSizeLevel;
		}

		static int n_GetFontSizeLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FontSizeLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache slot for the setFontSizeLevel handler; `_I` marks its single int parameter.
		/// </summary>
		static Delegate cb_setFontSizeLevel_I;
#pragma warning disable 0169
		static Delegate GetSetFontSizeLevel_IHandler ()
		{
			if (cb_setFontSizeLevel_I == null)
				cb_setFontSizeLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFontSizeLevel_I);
			return cb_setFontSizeLevel_I;
		}

		static void n_SetFontSizeLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FontSizeLevel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property with no range check on the managed side. Any value assigned is passed to
		/// Java as is.
		/// </summary>
		public virtual unsafe int FontSizeLevel {
			[Register ("getFontSizeLevel", "()I", "GetGetFontSizeLevelHandler")]
			get {
				const string __id = "getFontSizeLevel.()I";
				// "()I" is an int return, so the Int32 invoker is the one that matches this
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFontSizeLevel", "(I)V", "GetSetFontSizeLevel_IHandler")]
			set {
				const string __id = "setFontSizeLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache slot for the GetId handler, whose Java return type is long.
		/// </summary>
		static Delegate cb_GetId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_GetId == null)
				cb_GetId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_GetId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only 64-bit value. "J" in the signature is the JNI code for long, which is why the
		/// Int64 invoker is used.
		/// </summary>
		public virtual unsafe long Id {
			[Register ("GetId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "GetId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the isAnimationRunning handler, a boolean query with no parameters.
		/// </summary>
		static Delegate cb_isAnimationRunning;
#pragma warning disable 0169
		static Delegate GetIsAnimationRunningHandler ()
		{
			if (cb_isAnimationRunning == null)
				cb_isAnimationRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnimationRunning);
			return cb_isAnimationRunning;
		}

		static bool n_IsAnimationRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnimationRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java on every read, so the result reflects the Java object's state at that moment.
		/// </summary>
		public virtual unsafe bool IsAnimationRunning {
			[Register ("isAnimationRunning", "()Z", "GetIsAnimationRunningHandler")]
			get {
				const string __id = "isAnimationRunning.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java method here starts with a capital I, and the field name keeps that spelling.
		/// </summary>
		static Delegate cb_IsBaseIndoorMapMode;
#pragma warning disable 0169
		static Delegate GetIsBaseIndoorMapModeHandler ()
		{
			if (cb_IsBaseIndoorMapMode == null)
				cb_IsBaseIndoorMapMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBaseIndoorMapMode);
			return cb_IsBaseIndoorMapMode;
		}

		static bool n_IsBaseIndoorMapMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBaseIndoorMapMode;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsBaseIndoorMapMode {
			[Register ("IsBaseIndoorMapMode", "()Z", "GetIsBaseIndoorMapModeHandler")]
			get {
				// The id must match the Java method name exactly, including its leading capital
				// letter, or the method lookup will not find it.
				const string __id = "IsBaseIndoorMapMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the isNaviMode handler; this Java name starts in lower case, unlike
		/// IsBaseIndoorMapMode.
		/// </summary>
		static Delegate cb_isNaviMode;
#pragma warning disable 0169
		static Delegate GetIsNaviModeHandler ()
		{
			if (cb_isNaviMode == null)
				cb_isNaviMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNaviMode);
			return cb_isNaviMode;
		}

		static bool n_IsNaviMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNaviMode;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsNaviMode {
			[Register ("isNaviMode", "()Z", "GetIsNaviModeHandler")]
			get {
				const string __id = "isNaviMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the handler of the Java IsStreetArrowShown query.
		/// </summary>
		static Delegate cb_IsStreetArrowShown;
#pragma warning disable 0169
		static Delegate GetIsStreetArrowShownHandler ()
		{
			if (cb_IsStreetArrowShown == null)
				cb_IsStreetArrowShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetArrowShown);
			return cb_IsStreetArrowShown;
		}

		static bool n_IsStreetArrowShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetArrowShown;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsStreetArrowShown {
			[Register ("IsStreetArrowShown", "()Z", "GetIsStreetArrowShownHandler")]
			get {
				const string __id = "IsStreetArrowShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the handler of the Java IsStreetCustomMarkerShown query.
		/// </summary>
		static Delegate cb_IsStreetCustomMarkerShown;
#pragma warning disable 0169
		static Delegate GetIsStreetCustomMarkerShownHandler ()
		{
			if (cb_IsStreetCustomMarkerShown == null)
				cb_IsStreetCustomMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetCustomMarkerShown);
			return cb_IsStreetCustomMarkerShown;
		}

		static bool n_IsStreetCustomMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetCustomMarkerShown;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsStreetCustomMarkerShown {
			[Register ("IsStreetCustomMarkerShown", "()Z", "GetIsStreetCustomMarkerShownHandler")]
			get {
				const string __id = "IsStreetCustomMarkerShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the handler of the Java IsStreetPOIMarkerShown query.
		/// </summary>
		static Delegate cb_IsStreetPOIMarkerShown;
#pragma warning disable 0169
		static Delegate GetIsStreetPOIMarkerShownHandler ()
		{
			if (cb_IsStreetPOIMarkerShown == null)
				cb_IsStreetPOIMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetPOIMarkerShown);
			return cb_IsStreetPOIMarkerShown;
		}

		static bool n_IsStreetPOIMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetPOIMarkerShown;
        }
#pragma warning restore 0169

		public virtual unsafe bool IsStreetPOIMarkerShown {
			[Register ("IsStreetPOIMarkerShown", "()Z", "GetIsStreetPOIMarkerShownHandler")]
			get {
				const string __id = "IsStreetPOIMarkerShown.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache slot for the getMapLanguage handler, which returns an int.
		/// </summary>
		static Delegate cb_getMapLanguage;
#pragma warning disable 0169
		static Delegate GetGetMapLanguageHandler ()
		{
			if (cb_getMapLanguage == null)
				cb_getMapLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapLanguage);
			return cb_getMapLanguage;
		}

		static int n_GetMapLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapLanguage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache slot for the setMapLanguage handler, taking one int.
		/// </summary>
		static Delegate cb_setMapLanguage_I;
#pragma warning disable 0169
		static Delegate GetSetMapLanguage_IHandler ()
		{
			if (cb_setMapLanguage_I == null)
				cb_setMapLanguage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMapLanguage_I);
			return cb_setMapLanguage_I;
		}

		static void n_SetMapLanguage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapLanguage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property whose getter and setter each cross into Java. Only the Java side gives
		/// meaning to the number.
		/// </summary>
		public virtual unsafe int MapLanguage {
			[Register ("getMapLanguage", "()I", "GetGetMapLanguageHandler")]
			get {
				const string __id = "getMapLanguage.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMapLanguage", "(I)V", "GetSetMapLanguage_IHandler")]
			set {
				const string __id = "setMapLanguage.(I)V";
				// Single stack slot holding the int argument for setMapLanguage.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each of these static slots follows the cb_GetAdapterZoomUnitsEx naming. The Java method
		/// name keeps its original case, and a suffix spells the JNI parameter types, with `_I` for
		/// int, `_J` for long, `_Z` for boolean, and a dotted class name with underscores for an
		/// object.
		/// </summary>
		static Delegate cb_GetMapRenderType;
		static Delegate cb_getMapScene;
		static Delegate cb_setMapScene_I;
		static Delegate cb_GetMapStatus;
		/// <summary>
		/// The `_Landroid_os_Bundle_` suffix stands for one android.os.Bundle parameter and
		/// separates this setter's slot from the GetMapStatus getter's slot.
		/// </summary>
		static Delegate cb_SetMapStatus_Landroid_os_Bundle_;
		static Delegate cb_getMapStatusLimits;
		static Delegate cb_setMapStatusLimits_Landroid_os_Bundle_;
		static Delegate cb_getMapTheme;
		static Delegate cb_IsStreetRoadClickable;
		static Delegate cb_SetStreetRoadClickable_Z;
		/// <summary>
		/// Two AddItemData overloads exist in Java. The extra `Z` on the next slot's name is what
		/// keeps their cache slots apart.
		/// </summary>
		static Delegate cb_AddItemData_Landroid_os_Bundle_;
		static Delegate cb_AddItemData_Landroid_os_Bundle_Z;
		/// <summary>
		/// The suffix reads as two ints followed by a java.lang.String.
		/// </summary>
		static Delegate cb_AddLayer_IILjava_lang_String_;
		static Delegate cb_AddPopupData_Landroid_os_Bundle_;
		static Delegate cb_AddRtPopData_Landroid_os_Bundle_;
		/// <summary>
		/// Two object parameters in order: a Bundle, then an android.graphics.Bitmap.
		/// </summary>
		static Delegate cb_AddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_;
		static Delegate cb_BeginLocationLayerAnimation;
		static Delegate cb_CleanCache_I;
		static Delegate cb_ClearLayer_J;
		static Delegate cb_ClearLocationLayerData_Landroid_os_Bundle_;
		static Delegate cb_ClearMistmapLayer;
		static Delegate cb_ClearSDKLayer_J;
		static Delegate cb_CloseCache;
		static Delegate cb_Create;
		static Delegate cb_CreateByDuplicate_J;
		static Delegate cb_CreateDuplicate;
		static Delegate cb_Draw;
		static Delegate cb_GeoPtToScrPoint_II;
		static Delegate cb_GetCacheSize_I;
		static Delegate cb_GetCityInfoByID_I;
		static Delegate cb_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_;
		/// <summary>
		/// Overload of GetMapStatus taking one boolean, cached separately from the parameterless
		/// form.
		/// </summary>
		static Delegate cb_GetMapStatus_Z;
		static Delegate cb_GetNearlyObjID_JIII;
		static Delegate cb_GetVMPMapCityInfo_Landroid_os_Bundle_;
		static Delegate cb_GetZoomToBound_Landroid_os_Bundle_II;
		static Delegate cb_GetZoomToBoundF_Landroid_os_Bundle_;
		/// <summary>
		/// `DDD` is three double parameters; `DD` on the next slot is two.
		/// </summary>
		static Delegate cb_IsPointInFocusBarBorder_DDD;
		static Delegate cb_IsPointInFocusIDRBorder_DD;
		static Delegate cb_LayersIsShow_J;
		static Delegate cb_MoveToScrPoint_II;
		static Delegate cb_OnBackground;
		static Delegate cb_OnForeground;
		static Delegate cb_OnHotcityGet;
		static Delegate cb_OnPause;
		static Delegate cb_OnRecordAdd_I;
		static Delegate cb_OnRecordGetAll;
		static Delegate cb_OnRecordGetAt_I;
		/// <summary>
		/// Two boolean parameters, as encoded by `ZZ`.
		/// </summary>
		static Delegate cb_OnRecordImport_ZZ;
		static Delegate cb_OnRecordReload_IZ;
		static Delegate cb_OnRecordRemove_IZ;
		static Delegate cb_OnRecordStart_IZI;
		static Delegate cb_OnRecordSuspend_IZI;
		static Delegate cb_OnResume;
		static Delegate cb_OnSchcityGet_Ljava_lang_String_;
		static Delegate cb_OnUsrcityMsgInterval_I;
		static Delegate cb_OnWifiRecordAdd_I;
		static Delegate cb_Release;
		static Delegate cb_Remo;
		static Delegate cb_RemoveItemData_Landroid_os_Bundle_;
		static Delegate cb_RemoveLayer_J;
		static Delegate cb_RemoveStreetAllCustomMarker;
		static Delegate cb_RemoveStreetCustomMaker_Ljava_lang_String_;
		static Delegate cb_ResetImageRes;
		static Delegate cb_ResumeCache;
		static Delegate cb_SaveCache;
		static Delegate cb_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_ScrPtToGeoPoint_II;
		static Delegate cb_SetAllStreetCustomMarkerVisibility_Z;
		/// <summary>
		/// Suffix order matches Java parameter order: two longs, a boolean, then a Bundle.
		/// </summary>
		static Delegate cb_SetFocus_JJZLandroid_os_Bundle_;
		static Delegate cb_SetItsPreTime_III;
		static Delegate cb_SetLayerSceneMode_JI;
		static Delegate cb_SetLayersClickable_JZ;
		static Delegate cb_SetLocationLayerData_Landroid_os_Bundle_;
		static Delegate cb_SetMapControlMode_I;
		static Delegate cb_SetNewMapStatus_Landroid_os_Bundle_;
		static Delegate cb_SetStreetArrowShow_Z;
		static Delegate cb_SetStreetMarkerClickable_Ljava_lang_String_Z;
		static Delegate cb_SetStyleMode_I;
		static Delegate cb_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
		static Delegate cb_ShowBaseIndoorMap_Z;
		/// <summary>
		/// ShowHotMap has two overloads, a boolean and an int, and the same two followed by a
		/// String, each with its own slot.
		/// </summary>
		static Delegate cb_ShowHotMap_ZI;
		static Delegate cb_ShowHotMap_ZILjava_lang_String_;
		static Delegate cb_ShowLayers_JZ;
		static Delegate cb_ShowMistMap_ZLjava_lang_String_;
		static Delegate cb_ShowSatelliteMap_Z;
		static Delegate cb_ShowStreetPOIMarker_Z;
		static Delegate cb_ShowStreetRoadMap_Z;
		static Delegate cb_ShowTrafficMap_Z;
		static Delegate cb_StartIndoorAnimation;
		static Delegate cb_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_SwitchLayer_JJ;
		static Delegate cb_UpdateLayers_J;
		static Delegate cb_addOneOverlayItem_Landroid_os_Bundle_;
		/// <summary>
		/// The `array` prefix marks an array parameter, here a Bundle array followed by an int.
		/// </summary>
		static Delegate cb_addOverlayItems_arrayLandroid_os_Bundle_I;
		static Delegate cb_addSDKTileData_Landroid_os_Bundle_;
		static Delegate cb_cleanSDKTileDataCache_J;
		static Delegate cb_clearHeatMapLayerCache_J;
		static Delegate cb_clearUniversalLayer;
		static Delegate cb_closeParticleEffect_Ljava_lang_String_;
		static Delegate cb_enablePOIAnimation_Z;
		static Delegate cb_entryFeedTopic_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_entrySearchTopic_I;
		static Delegate cb_exitSearchTopic;
		static Delegate cb_focusTrafficUGCLabel;
		static Delegate cb_getLayerIDByTag_Ljava_lang_String_;
		static Delegate cb_getMapBarData_Landroid_os_Bundle_;
		/// <summary>
		/// A single int-array parameter.
		/// </summary>
		static Delegate cb_getMapStatusLimitsLevel_arrayI;
		static Delegate cb_getProjectionMatrix;
		static Delegate cb_getProjectionPt_Ljava_lang_String_;
		static Delegate cb_getScaleLevel_II;
		static Delegate cb_getViewMatrix;
		static Delegate cb_importMapTheme_I;
		static Delegate cb_initCustomStyle_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_initWithOptions_Landroid_os_Bundle_Z;
		static Delegate cb_moveLayerBelowTo_JI;
		static Delegate cb_performAction_Ljava_lang_String_;
		static Delegate cb_recycleMemory_I;
		static Delegate cb_releaseFromOfflineMap;
		static Delegate cb_removeOneOverlayItem_Landroid_os_Bundle_;
		static Delegate cb_removeOverlayItems_arrayLandroid_os_Bundle_;
		static Delegate cb_renderDone;
		/// <summary>
		/// Parameters in order: two ints, an android.view.Surface, then another int.
		/// </summary>
		static Delegate cb_renderInit_IILandroid_view_Surface_I;
		static Delegate cb_renderRender;
		static Delegate cb_renderResize_II;
		/// <summary>
		/// Lower-case resize with two ints, kept separate from renderResize with the same parameter
		/// types because the Java names differ.
		/// </summary>
		static Delegate cb_resize_II;
		static Delegate cb_setCustomStyleEnable_Z;
		static Delegate cb_setMapStatusLimitsLevel_II;
		static Delegate cb_setMapTheme_ILandroid_os_Bundle_;
		static Delegate cb_setMapThemeScene_IILandroid_os_Bundle_;
		static Delegate cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_;
		static Delegate cb_setRecommendPOIScene_I;
		static Delegate cb_setTestSwitch_Z;
		static Delegate cb_setTrafficUGCData_Ljava_lang_String_;
		static Delegate cb_setUniversalFilter_Ljava_lang_String_;
		static Delegate cb_showFootMarkGrid_ZLjava_lang_String_;
		static Delegate cb_showParticleEffect_I;
		static Delegate cb_showParticleEffectByName_Ljava_lang_String_Z;
		static Delegate cb_showParticleEffectByType_I;
		static Delegate cb_showTrafficUGCMap_Z;
		static Delegate cb_showUniversalLayer_Landroid_os_Bundle_;
		static Delegate cb_surfaceDestroyed_Landroid_view_Surface_;
		static Delegate cb_unFocusTrafficUGCLabel;
		static Delegate cb_updateBaseLayers;
		static Delegate cb_updateDrawFPS;
		static Delegate cb_updateFootMarkGrid;
		static Delegate cb_updateOneOverlayItem_Landroid_os_Bundle_;
		static Delegate cb_updateSDKTile_Landroid_os_Bundle_;
		/// <summary>
		/// Three float parameters, encoded as `FFF`.
		/// </summary>
		static Delegate cb_worldPointToScreenPoint_FFF;
	}
}
