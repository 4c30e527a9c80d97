/*
 * Lets managed code call map layer, overlay, indoor-floor, surface and coordinate methods on the
 * Java class com/baidu/platform/comjni/map/basemap/NABaseMap, and lets Java call back into managed
 * overrides of those same methods. Each Java method is served by three members: a public virtual
 * method that packs its arguments into a stack array and invokes the Java method through _members
 * by a name-and-signature string; a static n_ callback that Java reaches when the object's managed
 * type overrides that method; and a Get…Handler method, named in the Register attribute, that
 * builds the callback delegate once and caches it in a cb_ field. Strings are turned into JNI
 * local references, and each reference is deleted once its call is done.
 */
#pragma warning disable 1591

using System;

namespace Com.Baidu.Platform.Comjni.Map.Basemap {
	public partial class NABaseMap : NativeComponent {

		/// <summary>
		/// Lookup table for the Java class's methods. Every public method in this part finds its
		/// JNI method by the exact string it passes, such as "switchLayer.(JJ)Z", so a typo there
		/// makes the lookup fail at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comjni/map/basemap/NABaseMap", typeof (NABaseMap));

		/// <summary>
		/// The runtime calls this by name, as given in the Register attribute, when it binds the
		/// Java method to managed code. The delegate type Func&lt;IntPtr, IntPtr, IntPtr, bool,
		/// bool&gt; must match the parameters and return type of
		/// n_ShowParticleEffectByName_Ljava_lang_String_Z.
		/// </summary>
		static Delegate GetShowParticleEffectByName_Ljava_lang_String_ZHandler ()
		{
			// The delegate is built only on the first request and reused afterwards, which also
			// keeps it referenced so it stays alive while Java can still call it.
			if (cb_showParticleEffectByName_Ljava_lang_String_Z == null)
				cb_showParticleEffectByName_Ljava_lang_String_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_ShowParticleEffectByName_Ljava_lang_String_Z);
			return cb_showParticleEffectByName_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point from Java: the first two pointers are the JNI environment and the Java
		/// object, and the rest are the Java arguments in signature order.
		/// </summary>
		static bool n_ShowParticleEffectByName_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Looks up or creates the managed wrapper for the Java object without taking ownership
			// of the reference, because Java still owns that reference for the length of the call.
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A Java null string arrives here as null. The ! only silences the nullable warning
			// and does not guard against it.
			bool __ret = __this.ShowParticleEffectByName (p0!, p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Gives the Java name, the JNI signature (String, boolean) returning boolean, and the
		/// connector method the runtime uses to bind overrides.
		/// </summary>
		[global::Android.Runtime.Register ("showParticleEffectByName", "(Ljava/lang/String;Z)Z", "GetShowParticleEffectByName_Ljava_lang_String_ZHandler")]
		public unsafe virtual bool ShowParticleEffectByName (string p0, bool p1)
		{
			// Copies the managed string into a new Java string held as a local reference, which
			// this method owns until the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The virtual invoke calls through to the Java implementation, so a managed
				// override that calls base reaches Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("showParticleEffectByName.(Ljava/lang/String;Z)Z", this, __args);
				return __rm;
			} finally {
				// Deleting the reference in finally releases it even when the Java call throws;
				// without this, repeated calls would pile up local references on the thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern, with the delegate shaped for a single int argument and a bool
		/// result.
		/// </summary>
		static Delegate GetShowParticleEffectByType_IHandler ()
		{
			if (cb_showParticleEffectByType_I == null)
				cb_showParticleEffectByType_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ShowParticleEffectByType_I);
			return cb_showParticleEffectByType_I;
		}

		static bool n_ShowParticleEffectByType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShowParticleEffectByType (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Passes the int as the only argument and returns the Java boolean unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("showParticleEffectByType", "(I)Z", "GetShowParticleEffectByType_IHandler")]
		public unsafe virtual bool ShowParticleEffectByType (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("showParticleEffectByType.(I)Z", this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for showSatelliteMap; Action is used because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetShowSatelliteMap_ZHandler ()
		{
			if (cb_showSatelliteMap_Z == null)
				cb_showSatelliteMap_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowSatelliteMap_Z);
			return cb_showSatelliteMap_Z;
		}

		static void n_ShowSatelliteMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShowSatelliteMap (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards the flag to Java's showSatelliteMap; nothing is returned.
		/// </summary>
		[global::Android.Runtime.Register ("showSatelliteMap", "(Z)V", "GetShowSatelliteMap_ZHandler")]
		public unsafe virtual void ShowSatelliteMap (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showSatelliteMap.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for showStreetPOIMarker, which has the same single-boolean, void
		/// shape as ShowSatelliteMap.
		/// </summary>
		static Delegate GetShowStreetPOIMarker_ZHandler ()
		{
			if (cb_showStreetPOIMarker_Z == null)
				cb_showStreetPOIMarker_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowStreetPOIMarker_Z);
			return cb_showStreetPOIMarker_Z;
		}

		static void n_ShowStreetPOIMarker_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShowStreetPOIMarker (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards the flag to Java's showStreetPOIMarker.
		/// </summary>
		[global::Android.Runtime.Register ("showStreetPOIMarker", "(Z)V", "GetShowStreetPOIMarker_ZHandler")]
		public unsafe virtual void ShowStreetPOIMarker (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showStreetPOIMarker.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for showStreetRoadMap.
		/// </summary>
		static Delegate GetShowStreetRoadMap_ZHandler ()
		{
			if (cb_showStreetRoadMap_Z == null)
				cb_showStreetRoadMap_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowStreetRoadMap_Z);
			return cb_showStreetRoadMap_Z;
		}

		static void n_ShowStreetRoadMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShowStreetRoadMap (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards the flag to Java's showStreetRoadMap.
		/// </summary>
		[global::Android.Runtime.Register ("showStreetRoadMap", "(Z)V", "GetShowStreetRoadMap_ZHandler")]
		public unsafe virtual void ShowStreetRoadMap (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showStreetRoadMap.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for showTrafficMap.
		/// </summary>
		static Delegate GetShowTrafficMap_ZHandler ()
		{
			if (cb_showTrafficMap_Z == null)
				cb_showTrafficMap_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowTrafficMap_Z);
			return cb_showTrafficMap_Z;
		}

		static void n_ShowTrafficMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShowTrafficMap (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards the flag to Java's showTrafficMap.
		/// </summary>
		[global::Android.Runtime.Register ("showTrafficMap", "(Z)V", "GetShowTrafficMap_ZHandler")]
		public unsafe virtual void ShowTrafficMap (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showTrafficMap.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for showTrafficUGCMap.
		/// </summary>
		static Delegate GetShowTrafficUGCMap_ZHandler ()
		{
			if (cb_showTrafficUGCMap_Z == null)
				cb_showTrafficUGCMap_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowTrafficUGCMap_Z);
			return cb_showTrafficUGCMap_Z;
		}

		static void n_ShowTrafficUGCMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShowTrafficUGCMap (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards the flag to Java's showTrafficUGCMap.
		/// </summary>
		[global::Android.Runtime.Register ("showTrafficUGCMap", "(Z)V", "GetShowTrafficUGCMap_ZHandler")]
		public unsafe virtual void ShowTrafficUGCMap (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showTrafficUGCMap.(Z)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Bundle travels to the callback as a raw IntPtr and is only turned back into a
		/// managed object inside it.
		/// </summary>
		static Delegate GetShowUniversalLayer_Landroid_os_Bundle_Handler ()
		{
			if (cb_showUniversalLayer_Landroid_os_Bundle_ == null)
				cb_showUniversalLayer_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowUniversalLayer_Landroid_os_Bundle_);
			return cb_showUniversalLayer_Landroid_os_Bundle_;
		}

		static void n_ShowUniversalLayer_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Bundle handle without taking ownership; a null handle gives a
			// null p0, which the managed method accepts.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowUniversalLayer (p0);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("showUniversalLayer", "(Landroid/os/Bundle;)V", "GetShowUniversalLayer_Landroid_os_Bundle_Handler")]
		public unsafe virtual void ShowUniversalLayer (global::Android.OS.Bundle? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Bundle is sent as a zero handle, which is a Java null; otherwise the
			// wrapper's existing handle is passed, so no new reference has to be freed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showUniversalLayer.(Landroid/os/Bundle;)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for the argument-less startIndoorAnimation.
		/// </summary>
		static Delegate GetStartIndoorAnimationHandler ()
		{
			if (cb_startIndoorAnimation == null)
				cb_startIndoorAnimation = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartIndoorAnimation);
			return cb_startIndoorAnimation;
		}

		static void n_StartIndoorAnimation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.StartIndoorAnimation ();
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("startIndoorAnimation", "()V", "GetStartIndoorAnimationHandler")]
		public unsafe virtual void StartIndoorAnimation ()
		{
			// With no arguments, null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startIndoorAnimation.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for surfaceDestroyed, whose one argument is an Android Surface
		/// handle.
		/// </summary>
		static Delegate GetSurfaceDestroyed_Landroid_view_Surface_Handler ()
		{
			if (cb_surfaceDestroyed_Landroid_view_Surface_ == null)
				cb_surfaceDestroyed_Landroid_view_Surface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SurfaceDestroyed_Landroid_view_Surface_);
			return cb_surfaceDestroyed_Landroid_view_Surface_;
		}

		static void n_SurfaceDestroyed_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Surface without taking ownership, in the same way the Bundle callbacks do.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SurfaceDestroyed (p0);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("surfaceDestroyed", "(Landroid/view/Surface;)V", "GetSurfaceDestroyed_Landroid_view_Surface_Handler")]
		public unsafe virtual void SurfaceDestroyed (global::Android.Views.Surface? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Surface is sent as Java null; otherwise the wrapper's existing handle is
			// passed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceDestroyed.(Landroid/view/Surface;)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate takes two string handles and returns bool, matching the Java signature
		/// (String, String) returning boolean.
		/// </summary>
		static Delegate GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_);
			return cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both strings are marked ! without a null check, so a Java null in either position
			// reaches the managed method as null.
			bool __ret = __this.SwitchBaseIndoorMapFloor (p0!, p1!);
			return __ret;
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("switchBaseIndoorMapFloor", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual bool SwitchBaseIndoorMapFloor (string p0, string p1)
		{
			// Two local references are created here, one for each string. If the second NewString
			// throws, the first is never deleted, because the try only starts after both exist.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("switchBaseIndoorMapFloor.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// The two references are deleted in the same order they were made; the Java call
				// has already returned, so neither is still in use.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate takes two longs and returns bool, matching the JNI signature (JJ)Z.
		/// </summary>
		static Delegate GetSwitchLayer_JJHandler ()
		{
			if (cb_switchLayer_JJ == null)
				cb_switchLayer_JJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_SwitchLayer_JJ);
			return cb_switchLayer_JJ;
		}

		static bool n_SwitchLayer_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SwitchLayer (p0, p1);
			return __ret;
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("switchLayer", "(JJ)Z", "GetSwitchLayer_JJHandler")]
		public unsafe virtual bool SwitchLayer (long p0, long p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slot order follows the signature: p0 first, then p1, each as a 64-bit Java long.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("switchLayer.(JJ)Z", this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for the argument-less unFocusTrafficUGCLabel.
		/// </summary>
		static Delegate GetUnFocusTrafficUGCLabelHandler ()
		{
			if (cb_unFocusTrafficUGCLabel == null)
				cb_unFocusTrafficUGCLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnFocusTrafficUGCLabel);
			return cb_unFocusTrafficUGCLabel;
		}

		static void n_UnFocusTrafficUGCLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UnFocusTrafficUGCLabel ();
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("unFocusTrafficUGCLabel", "()V", "GetUnFocusTrafficUGCLabelHandler")]
		public unsafe virtual void UnFocusTrafficUGCLabel ()
		{
			// Invokes the Java method with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unFocusTrafficUGCLabel.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for the argument-less updateBaseLayers.
		/// </summary>
		static Delegate GetUpdateBaseLayersHandler ()
		{
			if (cb_updateBaseLayers == null)
				cb_updateBaseLayers = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateBaseLayers);
			return cb_updateBaseLayers;
		}

		static void n_UpdateBaseLayers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBaseLayers ();
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("updateBaseLayers", "()V", "GetUpdateBaseLayersHandler")]
		public unsafe virtual void UpdateBaseLayers ()
		{
			// Invokes the Java method with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateBaseLayers.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for the argument-less updateDrawFPS.
		/// </summary>
		static Delegate GetUpdateDrawFPSHandler ()
		{
			if (cb_updateDrawFPS == null)
				cb_updateDrawFPS = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateDrawFPS);
			return cb_updateDrawFPS;
		}

		static void n_UpdateDrawFPS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDrawFPS ();
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("updateDrawFPS", "()V", "GetUpdateDrawFPSHandler")]
		public unsafe virtual void UpdateDrawFPS ()
		{
			// Invokes the Java method with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDrawFPS.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for the argument-less updateFootMarkGrid.
		/// </summary>
		static Delegate GetUpdateFootMarkGridHandler ()
		{
			if (cb_updateFootMarkGrid == null)
				cb_updateFootMarkGrid = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateFootMarkGrid);
			return cb_updateFootMarkGrid;
		}

		static void n_UpdateFootMarkGrid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFootMarkGrid ();
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("updateFootMarkGrid", "()V", "GetUpdateFootMarkGridHandler")]
		public unsafe virtual void UpdateFootMarkGrid ()
		{
			// Invokes the Java method with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFootMarkGrid.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate takes one long, matching the JNI signature (J)V.
		/// </summary>
		static Delegate GetUpdateLayers_JHandler ()
		{
			if (cb_updateLayers_J == null)
				cb_updateLayers_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateLayers_J);
			return cb_updateLayers_J;
		}

		static void n_UpdateLayers_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateLayers (p0);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("updateLayers", "(J)V", "GetUpdateLayers_JHandler")]
		public unsafe virtual void UpdateLayers (long p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Sends the long as the only argument to Java's updateLayers.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateLayers.(J)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for updateOneOverlayItem, which takes a Bundle in the same way as
		/// showUniversalLayer.
		/// </summary>
		static Delegate GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler ()
		{
			if (cb_updateOneOverlayItem_Landroid_os_Bundle_ == null)
				cb_updateOneOverlayItem_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateOneOverlayItem_Landroid_os_Bundle_);
			return cb_updateOneOverlayItem_Landroid_os_Bundle_;
		}

		static void n_UpdateOneOverlayItem_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Bundle handle without taking ownership; a Java null gives a null
			// p0.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateOneOverlayItem (p0);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("updateOneOverlayItem", "(Landroid/os/Bundle;)V", "GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler")]
		public unsafe virtual void UpdateOneOverlayItem (global::Android.OS.Bundle? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Bundle is sent as Java null; otherwise the wrapper's handle is passed
			// unchanged.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateOneOverlayItem.(Landroid/os/Bundle;)V", this, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate returns IntPtr because a Java String result travels back to Java as a JNI
		/// handle.
		/// </summary>
		static Delegate GetWorldPointToScreenPoint_FFFHandler ()
		{
			if (cb_worldPointToScreenPoint_FFF == null)
				cb_worldPointToScreenPoint_FFF = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, IntPtr>) n_WorldPointToScreenPoint_FFF);
			return cb_worldPointToScreenPoint_FFF;
		}

		static IntPtr n_WorldPointToScreenPoint_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed result into a new Java string and returns its handle to Java as
			// the call's return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.WorldPointToScreenPoint (p0, p1, p2));
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("worldPointToScreenPoint", "(FFF)Ljava/lang/String;", "GetWorldPointToScreenPoint_FFFHandler")]
		public unsafe virtual string? WorldPointToScreenPoint (float p0, float p1, float p2)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// The Java method returns a String, so the result comes back as a local object
			// reference rather than a primitive.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("worldPointToScreenPoint.(FFF)Ljava/lang/String;", this, __args);
			// TransferLocalRef lets GetString take over and release the returned local reference
			// once it has copied the text into a managed string. The result is nullable, so a null
			// from Java comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

	}
}
