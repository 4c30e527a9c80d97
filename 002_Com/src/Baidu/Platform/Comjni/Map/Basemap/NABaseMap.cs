/*
 * Wraps a Java map object so managed code can read and set its properties through JNI, and so that
 * Java can call back into managed overrides. Each exposed Java getter or setter has three linked
 * pieces: a public virtual property that calls into Java by a "name.signature" key, a static n_
 * callback that finds the managed peer of a Java handle and reads or writes that same property,
 * and a lazily cached cb_ delegate that wraps the callback for registration. The shared _members
 * table is the single route for every call into Java. Java construction is split into start,
 * handle assignment and finish steps, which must run in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']"
	[global::Android.Runtime.Register ("com/baidu/platform/comjni/map/basemap/NABaseMap", DoNotGenerateAcw=true)]
	public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent
	{
		/// <summary>
		/// Exposes the JNI handle of the Java class that _members resolved, for code that needs a
		/// raw class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base type resolve every method lookup against this Java
		/// class rather than the parent's, so the "name.signature" keys below are looked up here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType below: the runtime compares an instance's actual type with
		/// these to tell a plain instance of this class from a managed subclass, which decides how
		/// calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to the Java class in _members; a subclass instance reports a
		/// different GetType(), which is the case the comparison above detects.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected NABaseMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/constructor[@name='NABaseMap' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NABaseMap ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: "()" means no parameters and "V"
			// means void.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this peer, and creating
			// a second one here would replace it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java instance for the actual runtime type, which can be a
			// managed subclass, and returns a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be attached before FinishCreateInstance, because that step works on
			// this peer; TransferLocalRef makes the wrapper own the local reference from the start
			// step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java-side construction for the "()V" signature on the object now tied
			// to this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate for getAdapterZoomUnitsEx; it stays null until the handler
		/// method below is first asked for it, and is then reused.
		/// </summary>
		static Delegate cb_getAdapterZoomUnitsEx;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the property names this method, so Java gets the callback from
		/// here when it binds a managed override; the delegate is created once and cached in the
		/// field.
		/// </summary>
		static Delegate GetGetAdapterZoomUnitsExHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdapterZoomUnitsEx so a managed exception
			// is handled at the JNI boundary instead of escaping into Java; the cast picks the
			// (env, this) to float shape.
			if (cb_getAdapterZoomUnitsEx == null)
				cb_getAdapterZoomUnitsEx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAdapterZoomUnitsEx);
			return cb_getAdapterZoomUnitsEx;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point when Java invokes getAdapterZoomUnitsEx on an object whose managed peer
		/// overrides the property: jnienv is the JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static float n_GetAdapterZoomUnitsEx (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call frame, so
			// looking up the peer must not take over or release it.
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override in a subclass supplies the
			// value returned to Java.
			return __this.AdapterZoomUnitsEx;
		}

		/// <summary>
		/// Each read makes a fresh JNI call with no managed caching, so the value always reflects
		/// the Java object's current state.
		/// </summary>
		public virtual unsafe float AdapterZoomUnitsEx {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getAdapterZoomUnitsEx' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdapterZoomUnitsEx", "()F", "GetGetAdapterZoomUnitsExHandler")]
			get {
				// The key joins method name and JNI signature; "()F" means no arguments and a
				// float result, which must match the Single invoke variant used.
				float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod ("getAdapterZoomUnitsEx.()F", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Shared by the DEMEnable getter callback; created on first request and cached here, like
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_getDEMEnable;
#pragma warning disable 0169
		static Delegate GetGetDEMEnableHandler ()
		{
			if (cb_getDEMEnable == null)
				cb_getDEMEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDEMEnable);
			return cb_getDEMEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getDEMEnable; the JNI boolean result comes from whatever the
		/// managed property, or an override of it, returns.
		/// </summary>
		static bool n_GetDEMEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DEMEnable;
		}

		/// <summary>
		/// A separate cache slot for the setter; the _Z suffix mirrors the single boolean parameter
		/// in the "(Z)V" signature.
		/// </summary>
		static Delegate cb_setDEMEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetDEMEnable_ZHandler ()
		{
			if (cb_setDEMEnable_Z == null)
				cb_setDEMEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDEMEnable_Z);
			return cb_setDEMEnable_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is the boolean Java passed to setDEMEnable; it is forwarded unchanged to the managed
		/// setter.
		/// </summary>
		static void n_SetDEMEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of the setter run when Java
			// calls setDEMEnable.
			__this.DEMEnable = p0;
		}

		/// <summary>
		/// Getter and setter map to two separate Java methods, getDEMEnable and setDEMEnable, each
		/// registered with its own handler.
		/// </summary>
		public virtual unsafe bool DEMEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getDEMEnable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDEMEnable", "()Z", "GetGetDEMEnableHandler")]
			get {
				// "()Z" is the signature for no arguments and a boolean result, so the Boolean
				// invoke variant is required.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDEMEnable.()Z", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='setDEMEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDEMEnable", "(Z)V", "GetSetDEMEnable_ZHandler")]
			set {
				// "(Z)V" matches one boolean parameter and a void result; the string must match
				// the Java method exactly or the lookup fails.
				const string __id = "setDEMEnable.(Z)V";
				// One argument slot on the stack is enough for the single boolean; nothing is
				// allocated on the heap for the call.
				JniArgumentValue *__args = stackalloc JniArgumentValue [1];
				// Packs the boolean into the JNI argument union at index 0, the position of the
				// only Java parameter.
				__args [0] = new JniArgumentValue (value);
				// Virtual dispatch on the Java side lets a Java subclass override of setDEMEnable
				// run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the DrawHouseHeightEnable getter callback, filled on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getDrawHouseHeightEnable;
#pragma warning disable 0169
		static Delegate GetGetDrawHouseHeightEnableHandler ()
		{
			if (cb_getDrawHouseHeightEnable == null)
				cb_getDrawHouseHeightEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDrawHouseHeightEnable);
			return cb_getDrawHouseHeightEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getDrawHouseHeightEnable; the result is the managed property
		/// value.
		/// </summary>
		static bool n_GetDrawHouseHeightEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawHouseHeightEnable;
		}

		/// <summary>
		/// Cache for the setter callback; "_Z" reflects the boolean parameter of "(Z)V".
		/// </summary>
		static Delegate cb_setDrawHouseHeightEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawHouseHeightEnable_ZHandler ()
		{
			if (cb_setDrawHouseHeightEnable_Z == null)
				cb_setDrawHouseHeightEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawHouseHeightEnable_Z);
			return cb_setDrawHouseHeightEnable_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java's setDrawHouseHeightEnable with the boolean p0, which is handed to the
		/// managed setter.
		/// </summary>
		static void n_SetDrawHouseHeightEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawHouseHeightEnable = p0;
		}

		/// <summary>
		/// Same getter and setter pair as DEMEnable, bound to getDrawHouseHeightEnable and
		/// setDrawHouseHeightEnable.
		/// </summary>
		public virtual unsafe bool DrawHouseHeightEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getDrawHouseHeightEnable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDrawHouseHeightEnable", "()Z", "GetGetDrawHouseHeightEnableHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDrawHouseHeightEnable.()Z", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='setDrawHouseHeightEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDrawHouseHeightEnable", "(Z)V", "GetSetDrawHouseHeightEnable_ZHandler")]
			set {
				// Key for the one-boolean, void-returning Java setter.
				const string __id = "setDrawHouseHeightEnable.(Z)V";
				JniArgumentValue *__args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the DrawingMapStatus callback, whose Java method returns an object instead of
		/// a primitive.
		/// </summary>
		static Delegate cb_getDrawingMapStatus;
#pragma warning disable 0169
		static Delegate GetGetDrawingMapStatusHandler ()
		{
			if (cb_getDrawingMapStatus == null)
				cb_getDrawingMapStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawingMapStatus);
			return cb_getDrawingMapStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a raw JNI handle because the Java method returns a Bundle object.
		/// </summary>
		static IntPtr n_GetDrawingMapStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Bundle into a local reference that JNI hands back
			// to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.DrawingMapStatus);
		}

		/// <summary>
		/// Read-only here: only getDrawingMapStatus is bound, and each read builds a new wrapper
		/// around the object Java returns.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle DrawingMapStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getDrawingMapStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDrawingMapStatus", "()Landroid/os/Bundle;", "GetGetDrawingMapStatusHandler")]
			get {
				// "()Landroid/os/Bundle;" means no arguments and an android.os.Bundle result.
				const string __id = "getDrawingMapStatus.()Landroid/os/Bundle;";
				// The Object invoke variant returns a reference to the Java result, not a
				// primitive value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which then manages
				// it, so the caller must not release __rm itself.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the FocusedBaseIndoorMapInfo callback, which returns a Java string.
		/// </summary>
		static Delegate cb_getFocusedBaseIndoorMapInfo;
#pragma warning disable 0169
		static Delegate GetGetFocusedBaseIndoorMapInfoHandler ()
		{
			if (cb_getFocusedBaseIndoorMapInfo == null)
				cb_getFocusedBaseIndoorMapInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusedBaseIndoorMapInfo);
			return cb_getFocusedBaseIndoorMapInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getFocusedBaseIndoorMapInfo.
		/// </summary>
		static IntPtr n_GetFocusedBaseIndoorMapInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed property value to return to Java.
			return JNIEnv.NewString (__this.FocusedBaseIndoorMapInfo);
		}

		/// <summary>
		/// Each read converts a Java string into a new managed string.
		/// </summary>
		public virtual unsafe string FocusedBaseIndoorMapInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getFocusedBaseIndoorMapInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFocusedBaseIndoorMapInfo", "()Ljava/lang/String;", "GetGetFocusedBaseIndoorMapInfoHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				const string __id = "getFocusedBaseIndoorMapInfo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a managed string, and TransferLocalRef
				// lets it release the local reference once the copy is made.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the FontSizeLevel getter callback, whose Java type is int.
		/// </summary>
		static Delegate cb_getFontSizeLevel;
#pragma warning disable 0169
		static Delegate GetGetFontSizeLevelHandler ()
		{
			if (cb_getFontSizeLevel == null)
				cb_getFontSizeLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFontSizeLevel);
			return cb_getFontSizeLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getFontSizeLevel; the int comes from the managed property.
		/// </summary>
		static int n_GetFontSizeLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FontSizeLevel;
		}

		/// <summary>
		/// Cache for the setter; "_I" mirrors the single int parameter of "(I)V".
		/// </summary>
		static Delegate cb_setFontSizeLevel_I;
#pragma warning disable 0169
		static Delegate GetSetFontSizeLevel_IHandler ()
		{
			if (cb_setFontSizeLevel_I == null)
				cb_setFontSizeLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFontSizeLevel_I);
			return cb_setFontSizeLevel_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is the int Java passed to setFontSizeLevel.
		/// </summary>
		static void n_SetFontSizeLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FontSizeLevel = p0;
		}

		/// <summary>
		/// No range check happens on the managed side; any int value is passed straight through to
		/// the Java setter.
		/// </summary>
		public virtual unsafe int FontSizeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getFontSizeLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFontSizeLevel", "()I", "GetGetFontSizeLevelHandler")]
			get {
				// "()I" selects the Int32 invoke variant: no arguments and an int result.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getFontSizeLevel.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='setFontSizeLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setFontSizeLevel", "(I)V", "GetSetFontSizeLevel_IHandler")]
			set {
				// For example, FontSizeLevel = 3 puts 3 into the single argument slot and calls
				// setFontSizeLevel through this "(I)V" key.
				const string __id = "setFontSizeLevel.(I)V";
				JniArgumentValue *__args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the isAnimationRunning callback; it is a getter only, so there is no paired
		/// setter slot.
		/// </summary>
		static Delegate cb_isAnimationRunning;
#pragma warning disable 0169
		static Delegate GetIsAnimationRunningHandler ()
		{
			if (cb_isAnimationRunning == null)
				cb_isAnimationRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnimationRunning);
			return cb_isAnimationRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isAnimationRunning, returning the managed property value.
		/// </summary>
		static bool n_IsAnimationRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnimationRunning;
		}

		/// <summary>
		/// Read-only: bound to isAnimationRunning, and a fresh JNI call is made on each read.
		/// </summary>
		public virtual unsafe bool IsAnimationRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isAnimationRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAnimationRunning", "()Z", "GetIsAnimationRunningHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAnimationRunning.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the isBaseIndoorMapMode callback.
		/// </summary>
		static Delegate cb_isBaseIndoorMapMode;
#pragma warning disable 0169
		static Delegate GetIsBaseIndoorMapModeHandler ()
		{
			if (cb_isBaseIndoorMapMode == null)
				cb_isBaseIndoorMapMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBaseIndoorMapMode);
			return cb_isBaseIndoorMapMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isBaseIndoorMapMode.
		/// </summary>
		static bool n_IsBaseIndoorMapMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBaseIndoorMapMode;
		}

		/// <summary>
		/// Read-only boolean bound to isBaseIndoorMapMode with signature "()Z".
		/// </summary>
		public virtual unsafe bool IsBaseIndoorMapMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isBaseIndoorMapMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isBaseIndoorMapMode", "()Z", "GetIsBaseIndoorMapModeHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBaseIndoorMapMode.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the isNaviMode callback.
		/// </summary>
		static Delegate cb_isNaviMode;
#pragma warning disable 0169
		static Delegate GetIsNaviModeHandler ()
		{
			if (cb_isNaviMode == null)
				cb_isNaviMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNaviMode);
			return cb_isNaviMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isNaviMode.
		/// </summary>
		static bool n_IsNaviMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNaviMode;
		}

		/// <summary>
		/// Read-only boolean bound to isNaviMode; its value is read from the Java object on every
		/// access.
		/// </summary>
		public virtual unsafe bool IsNaviMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isNaviMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isNaviMode", "()Z", "GetIsNaviModeHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNaviMode.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the isStreetArrowShown callback.
		/// </summary>
		static Delegate cb_isStreetArrowShown;
#pragma warning disable 0169
		static Delegate GetIsStreetArrowShownHandler ()
		{
			if (cb_isStreetArrowShown == null)
				cb_isStreetArrowShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetArrowShown);
			return cb_isStreetArrowShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isStreetArrowShown.
		/// </summary>
		static bool n_IsStreetArrowShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetArrowShown;
		}

		/// <summary>
		/// Read-only in this type; no setter is bound for this property.
		/// </summary>
		public virtual unsafe bool IsStreetArrowShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isStreetArrowShown' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStreetArrowShown", "()Z", "GetIsStreetArrowShownHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStreetArrowShown.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the isStreetCustomMarkerShown callback.
		/// </summary>
		static Delegate cb_isStreetCustomMarkerShown;
#pragma warning disable 0169
		static Delegate GetIsStreetCustomMarkerShownHandler ()
		{
			if (cb_isStreetCustomMarkerShown == null)
				cb_isStreetCustomMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetCustomMarkerShown);
			return cb_isStreetCustomMarkerShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isStreetCustomMarkerShown.
		/// </summary>
		static bool n_IsStreetCustomMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetCustomMarkerShown;
		}

		/// <summary>
		/// Read-only boolean bound to isStreetCustomMarkerShown.
		/// </summary>
		public virtual unsafe bool IsStreetCustomMarkerShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isStreetCustomMarkerShown' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStreetCustomMarkerShown", "()Z", "GetIsStreetCustomMarkerShownHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStreetCustomMarkerShown.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the isStreetPOIMarkerShown callback.
		/// </summary>
		static Delegate cb_isStreetPOIMarkerShown;
#pragma warning disable 0169
		static Delegate GetIsStreetPOIMarkerShownHandler ()
		{
			if (cb_isStreetPOIMarkerShown == null)
				cb_isStreetPOIMarkerShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreetPOIMarkerShown);
			return cb_isStreetPOIMarkerShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for isStreetPOIMarkerShown.
		/// </summary>
		static bool n_IsStreetPOIMarkerShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStreetPOIMarkerShown;
		}

		/// <summary>
		/// Read-only boolean bound to isStreetPOIMarkerShown.
		/// </summary>
		public virtual unsafe bool IsStreetPOIMarkerShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isStreetPOIMarkerShown' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStreetPOIMarkerShown", "()Z", "GetIsStreetPOIMarkerShownHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStreetPOIMarkerShown.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Cache for the MapLanguage getter callback.
		/// </summary>
		static Delegate cb_getMapLanguage;
#pragma warning disable 0169
		static Delegate GetGetMapLanguageHandler ()
		{
			if (cb_getMapLanguage == null)
				cb_getMapLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapLanguage);
			return cb_getMapLanguage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getMapLanguage; the int comes from the managed property.
		/// </summary>
		static int n_GetMapLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapLanguage;
		}

		/// <summary>
		/// Cache for the setter; "_I" reflects its one int parameter.
		/// </summary>
		static Delegate cb_setMapLanguage_I;
#pragma warning disable 0169
		static Delegate GetSetMapLanguage_IHandler ()
		{
			if (cb_setMapLanguage_I == null)
				cb_setMapLanguage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMapLanguage_I);
			return cb_setMapLanguage_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 is the int Java passed to setMapLanguage.
		/// </summary>
		static void n_SetMapLanguage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapLanguage = p0;
		}

		/// <summary>
		/// The int is passed to and from Java as is; no mapping to any named values happens on the
		/// managed side.
		/// </summary>
		public virtual unsafe int MapLanguage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getMapLanguage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMapLanguage", "()I", "GetGetMapLanguageHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getMapLanguage.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='setMapLanguage' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMapLanguage", "(I)V", "GetSetMapLanguage_IHandler")]
			set {
				// Key for the one-int, void-returning Java setter.
				const string __id = "setMapLanguage.(I)V";
				JniArgumentValue *__args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getMapRenderType callback.
		/// </summary>
		static Delegate cb_getMapRenderType;
#pragma warning disable 0169
		static Delegate GetGetMapRenderTypeHandler ()
		{
			if (cb_getMapRenderType == null)
				cb_getMapRenderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapRenderType);
			return cb_getMapRenderType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getMapRenderType; it reads the MapRenderType property.
		/// </summary>
		static int n_GetMapRenderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapRenderType;
		}

		static Delegate cb_getMapScene;
		static Delegate cb_setMapScene_I;
		static Delegate cb_getMapStatusLimits;
		/// <summary>
		/// Decoding the name: setMapStatusLimits takes one android.os.Bundle parameter.
		/// </summary>
		static Delegate cb_setMapStatusLimits_Landroid_os_Bundle_;
		static Delegate cb_getMapTheme;
		static Delegate cb_getNativeMapPointer;
		static Delegate cb_isStreetRoadClickable;
		static Delegate cb_setStreetRoadClickable_Z;
		/// <summary>
		/// Parameters in declaration order: a Bundle first, then a boolean.
		/// </summary>
		static Delegate cb_addItemData_Landroid_os_Bundle_Z;
		/// <summary>
		/// Two ints followed by a java.lang.String, which is how the name's IIL..._ suffix reads.
		/// </summary>
		static Delegate cb_addLayer_IILjava_lang_String_;
		static Delegate cb_addOneOverlayItem_Landroid_os_Bundle_;
		/// <summary>
		/// "array" before the type marks a Bundle array parameter, followed by an int.
		/// </summary>
		static Delegate cb_addOverlayItems_arrayLandroid_os_Bundle_I;
		static Delegate cb_addPopupData_Landroid_os_Bundle_;
		static Delegate cb_addRtPopData_Landroid_os_Bundle_;
		static Delegate cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_;
		static Delegate cb_beginLocationLayerAnimation;
		static Delegate cb_cleanCache_I;
		/// <summary>
		/// The J suffix means a single long parameter.
		/// </summary>
		static Delegate cb_clearHeatMapLayerCache_J;
		static Delegate cb_clearLayer_J;
		static Delegate cb_clearLocationLayerData_Landroid_os_Bundle_;
		static Delegate cb_clearMistmapLayer;
		static Delegate cb_clearSDKLayer_J;
		static Delegate cb_clearUniversalLayer;
		static Delegate cb_closeCache;
		static Delegate cb_closeParticleEffect_Ljava_lang_String_;
		static Delegate cb_create;
		/// <summary>
		/// A single long parameter, as the J suffix shows.
		/// </summary>
		static Delegate cb_createByDuplicate_J;
		static Delegate cb_createDuplicate;
		static Delegate cb_dispose;
		static Delegate cb_draw;
		static Delegate cb_enablePOIAnimation_Z;
		static Delegate cb_entrySearchTopic_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_exitSearchTopic;
		static Delegate cb_focusTrafficUGCLabel;
		/// <summary>
		/// Two int parameters, as the II suffix shows.
		/// </summary>
		static Delegate cb_geoPtToScrPoint_II;
		static Delegate cb_getCacheSize_I;
		static Delegate cb_getCityInfoByID_I;
		static Delegate cb_getFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_;
		static Delegate cb_getLayerIDByTag_Ljava_lang_String_;
		static Delegate cb_getMapBarData_Landroid_os_Bundle_;
		static Delegate cb_getMapStatus_Z;
		/// <summary>
		/// The name ends in arrayI, which marks a single int array parameter.
		/// </summary>
		static Delegate cb_getMapStatusLimitsLevel_arrayI;
		static Delegate cb_getNearlyObjID_JIII;
		static Delegate cb_getProjectMatrix_arrayF;
		static Delegate cb_getProjectionPt_Ljava_lang_String_;
		static Delegate cb_getScaleLevel_II;
		static Delegate cb_getVMPMapCityInfo_Landroid_os_Bundle_;
		static Delegate cb_getViewMatrix_arrayF;
		static Delegate cb_getZoomToBound_Landroid_os_Bundle_II;
		static Delegate cb_getZoomToBound_JLandroid_os_Bundle_II;
		static Delegate cb_getZoomToBoundF_Landroid_os_Bundle_;
		static Delegate cb_importMapTheme_I;
		static Delegate cb_initCustomStyle_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_initWithOptions_Landroid_os_Bundle_Z;
		/// <summary>
		/// Three double parameters, as the DDD suffix shows.
		/// </summary>
		static Delegate cb_isPointInFocusBarBorder_DDD;
		static Delegate cb_isPointInFocusIDRBorder_DD;
		static Delegate cb_layersIsShow_J;
		static Delegate cb_moveLayerBelowTo_JI;
		static Delegate cb_moveToScrPoint_II;
		static Delegate cb_nativeAddOneOverlayItem_JLandroid_os_Bundle_;
		static Delegate cb_nativeAddOverlayItems_JarrayLandroid_os_Bundle_I;
		static Delegate cb_nativeAddTileOverlay_JLandroid_os_Bundle_;
		static Delegate cb_nativeCleanSDKTileDataCache_JJ;
		static Delegate cb_nativeRemoveOneOverlayItem_JLandroid_os_Bundle_;
		static Delegate cb_nativeUpdateOneOverlayItem_JLandroid_os_Bundle_;
		static Delegate cb_nativeUpdateSDKTile_JLandroid_os_Bundle_;
		static Delegate cb_onBackground;
		static Delegate cb_onForeground;
		static Delegate cb_onHotcityGet;
		static Delegate cb_onPause;
		static Delegate cb_onRecordAdd_I;
		static Delegate cb_onRecordGetAll;
		static Delegate cb_onRecordGetAt_I;
		static Delegate cb_onRecordImport_ZZ;
		static Delegate cb_onRecordReload_IZ;
		static Delegate cb_onRecordRemove_IZ;
		static Delegate cb_onRecordStart_IZI;
		static Delegate cb_onRecordSuspend_IZI;
		static Delegate cb_onResume;
		static Delegate cb_onSchcityGet_Ljava_lang_String_;
		static Delegate cb_onUsrcityMsgInterval_I;
		static Delegate cb_onWifiRecordAdd_I;
		static Delegate cb_performAction_Ljava_lang_String_;
		static Delegate cb_recycleMemory_I;
		static Delegate cb_removeItemData_Landroid_os_Bundle_;
		static Delegate cb_removeLayer_J;
		static Delegate cb_removeOneOverlayItem_Landroid_os_Bundle_;
		static Delegate cb_removeOneOverlayItems_arrayLandroid_os_Bundle_;
		static Delegate cb_removeStreetAllCustomMarker;
		static Delegate cb_removeStreetCustomMaker_Ljava_lang_String_;
		static Delegate cb_renderDone;
		/// <summary>
		/// Two ints, an android.view.Surface and another int, in that order.
		/// </summary>
		static Delegate cb_renderInit_IILandroid_view_Surface_I;
		static Delegate cb_renderRender;
		static Delegate cb_renderResize_II;
		static Delegate cb_resetImageRes;
		static Delegate cb_resumeCache;
		static Delegate cb_saveCache;
		static Delegate cb_saveScreenToLocal_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_scrPtToGeoPoint_II;
		static Delegate cb_setAllStreetCustomMarkerVisibility_Z;
		static Delegate cb_setCustomStyleEnable_Z;
		/// <summary>
		/// Two longs, a boolean and a Bundle, read from the JJZ and Bundle parts of the name.
		/// </summary>
		static Delegate cb_setFocus_JJZLandroid_os_Bundle_;
		static Delegate cb_setItsPreTime_III;
		static Delegate cb_setLayerSceneMode_JI;
		static Delegate cb_setLayersClickable_JZ;
		static Delegate cb_setLocationLayerData_Landroid_os_Bundle_;
		static Delegate cb_setMapControlMode_I;
		static Delegate cb_setMapStatus_Landroid_os_Bundle_;
		static Delegate cb_setMapStatusLimitsLevel_II;
		static Delegate cb_setMapTheme_ILandroid_os_Bundle_;
		/// <summary>
		/// Two ints followed by a Bundle.
		/// </summary>
		static Delegate cb_setMapThemeScene_IILandroid_os_Bundle_;
		static Delegate cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_;
		static Delegate cb_setNewMapStatus_Landroid_os_Bundle_;
		static Delegate cb_setRecommendPOIScene_I;
		static Delegate cb_setStreetArrowShow_Z;
		static Delegate cb_setStreetMarkerClickable_Ljava_lang_String_Z;
		static Delegate cb_setStyleMode_I;
		static Delegate cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
		static Delegate cb_setTestSwitch_Z;
		static Delegate cb_setTrafficUGCData_Ljava_lang_String_;
		static Delegate cb_setUniversalFilter_Ljava_lang_String_;
		static Delegate cb_showBaseIndoorMap_Z;
		static Delegate cb_showFootMarkGrid_ZLjava_lang_String_;
		/// <summary>
		/// This slot and the next share the Java method name showHotMap, so the parameter suffix is
		/// what tells the two overloads apart.
		/// </summary>
		static Delegate cb_showHotMap_ZI;
		static Delegate cb_showHotMap_ZILjava_lang_String_;
		static Delegate cb_showLayers_JZ;
		static Delegate cb_showMistMap_ZLjava_lang_String_;
		static Delegate cb_showParticleEffect_I;
		static Delegate cb_showParticleEffectByName_Ljava_lang_String_Z;
		static Delegate cb_showParticleEffectByType_I;
		static Delegate cb_showSatelliteMap_Z;
		static Delegate cb_showStreetPOIMarker_Z;
		static Delegate cb_showStreetRoadMap_Z;
		static Delegate cb_showTrafficMap_Z;
		static Delegate cb_showTrafficUGCMap_Z;
		static Delegate cb_showUniversalLayer_Landroid_os_Bundle_;
		static Delegate cb_startIndoorAnimation;
		static Delegate cb_surfaceDestroyed_Landroid_view_Surface_;
		static Delegate cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_switchLayer_JJ;
		static Delegate cb_unFocusTrafficUGCLabel;
		static Delegate cb_updateBaseLayers;
		static Delegate cb_updateDrawFPS;
		static Delegate cb_updateFootMarkGrid;
		static Delegate cb_updateLayers_J;
		static Delegate cb_updateOneOverlayItem_Landroid_os_Bundle_;
		/// <summary>
		/// Three float parameters, as the FFF suffix shows.
		/// </summary>
		static Delegate cb_worldPointToScreenPoint_FFF;
	}
}
