/*
 * Exposes part of the Java map controller to C#. Each managed method packs its arguments into a
 * JNI argument array and invokes the matching Java method on the peer object. Each Get…Handler and
 * n_ pair lets calls made from Java reach the managed virtual method, so a C# subclass override
 * runs in both directions. String arguments become JNI local references that are released after
 * the call, while object arguments travel as their existing handle or as a Java null. The events
 * at the end turn C# subscriptions into Java listener registrations: all events of one listener
 * type share a single implementor, held through a weak reference, which is installed on the first
 * subscription and cleared once its last handler is removed.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']"
	public partial class MapController : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setStyleMode' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapController.MapStyleMode']]"
		[Register ("setStyleMode", "(Lcom/baidu/platform/comapi/map/MapController$MapStyleMode;)V", "GetSetStyleMode_Lcom_baidu_platform_comapi_map_MapController_MapStyleMode_Handler")]
		public unsafe virtual void SetStyleMode (global::Com.Baidu.Platform.Comapi.Map.MapController.MapStyleMode p0)
		{
			// The id joins the Java method name with its JNI signature: the one parameter is the
			// nested MapStyleMode class, and the trailing V means the Java method returns nothing.
			const string __id = "setStyleMode.(Lcom/baidu/platform/comapi/map/MapController$MapStyleMode;)V";
			// The argument buffer lives on this stack frame, which is enough because it is only
			// read during the synchronous call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null mode is sent to Java as a null reference (IntPtr.Zero). Otherwise the peer's
			// existing handle is passed, so no new reference has to be released afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatch goes through the class's shared member table, which resolves the Java
			// method from __id. A Java exception thrown by the method surfaces here as a managed
			// exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute below. The delegate it returns is
		/// what Java invokes when setTargetStreetCustomMarkerVisibility is called on an instance
		/// whose managed type overrides the method.
		/// </summary>
		static Delegate GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler ()
		{
			// The delegate is wrapped only on the first request and then kept in the static field,
			// so later registrations reuse it instead of wrapping
			// n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ again.
			if (cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ == null)
				cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_);
			return cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. jnienv and native__this identify the calling
		/// environment and the Java object. The bool arrives as a primitive, while the string
		/// arrives as a JNI reference that still needs converting.
		/// </summary>
		static void n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			// Finds the managed peer of the Java object. DoNotTransfer means this code only
			// borrows the reference and does not take over releasing it.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; a null reference gives null.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calling the managed virtual method, rather than the Java one, is what lets a C#
			// override run when Java invokes the method.
			__this.SetTargetStreetCustomMarkerVisibility (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setTargetStreetCustomMarkerVisibility' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setTargetStreetCustomMarkerVisibility", "(ZLjava/lang/String;)V", "GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler")]
		public unsafe virtual void SetTargetStreetCustomMarkerVisibility (bool p0, string p1)
		{
			// In the signature, Z is the boolean and Ljava/lang/String; is the string, in
			// parameter order, and V marks no return value.
			const string __id = "setTargetStreetCustomMarkerVisibility.(ZLjava/lang/String;)V";
			// The local reference is created before the try block, so the finally block only
			// deletes a reference that was actually made.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool is passed directly as a JNI primitive; only the string needs a
				// reference.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each native frame can hold only a limited number of local references, so the
				// string reference is deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setTravelMode. Its delegate passes the bool straight through with no
		/// conversion.
		/// </summary>
		static Delegate GetSetTravelMode_ZHandler ()
		{
			if (cb_setTravelMode_Z == null)
				cb_setTravelMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTravelMode_Z);
			return cb_setTravelMode_Z;
		}

		static void n_SetTravelMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the managed peer without taking ownership of the borrowed Java reference.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass override receives the same flag that Java passed.
			__this.SetTravelMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setTravelMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTravelMode", "(Z)V", "GetSetTravelMode_ZHandler")]
		public unsafe virtual void SetTravelMode (bool p0)
		{
			const string __id = "setTravelMode.(Z)V";
			// One primitive boolean argument, so nothing needs releasing after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setUniversalFilter. Its single string arrives in the delegate as a raw
		/// reference.
		/// </summary>
		static Delegate GetSetUniversalFilter_Ljava_lang_String_Handler ()
		{
			if (cb_setUniversalFilter_Ljava_lang_String_ == null)
				cb_setUniversalFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniversalFilter_Ljava_lang_String_);
			return cb_setUniversalFilter_Ljava_lang_String_;
		}

		static void n_SetUniversalFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The filter text is copied into a managed string before dispatch, and the JNI
			// reference stays owned by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniversalFilter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setUniversalFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUniversalFilter", "(Ljava/lang/String;)V", "GetSetUniversalFilter_Ljava_lang_String_Handler")]
		public unsafe virtual void SetUniversalFilter (string p0)
		{
			const string __id = "setUniversalFilter.(Ljava/lang/String;)V";
			// The managed filter string becomes a new local reference that only this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the reference on both success and failure, so repeated filter updates
				// do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for showBaseIndoorMap; the delegate uses the same shape as setTravelMode, a
		/// single bool.
		/// </summary>
		static Delegate GetShowBaseIndoorMap_ZHandler ()
		{
			if (cb_showBaseIndoorMap_Z == null)
				cb_showBaseIndoorMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowBaseIndoorMap_Z);
			return cb_showBaseIndoorMap_Z;
		}

		static void n_ShowBaseIndoorMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Borrows the Java reference to find this controller's managed peer.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBaseIndoorMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='showBaseIndoorMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showBaseIndoorMap", "(Z)V", "GetShowBaseIndoorMap_ZHandler")]
		public unsafe virtual void ShowBaseIndoorMap (bool p0)
		{
			const string __id = "showBaseIndoorMap.(Z)V";
			// Only a primitive is passed, so there is no try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for showStreetPOIMarker, created once and cached for later registrations.
		/// </summary>
		static Delegate GetShowStreetPOIMarker_ZHandler ()
		{
			if (cb_showStreetPOIMarker_Z == null)
				cb_showStreetPOIMarker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowStreetPOIMarker_Z);
			return cb_showStreetPOIMarker_Z;
		}

		static void n_ShowStreetPOIMarker_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Same bridge as n_ShowBaseIndoorMap_Z: borrow the peer, then call the managed virtual
			// method.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowStreetPOIMarker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='showStreetPOIMarker' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showStreetPOIMarker", "(Z)V", "GetShowStreetPOIMarker_ZHandler")]
		public unsafe virtual void ShowStreetPOIMarker (bool p0)
		{
			const string __id = "showStreetPOIMarker.(Z)V";
			// The flag goes through unchanged as the only JNI argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for showUniversalLayer. Its only argument is an Android Bundle, so the
		/// delegate receives it as a raw reference.
		/// </summary>
		static Delegate GetShowUniversalLayer_Landroid_os_Bundle_Handler ()
		{
			if (cb_showUniversalLayer_Landroid_os_Bundle_ == null)
				cb_showUniversalLayer_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowUniversalLayer_Landroid_os_Bundle_);
			return cb_showUniversalLayer_Landroid_os_Bundle_;
		}

		static void n_ShowUniversalLayer_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle reference in its managed peer, or reuses an existing one, without
			// taking ownership. A null reference gives a null Bundle.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowUniversalLayer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='showUniversalLayer' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("showUniversalLayer", "(Landroid/os/Bundle;)V", "GetShowUniversalLayer_Landroid_os_Bundle_Handler")]
		public unsafe virtual void ShowUniversalLayer (global::Android.OS.Bundle p0)
		{
			const string __id = "showUniversalLayer.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is sent as a Java null. Otherwise the Bundle's own handle is passed,
			// so nothing has to be deleted afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for startIndoorAnimation, whose delegate takes only the environment and the
		/// object.
		/// </summary>
		static Delegate GetStartIndoorAnimationHandler ()
		{
			if (cb_startIndoorAnimation == null)
				cb_startIndoorAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartIndoorAnimation);
			return cb_startIndoorAnimation;
		}

		static void n_StartIndoorAnimation (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments need converting; only the controller peer is resolved.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartIndoorAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='startIndoorAnimation' and count(parameter)=0]"
		[Register ("startIndoorAnimation", "()V", "GetStartIndoorAnimationHandler")]
		public unsafe virtual void StartIndoorAnimation ()
		{
			const string __id = "startIndoorAnimation.()V";
			// With no parameters the argument pointer is null, which matches the empty ()V
			// signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector uses Func rather than Action because the Java method returns a boolean
		/// that has to flow back to the Java caller.
		/// </summary>
		static Delegate GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_);
			return cb_switchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings in parameter order before the managed
			// method runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes the native return value, so a C# override decides what
			// the Java caller sees.
			bool __ret = __this.SwitchBaseIndoorMapFloor (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='switchBaseIndoorMapFloor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("switchBaseIndoorMapFloor", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual bool SwitchBaseIndoorMapFloor (string p0, string p1)
		{
			// The trailing Z in the signature pairs with the boolean-returning invoke below. The
			// signature has to match the Java declaration exactly, or the method lookup fails when
			// the call is made.
			const string __id = "switchBaseIndoorMapFloor.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each string gets its own local reference, and both are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The result is read before the finally block runs, so releasing the two
				// references cannot change the value returned.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				// Both deletions run whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for unInit, cached like the others so it is wrapped only once.
		/// </summary>
		static Delegate GetUnInitHandler ()
		{
			if (cb_unInit == null)
				cb_unInit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnInit);
			return cb_unInit;
		}

		static void n_UnInit (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java reference to reach the managed peer before calling the virtual
			// UnInit.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnInit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='unInit' and count(parameter)=0]"
		[Register ("unInit", "()V", "GetUnInitHandler")]
		public unsafe virtual void UnInit ()
		{
			const string __id = "unInit.()V";
			// A call with no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for unInitForMultiTextureView.
		/// </summary>
		static Delegate GetUnInitForMultiTextureViewHandler ()
		{
			if (cb_unInitForMultiTextureView == null)
				cb_unInitForMultiTextureView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnInitForMultiTextureView);
			return cb_unInitForMultiTextureView;
		}

		static void n_UnInitForMultiTextureView (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer so a subclass override of UnInitForMultiTextureView is the
			// one that runs.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnInitForMultiTextureView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='unInitForMultiTextureView' and count(parameter)=0]"
		[Register ("unInitForMultiTextureView", "()V", "GetUnInitForMultiTextureViewHandler")]
		public unsafe virtual void UnInitForMultiTextureView ()
		{
			const string __id = "unInitForMultiTextureView.()V";
			// Same no-argument dispatch as UnInit but with its own method id, so the two Java
			// methods stay distinct.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for updateDrawFPS.
		/// </summary>
		static Delegate GetUpdateDrawFPSHandler ()
		{
			if (cb_updateDrawFPS == null)
				cb_updateDrawFPS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateDrawFPS);
			return cb_updateDrawFPS;
		}

		static void n_UpdateDrawFPS (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDrawFPS ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='updateDrawFPS' and count(parameter)=0]"
		[Register ("updateDrawFPS", "()V", "GetUpdateDrawFPSHandler")]
		public unsafe virtual void UpdateDrawFPS ()
		{
			const string __id = "updateDrawFPS.()V";
			// No arguments and no return value; any Java exception comes back as a managed
			// exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for updateOneOverlayItem, whose Bundle argument arrives as a raw reference.
		/// </summary>
		static Delegate GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler ()
		{
			if (cb_updateOneOverlayItem_Landroid_os_Bundle_ == null)
				cb_updateOneOverlayItem_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateOneOverlayItem_Landroid_os_Bundle_);
			return cb_updateOneOverlayItem_Landroid_os_Bundle_;
		}

		static void n_UpdateOneOverlayItem_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Bundle reference to its managed peer, or to null, before the override
			// sees it.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateOneOverlayItem (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='updateOneOverlayItem' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("updateOneOverlayItem", "(Landroid/os/Bundle;)V", "GetUpdateOneOverlayItem_Landroid_os_Bundle_Handler")]
		public unsafe virtual void UpdateOneOverlayItem (global::Android.OS.Bundle p0)
		{
			const string __id = "updateOneOverlayItem.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null item is passed as a Java null. Otherwise the Bundle's existing handle is
			// used, with no extra reference to release.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// enterIndoorMapMode
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.EnterIndoorMapModeEventArgs> EnterIndoorMapMode {
			// On the first subscription the helper finds no live implementor behind the weak
			// reference. It creates one with __CreateIEngineMsgListenerImplementor, registers it
			// through SetEngineMsgListener, and then attaches the handler. Later subscriptions to
			// this event or the other three engine events only attach to that same implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						__CreateIEngineMsgListenerImplementor,
						SetEngineMsgListener,
						(__h) => __h.OnEnterIndoorMapModeHandler += value);
			}
			// Detaches the handler. Once __IsEmpty reports no handlers left on any of the four
			// engine events, the listener is unregistered by passing null to SetEngineMsgListener.
			// For example, with EnterIndoorMapMode and LongLinkConnect both subscribed, removing
			// only the first leaves the listener installed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor.__IsEmpty,
						(__v) => SetEngineMsgListener (null),
						(__h) => __h.OnEnterIndoorMapModeHandler -= value);
			}
		}

		/// <java-name>
		/// exitIndoorMapMode
		/// </java-name>
		public event EventHandler ExitIndoorMapMode {
			// Shares weak_implementor_SetEngineMsgListener with EnterIndoorMapMode and the
			// long-link events, so subscribing here may reuse a listener that another event
			// already installed.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						__CreateIEngineMsgListenerImplementor,
						SetEngineMsgListener,
						(__h) => __h.OnExitIndoorMapModeHandler += value);
			}
			// The listener is unregistered only when this was the last handler across all four
			// engine events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor.__IsEmpty,
						(__v) => SetEngineMsgListener (null),
						(__h) => __h.OnExitIndoorMapModeHandler -= value);
			}
		}

		/// <java-name>
		/// longLinkConnect
		/// </java-name>
		public event EventHandler LongLinkConnect {
			// If the earlier implementor has been collected, the weak reference is empty and a
			// fresh implementor is created and registered.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						__CreateIEngineMsgListenerImplementor,
						SetEngineMsgListener,
						(__h) => __h.OnLongLinkConnectHandler += value);
			}
			// Removing a handler that was never added leaves the other engine events untouched.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor.__IsEmpty,
						(__v) => SetEngineMsgListener (null),
						(__h) => __h.OnLongLinkConnectHandler -= value);
			}
		}

		/// <java-name>
		/// longLinkDisConnect
		/// </java-name>
		public event EventHandler LongLinkDisConnect {
			// Attaches to the same engine listener implementor as the connect event.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						__CreateIEngineMsgListenerImplementor,
						SetEngineMsgListener,
						(__h) => __h.OnLongLinkDisConnectHandler += value);
			}
			// Follows the same rule as the other engine events: SetEngineMsgListener(null) runs
			// only when the implementor has no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener, global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor>(
						ref weak_implementor_SetEngineMsgListener,
						global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor.__IsEmpty,
						(__v) => SetEngineMsgListener (null),
						(__h) => __h.OnLongLinkDisConnectHandler -= value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setEngineMsgListener, so a managed override of SetEngineMsgListener can be
		/// reached from Java.
		/// </summary>
		static Delegate GetSetEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_Handler ()
		{
			if (cb_setEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_ == null)
				cb_setEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_);
			return cb_setEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_;
		}

		static void n_SetEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is resolved as the managed interface, giving either its
			// existing managed peer or a wrapper around the Java object.
			global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEngineMsgListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='setEngineMsgListener' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.EngineMsgListener']]"
		[Register ("setEngineMsgListener", "(Lcom/baidu/platform/comapi/map/EngineMsgListener;)V", "GetSetEngineMsgListener_Lcom_baidu_platform_comapi_map_EngineMsgListener_Handler")]
		public virtual unsafe void SetEngineMsgListener (global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListener p0)
		{
			const string __id = "setEngineMsgListener.(Lcom/baidu/platform/comapi/map/EngineMsgListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener, as the event remove paths pass, is sent to Java as a null
			// reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Factory handed to EventHelper, so an implementor is only built when the first
		/// engine-event handler is added; it is given this controller.
		/// </summary>
		private global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor __CreateIEngineMsgListenerImplementor ()
		{
			return new global::Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerImplementor (this);
		}

		/// <java-name>
		/// onCaptureMap
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.CaptureMapEventArgs> CaptureMap {
			// The capture listener is installed through the CaptureMapListener property rather
			// than a method. CaptureMap is the only event on this implementor, so its first
			// handler sets the property.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener, global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerImplementor>(
						ref weak_implementor___SetCaptureMapListener,
						__CreateICaptureMapListenerImplementor,
						(__v) => CaptureMapListener = __v,
						(__h) => __h.Handler += value);
			}
			// Removing the last CaptureMap handler sets CaptureMapListener back to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListener, global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerImplementor>(
						ref weak_implementor___SetCaptureMapListener,
						global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerImplementor.__IsEmpty,
						(__v) => CaptureMapListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the capture implementor on demand, bound to this controller.
		/// </summary>
		private global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerImplementor __CreateICaptureMapListenerImplementor ()
		{
			return new global::Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerImplementor (this);
		}

		/// <java-name>
		/// onMapRenderModeChange
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.MapRenderModeChangeEventArgs> MapRenderModeChange {
			// MapRenderModeChange and RequestRender share one implementor and the
			// MapRenderModeChangeListener property, so the listener stays set while either event
			// has a handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener, global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor>(
						ref weak_implementor___SetMapRenderModeChangeListener,
						__CreateIMapRenderModeChangeListenerImplementor,
						(__v) => MapRenderModeChangeListener = __v,
						(__h) => __h.OnMapRenderModeChangeHandler += value);
			}
			// The property is cleared only when neither render event has a handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener, global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor>(
						ref weak_implementor___SetMapRenderModeChangeListener,
						global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor.__IsEmpty,
						(__v) => MapRenderModeChangeListener = null,
						(__h) => __h.OnMapRenderModeChangeHandler -= value);
			}
		}

		/// <java-name>
		/// onRequestRender
		/// </java-name>
		public event EventHandler RequestRender {
			// Reuses the render-mode implementor if MapRenderModeChange already created it;
			// otherwise this subscription creates and installs it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener, global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor>(
						ref weak_implementor___SetMapRenderModeChangeListener,
						__CreateIMapRenderModeChangeListenerImplementor,
						(__v) => MapRenderModeChangeListener = __v,
						(__h) => __h.OnRequestRenderHandler += value);
			}
			// Removing RequestRender alone keeps the listener while MapRenderModeChange still has
			// handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListener, global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor>(
						ref weak_implementor___SetMapRenderModeChangeListener,
						global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor.__IsEmpty,
						(__v) => MapRenderModeChangeListener = null,
						(__h) => __h.OnRequestRenderHandler -= value);
			}
		}

		/// <summary>
		/// Shared factory for both render events, bound to this controller.
		/// </summary>
		private global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor __CreateIMapRenderModeChangeListenerImplementor ()
		{
			return new global::Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerImplementor (this);
		}

		/// <java-name>
		/// onClickPolymericMapObj
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickPolymericMapObjEventArgs> ClickPolymericMapObj {
			// The three click events share weak_implementor___SetMapViewListener and the
			// MapViewListener property. The first subscription among them installs the listener,
			// and later ones attach to it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickPolymericMapObjHandler += value);
			}
			// MapViewListener is cleared only when none of the three click events has a handler
			// left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickPolymericMapObjHandler -= value);
			}
		}

		/// <java-name>
		/// onClickSdkMapObj
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickSdkMapObjEventArgs> ClickSdkMapObj {
			// Attaches to the shared map-view implementor, creating and installing it if no live
			// one exists.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickSdkMapObjHandler += value);
			}
			// Detaching this handler clears the listener only if the polymeric and street-arrow
			// events are also empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickSdkMapObjHandler -= value);
			}
		}

		/// <java-name>
		/// onClickStreetArrow
		/// </java-name>
		public event EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickStreetArrowEventArgs> ClickStreetArrow {
			// Subscribing to street-arrow clicks reuses the map-view implementor used by the other
			// two click events.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickStreetArrowHandler += value);
			}
			// The last handler removed across the three click events sets MapViewListener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener, global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickStreetArrowHandler -= value);
			}
		}

	}
}
