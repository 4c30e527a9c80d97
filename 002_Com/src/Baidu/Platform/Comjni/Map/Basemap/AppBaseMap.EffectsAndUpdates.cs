/*
 * Connects a group of Java instance methods of the map class to managed code in both directions.
 * The methods cover particle effects, traffic and footmark layers, overlay and tile updates,
 * surface teardown and point conversion. Each public virtual method passes any arguments as JNI
 * values and invokes the Java method named by its "name.signature" id through the shared _members
 * table, converting a string result back when there is one. Each Get...Handler creates a delegate
 * to its n_ method once and caches it. Java calls that n_ method to reach a managed override: it
 * wraps the raw handles as managed objects without taking ownership and forwards to the public
 * method. String arguments need a JNI local reference that is freed after the call, while object
 * arguments lend the handle they already hold.
 */
namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
	public partial class AppBaseMap : global::Java.Lang.Object
	{
		/// <summary>
		/// Maps the Java class path to this managed type. Every call in this class looks up its
		/// Java method through it with an id of the form name.(parameter types)return type, so the
		/// id text must match the Java method exactly or the lookup fails when the call is made.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comjni/map/basemap/AppBaseMap", typeof (global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='setTrafficUGCData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setTrafficUGCData", "(Ljava/lang/String;)V", "GetSetTrafficUGCData_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTrafficUGCData (string? p0)
		{
			// NewString turns the managed string into a JNI local reference, and a null string
			// gives a null handle. This method owns that reference, which is why DeleteLocalRef
			// runs in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The id is the Java name followed by its JNI signature: one String parameter
			// (Ljava/lang/String;) and a void result (V).
			const string __id = "setTrafficUGCData.(Ljava/lang/String;)V";
			try {
				// The argument array is stack-allocated for this one call, and its slot order must
				// follow the parameter order in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Runs the Java method on the Java object behind this wrapper. If the call throws,
				// the finally block still frees the string reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this release, repeated calls would pile up local references in the
				// current JNI frame until the local reference table overflows.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the delegate that Java's native registration binds to setUniversalFilter. This
		/// method's name is the third argument of the RegisterAttribute on SetUniversalFilter, so
		/// renaming it breaks that link. The delegate is built once and kept in its cb_ field so
		/// later lookups reuse it.
		/// </summary>
		static global::System.Delegate GetSetUniversalFilter_Ljava_lang_String_Handler ()
		{
			// The null check makes creation lazy. JNINativeWrapper.CreateDelegate wraps the n_
			// method so that it can be called from Java as a native method.
			if (cb_setUniversalFilter_Ljava_lang_String_ == null)
				cb_setUniversalFilter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetUniversalFilter_Ljava_lang_String_));
			return cb_setUniversalFilter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, native__this the Java object and
		/// native_p0 the Java string. DoNotTransfer is used because these references belong to the
		/// Java caller, so the managed side must not delete them.
		/// </summary>
		static void n_SetUniversalFilter_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			// GetObject finds or creates the managed wrapper for the Java object, so the call that
			// follows runs a managed subclass's override of SetUniversalFilter if one exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; a null handle gives null.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUniversalFilter (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='setUniversalFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setUniversalFilter", "(Ljava/lang/String;)V", "GetSetUniversalFilter_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUniversalFilter (string? p0)
		{
			// Same ownership rule as SetTrafficUGCData: the local reference made here is freed in
			// the finally block whatever the Java call does.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			const string __id = "setUniversalFilter.(Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for showFootMarkGrid. Its Action type lists the JNI environment, the
		/// Java object, the boolean and the string handle, matching the n_ method's parameters one
		/// for one.
		/// </summary>
		static global::System.Delegate GetShowFootMarkGrid_ZLjava_lang_String_Handler ()
		{
			if (cb_showFootMarkGrid_ZLjava_lang_String_ == null)
				cb_showFootMarkGrid_ZLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, bool, global::System.IntPtr> (n_ShowFootMarkGrid_ZLjava_lang_String_));
			return cb_showFootMarkGrid_ZLjava_lang_String_;
		}

		/// <summary>
		/// The boolean arrives as a plain value and needs no conversion; only the string handle is
		/// turned into a managed string.
		/// </summary>
		static void n_ShowFootMarkGrid_ZLjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0, global::System.IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowFootMarkGrid (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showFootMarkGrid' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("showFootMarkGrid", "(ZLjava/lang/String;)V", "GetShowFootMarkGrid_ZLjava_lang_String_Handler")]
		public virtual unsafe void ShowFootMarkGrid (bool p0, string? p1)
		{
			// Only the string parameter needs a local reference, since the boolean is passed by
			// value.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Signature (ZLjava/lang/String;)V: Z is the boolean that comes first, then the
			// String, with a void result.
			const string __id = "showFootMarkGrid.(ZLjava/lang/String;)V";
			try {
				// Two slots: index 0 holds the boolean and index 1 the string handle, in signature
				// order. Swapping them would pass values of the wrong JNI types.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Uses Func rather than Action because the Java method returns a boolean that the n_
		/// method must hand back.
		/// </summary>
		static global::System.Delegate GetShowParticleEffect_IHandler ()
		{
			if (cb_showParticleEffect_I == null)
				cb_showParticleEffect_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, bool> (n_ShowParticleEffect_I));
			return cb_showParticleEffect_I;
		}

		/// <summary>
		/// Returns the managed override's result straight to the Java caller.
		/// </summary>
		static bool n_ShowParticleEffect_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ShowParticleEffect (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showParticleEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("showParticleEffect", "(I)Z", "GetShowParticleEffect_IHandler")]
		public virtual unsafe bool ShowParticleEffect (int p0)
		{
			// Signature (I)Z: one int in, one boolean out. No references are created, so there is
			// nothing to release after the call.
			const string __id = "showParticleEffect.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The invoke call must match the return type in the id, Z here, which is why the
			// Boolean variant is used.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// A Func over the two context handles, the string handle and a bool, returning bool,
		/// mirrors (Ljava/lang/String;Z)Z.
		/// </summary>
		static global::System.Delegate GetShowParticleEffectByName_Ljava_lang_String_ZHandler ()
		{
			if (cb_showParticleEffectByName_Ljava_lang_String_Z == null)
				cb_showParticleEffectByName_Ljava_lang_String_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool, bool> (n_ShowParticleEffectByName_Ljava_lang_String_Z));
			return cb_showParticleEffectByName_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Unlike the int-only overloads, this one converts the string handle before forwarding;
		/// the boolean passes through unchanged.
		/// </summary>
		static bool n_ShowParticleEffectByName_Ljava_lang_String_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShowParticleEffectByName (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showParticleEffectByName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("showParticleEffectByName", "(Ljava/lang/String;Z)Z", "GetShowParticleEffectByName_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool ShowParticleEffectByName (string? p0, bool p1)
		{
			// The local string reference must stay valid through the Java call, so it is deleted
			// only in the finally block, after the result has been read.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			const string __id = "showParticleEffectByName.(Ljava/lang/String;Z)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Returning inside the try is fine: the finally block runs after the boolean has
				// been read, so the string reference is freed on both the normal and the exception
				// path.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same caching pattern as the other handlers, here for showParticleEffectByType.
		/// </summary>
		static global::System.Delegate GetShowParticleEffectByType_IHandler ()
		{
			if (cb_showParticleEffectByType_I == null)
				cb_showParticleEffectByType_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, bool> (n_ShowParticleEffectByType_I));
			return cb_showParticleEffectByType_I;
		}

		static bool n_ShowParticleEffectByType_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ShowParticleEffectByType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showParticleEffectByType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("showParticleEffectByType", "(I)Z", "GetShowParticleEffectByType_IHandler")]
		public virtual unsafe bool ShowParticleEffectByType (int p0)
		{
			// Same (I)Z shape as ShowParticleEffect; only the Java method name in the id differs.
			const string __id = "showParticleEffectByType.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for showTrafficUGCMap, whose only argument is a boolean.
		/// </summary>
		static global::System.Delegate GetShowTrafficUGCMap_ZHandler ()
		{
			if (cb_showTrafficUGCMap_Z == null)
				cb_showTrafficUGCMap_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, bool> (n_ShowTrafficUGCMap_Z));
			return cb_showTrafficUGCMap_Z;
		}

		static void n_ShowTrafficUGCMap_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowTrafficUGCMap (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showTrafficUGCMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("showTrafficUGCMap", "(Z)V", "GetShowTrafficUGCMap_ZHandler")]
		public virtual unsafe void ShowTrafficUGCMap (bool p0)
		{
			// Signature (Z)V: the boolean needs no reference, so the finally block has nothing to
			// release.
			const string __id = "showTrafficUGCMap.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static global::System.Delegate GetShowUniversalLayer_Landroid_os_Bundle_Handler ()
		{
			if (cb_showUniversalLayer_Landroid_os_Bundle_ == null)
				cb_showUniversalLayer_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_ShowUniversalLayer_Landroid_os_Bundle_));
			return cb_showUniversalLayer_Landroid_os_Bundle_;
		}

		static void n_ShowUniversalLayer_Landroid_os_Bundle_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Bundle handle is wrapped without taking ownership. A null handle gives a null
			// Bundle, which is passed on to ShowUniversalLayer as is.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowUniversalLayer (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='showUniversalLayer' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute ("showUniversalLayer", "(Landroid/os/Bundle;)V", "GetShowUniversalLayer_Landroid_os_Bundle_Handler")]
		public virtual unsafe void ShowUniversalLayer (global::Android.OS.Bundle? p0)
		{
			const string __id = "showUniversalLayer.(Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// An object argument lends the handle it already holds instead of creating a new
				// reference, so nothing is freed afterwards. A null Bundle is sent as IntPtr.Zero,
				// which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static global::System.Delegate GetSurfaceDestroyed_Landroid_view_Surface_Handler ()
		{
			if (cb_surfaceDestroyed_Landroid_view_Surface_ == null)
				cb_surfaceDestroyed_Landroid_view_Surface_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SurfaceDestroyed_Landroid_view_Surface_));
			return cb_surfaceDestroyed_Landroid_view_Surface_;
		}

		static void n_SurfaceDestroyed_Landroid_view_Surface_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject reuses or creates a managed Surface wrapper for the Java surface without
			// owning its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SurfaceDestroyed (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='surfaceDestroyed' and count(parameter)=1 and parameter[1][@type='android.view.Surface']]"
		[global::Android.Runtime.RegisterAttribute ("surfaceDestroyed", "(Landroid/view/Surface;)V", "GetSurfaceDestroyed_Landroid_view_Surface_Handler")]
		public virtual unsafe void SurfaceDestroyed (global::Android.Views.Surface? p0)
		{
			const string __id = "surfaceDestroyed.(Landroid/view/Surface;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same null rule as ShowUniversalLayer: a null Surface becomes a null Java
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static global::System.Delegate GetUnFocusTrafficUGCLabelHandler ()
		{
			if (cb_unFocusTrafficUGCLabel == null)
				cb_unFocusTrafficUGCLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_UnFocusTrafficUGCLabel));
			return cb_unFocusTrafficUGCLabel;
		}

		/// <summary>
		/// Takes only the environment and the object, because unFocusTrafficUGCLabel has no
		/// parameters.
		/// </summary>
		static void n_UnFocusTrafficUGCLabel (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UnFocusTrafficUGCLabel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='unFocusTrafficUGCLabel' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("unFocusTrafficUGCLabel", "()V", "GetUnFocusTrafficUGCLabelHandler")]
		public virtual unsafe void UnFocusTrafficUGCLabel ()
		{
			const string __id = "unFocusTrafficUGCLabel.()V";
			// With no parameters, the argument pointer is null rather than an empty stack array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate GetUpdateBaseLayersHandler ()
		{
			if (cb_updateBaseLayers == null)
				cb_updateBaseLayers = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_UpdateBaseLayers));
			return cb_updateBaseLayers;
		}

		static void n_UpdateBaseLayers (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateBaseLayers ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='updateBaseLayers' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updateBaseLayers", "()V", "GetUpdateBaseLayersHandler")]
		public virtual unsafe void UpdateBaseLayers ()
		{
			const string __id = "updateBaseLayers.()V";
			// Same no-argument call pattern as UnFocusTrafficUGCLabel: signature ()V and a null
			// argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate GetUpdateDrawFPSHandler ()
		{
			if (cb_updateDrawFPS == null)
				cb_updateDrawFPS = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_UpdateDrawFPS));
			return cb_updateDrawFPS;
		}

		static void n_UpdateDrawFPS (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateDrawFPS ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='updateDrawFPS' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updateDrawFPS", "()V", "GetUpdateDrawFPSHandler")]
		public virtual unsafe void UpdateDrawFPS ()
		{
			const string __id = "updateDrawFPS.()V";
			// Another ()V call, so it needs no argument array and has no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate GetUpdateFootMarkGridHandler ()
		{
			if (cb_updateFootMarkGrid == null)
				cb_updateFootMarkGrid = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_UpdateFootMarkGrid));
			return cb_updateFootMarkGrid;
		}

		static void n_UpdateFootMarkGrid (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateFootMarkGrid ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='updateFootMarkGrid' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updateFootMarkGrid", "()V", "GetUpdateFootMarkGridHandler")]
		public virtual unsafe void UpdateFootMarkGrid ()
		{
			const string __id = "updateFootMarkGrid.()V";
			// Same no-argument pattern; only the method name in the id differs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler ()
		{
			if (cb_updateOneOverlayItem_Landroid_os_Bundle_ == null)
				cb_updateOneOverlayItem_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_UpdateOneOverlayItem_Landroid_os_Bundle_));
			return cb_updateOneOverlayItem_Landroid_os_Bundle_;
		}

		static void n_UpdateOneOverlayItem_Landroid_os_Bundle_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Bundle handle the same way as the universal-layer handler before
			// forwarding.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateOneOverlayItem (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='updateOneOverlayItem' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute ("updateOneOverlayItem", "(Landroid/os/Bundle;)V", "GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler")]
		public virtual unsafe void UpdateOneOverlayItem (global::Android.OS.Bundle? p0)
		{
			const string __id = "updateOneOverlayItem.(Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As in ShowUniversalLayer, the Bundle handle is only borrowed for the call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Func returning bool because updateSDKTile reports a boolean result back to Java.
		/// </summary>
		static global::System.Delegate GetUpdateSDKTile_Landroid_os_Bundle_Handler ()
		{
			if (cb_updateSDKTile_Landroid_os_Bundle_ == null)
				cb_updateSDKTile_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool> (n_UpdateSDKTile_Landroid_os_Bundle_));
			return cb_updateSDKTile_Landroid_os_Bundle_;
		}

		static bool n_UpdateSDKTile_Landroid_os_Bundle_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed override's boolean becomes the return value of the Java call.
			bool __ret = __this.UpdateSDKTile (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='updateSDKTile' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute ("updateSDKTile", "(Landroid/os/Bundle;)Z", "GetUpdateSDKTile_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool UpdateSDKTile (global::Android.OS.Bundle? p0)
		{
			// Signature (Landroid/os/Bundle;)Z: a Bundle in, a boolean out.
			const string __id = "updateSDKTile.(Landroid/os/Bundle;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate returns IntPtr because a Java String result crosses JNI as a reference
		/// handle, not as a managed string.
		/// </summary>
		static global::System.Delegate GetWorldPointToScreenPoint_FFFHandler ()
		{
			if (cb_worldPointToScreenPoint_FFF == null)
				cb_worldPointToScreenPoint_FFF = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, float, float, float, global::System.IntPtr> (n_WorldPointToScreenPoint_FFF));
			return cb_worldPointToScreenPoint_FFF;
		}

		static global::System.IntPtr n_WorldPointToScreenPoint_FFF (global::System.IntPtr jnienv, global::System.IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's result into a new local reference that becomes the
			// Java return value. A null result gives a null handle, which Java sees as a null
			// String.
			return global::Android.Runtime.JNIEnv.NewString (__this.WorldPointToScreenPoint (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='worldPointToScreenPoint' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("worldPointToScreenPoint", "(FFF)Ljava/lang/String;", "GetWorldPointToScreenPoint_FFFHandler")]
		public virtual unsafe string? WorldPointToScreenPoint (float p0, float p1, float p2)
		{
			// Signature (FFF)Ljava/lang/String;: three floats in the order p0, p1, p2, and a
			// String out.
			const string __id = "worldPointToScreenPoint.(FFF)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The result comes back as an object reference that this method now owns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef copies the text and then deletes the local
				// reference, so no cleanup is left for the finally block. A null Java result gives
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
