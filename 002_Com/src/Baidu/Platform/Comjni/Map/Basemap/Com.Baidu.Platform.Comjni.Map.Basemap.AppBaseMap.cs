/*
 * Lets managed code call methods of a Java map-engine object, and lets Java calls reach managed
 * overrides of those methods. Each public virtual method packs its arguments into a JNI argument
 * array on the stack. It then invokes the Java method through _members, using a key made of the
 * method name and its JNI signature. String and array arguments become JNI local references that
 * are released afterward. In the other direction, each static n_ method receives a Java call: it
 * resolves the managed peer of the Java object, converts the raw arguments, and calls the matching
 * virtual method. The Get...Handler methods build those n_ delegates on first request, keep them
 * in static cb_ fields, and are named by the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Baidu.Platform.Comjni.Map.Basemap {
	public partial class AppBaseMap : global::Java.Lang.Object {

		/// <summary>
		/// Java-to-managed entry for initCustomStyle. DoNotTransfer leaves ownership of the object
		/// handle and both string handles with the Java caller, so nothing here deletes them. The
		/// strings are read into managed strings before the virtual call, and the bool result goes
		/// back to Java unchanged.
		/// </summary>
		static bool n_InitCustomStyle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer of the calling Java object, so the virtual call below
			// reaches a managed override of InitCustomStyle if the peer's type has one.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitCustomStyle (p0, p1);
			return __ret;
		}

		/// <summary>
		/// The descriptor (Ljava/lang/String;Ljava/lang/String;)Z means two String parameters and a
		/// boolean result. The same text is repeated in the invoke key below, and the two must stay
		/// identical.
		/// </summary>
		[Register ("initCustomStyle", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInitCustomStyle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitCustomStyle (string p0, string p1)
		{
			// NewString gives each string a JNI local reference. Both are deleted in the finally
			// block, so repeated calls from one thread do not keep adding to its local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two-slot array lives only in this stack frame, and its slots must follow the
				// parameter order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key is the Java method name, a dot, then the JNI signature, so it must
				// change together with the Register attribute.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initCustomStyle.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				// The deletes run whether the call returns or throws. The result has already been
				// read, so nothing uses the references afterward.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Creates the delegate for n_InitWithOptions only while the cached field is null and
		/// returns the cached one after that. JNINativeWrapper wraps the target so a managed
		/// exception is dealt with before control goes back to Java.
		/// </summary>
		static Delegate GetInitWithOptions_Landroid_os_Bundle_ZHandler ()
		{
			if (cb_initWithOptions_Landroid_os_Bundle_Z == null)
				cb_initWithOptions_Landroid_os_Bundle_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_InitWithOptions_Landroid_os_Bundle_Z);
			return cb_initWithOptions_Landroid_os_Bundle_Z;
		}

		/// <summary>
		/// The Bundle arrives as a raw handle and is wrapped without taking ownership. The Java
		/// boolean arrives already converted to a C# bool.
		/// </summary>
		static bool n_InitWithOptions_Landroid_os_Bundle_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitWithOptions (p0, p1);
			return __ret;
		}

		[Register ("initWithOptions", "(Landroid/os/Bundle;Z)Z", "GetInitWithOptions_Landroid_os_Bundle_ZHandler")]
		public virtual unsafe bool InitWithOptions (global::Android.OS.Bundle p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Bundle is sent as a zero handle, which JNI delivers to Java as null.
			// Otherwise the peer's own handle is passed as is, so no reference is created and none
			// needs releasing, which is why there is no try/finally here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initWithOptions.(Landroid/os/Bundle;Z)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// The delegate type lists the JNI environment, the Java object, a long, an int, and a bool
		/// result. This matches n_MoveLayerBelowTo parameter for parameter.
		/// </summary>
		static Delegate GetMoveLayerBelowTo_JIHandler ()
		{
			if (cb_moveLayerBelowTo_JI == null)
				cb_moveLayerBelowTo_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, bool>) n_MoveLayerBelowTo_JI);
			return cb_moveLayerBelowTo_JI;
		}

		static bool n_MoveLayerBelowTo_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveLayerBelowTo (p0, p1);
		}

		/// <summary>
		/// (JI)Z decodes as a Java long (J) and int (I) in and a boolean out. Primitive JNI types
		/// map directly onto C# long and int.
		/// </summary>
		[Register ("moveLayerBelowTo", "(JI)Z", "GetMoveLayerBelowTo_JIHandler")]
		public virtual unsafe bool MoveLayerBelowTo (long p0, int p1)
		{
			// Both slots hold plain values with no JNI references behind them, so unlike the
			// string methods nothing must be freed after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("moveLayerBelowTo.(JI)Z", this, __args);
			return __ret;
		}

		static Delegate GetPerformAction_Ljava_lang_String_Handler ()
		{
			if (cb_performAction_Ljava_lang_String_ == null)
				cb_performAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PerformAction_Ljava_lang_String_);
			return cb_performAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives one Java string handle, reads it into a managed string without taking
		/// ownership, and returns the override's bool result to Java.
		/// </summary>
		static bool n_PerformAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformAction (p0);
			return __ret;
		}

		[Register ("performAction", "(Ljava/lang/String;)Z", "GetPerformAction_Ljava_lang_String_Handler")]
		public virtual unsafe bool PerformAction (string p0)
		{
			// The local reference made here is deleted in the finally block, even if the Java
			// method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("performAction.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// An Action is used because recycleMemory returns void (V in its signature), so the
		/// handler has no result to pass back.
		/// </summary>
		static Delegate GetRecycleMemory_IHandler ()
		{
			if (cb_recycleMemory_I == null)
				cb_recycleMemory_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RecycleMemory_I);
			return cb_recycleMemory_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the virtual method, which in turn invokes the Java method
		/// unless a managed subclass overrides it.
		/// </summary>
		static void n_RecycleMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecycleMemory (p0);
		}

		[Register ("recycleMemory", "(I)V", "GetRecycleMemory_IHandler")]
		public virtual unsafe void RecycleMemory (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualVoidMethod matches the V at the end of the signature; a void call has
			// no value to return.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recycleMemory.(I)V", this, __args);
		}

		static Delegate GetReleaseFromOfflineMapHandler ()
		{
			if (cb_releaseFromOfflineMap == null)
				cb_releaseFromOfflineMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReleaseFromOfflineMap);
			return cb_releaseFromOfflineMap;
		}

		/// <summary>
		/// A method with no parameters receives only the JNI environment and the Java object
		/// handle.
		/// </summary>
		static bool n_ReleaseFromOfflineMap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReleaseFromOfflineMap ();
		}

		[Register ("releaseFromOfflineMap", "()Z", "GetReleaseFromOfflineMapHandler")]
		public virtual unsafe bool ReleaseFromOfflineMap ()
		{
			// With no arguments, null stands in for the argument array.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("releaseFromOfflineMap.()Z", this, null);
			return __ret;
		}

		static Delegate GetRemoveOneOverlayItem_Landroid_os_Bundle_Handler ()
		{
			if (cb_removeOneOverlayItem_Landroid_os_Bundle_ == null)
				cb_removeOneOverlayItem_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOneOverlayItem_Landroid_os_Bundle_);
			return cb_removeOneOverlayItem_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle handle without taking ownership, so the Java caller keeps
		/// responsibility for that reference.
		/// </summary>
		static void n_RemoveOneOverlayItem_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOneOverlayItem (p0);
		}

		[Register ("removeOneOverlayItem", "(Landroid/os/Bundle;)V", "GetRemoveOneOverlayItem_Landroid_os_Bundle_Handler")]
		public virtual unsafe void RemoveOneOverlayItem (global::Android.OS.Bundle p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle becomes a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeOneOverlayItem.(Landroid/os/Bundle;)V", this, __args);
		}

		static Delegate GetRemoveOverlayItems_arrayLandroid_os_Bundle_Handler ()
		{
			if (cb_removeOverlayItems_arrayLandroid_os_Bundle_ == null)
				cb_removeOverlayItems_arrayLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOverlayItems_arrayLandroid_os_Bundle_);
			return cb_removeOverlayItems_arrayLandroid_os_Bundle_;
		}

		/// <summary>
		/// GetArray copies the Java Bundle array into a new managed array. After the override runs,
		/// CopyArray writes the managed elements back into the Java array, so element changes made
		/// by the override reach the Java caller. The copy-back is skipped when the array is null.
		/// </summary>
		static void n_RemoveOverlayItems_arrayLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (global::Android.OS.Bundle[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.Bundle));
			__this.RemoveOverlayItems (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("removeOverlayItems", "([Landroid/os/Bundle;)V", "GetRemoveOverlayItems_arrayLandroid_os_Bundle_Handler")]
		public virtual unsafe void RemoveOverlayItems (global::Android.OS.Bundle[] p0)
		{
			// NewArray builds a Java array from the managed Bundles and returns a local reference
			// to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeOverlayItems.([Landroid/os/Bundle;)V", this, __args);
			} finally {
				// When p0 is non-null, the Java array is copied back into p0, so element changes
				// made on the Java side reach the managed caller, and then the local reference is
				// deleted. When p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// This method is static and its connector string is empty, so there is no n_ handler and
		/// Java cannot route a call to managed code. The call goes through StaticMethods and
		/// carries no object reference.
		/// </summary>
		[Register ("renderClearShaderCache", "(Ljava/lang/String;)V", "")]
		public static unsafe void RenderClearShaderCache (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("renderClearShaderCache.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the parameterless, void renderDone callback.
		/// </summary>
		static Delegate GetRenderDoneHandler ()
		{
			if (cb_renderDone == null)
				cb_renderDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RenderDone);
			return cb_renderDone;
		}

		static void n_RenderDone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderDone ();
		}

		[Register ("renderDone", "()V", "GetRenderDoneHandler")]
		public virtual unsafe void RenderDone ()
		{
			// No parameters and a void result, so there is no argument array and nothing is
			// returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("renderDone.()V", this, null);
		}

		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int, int, IntPtr, int&gt; mirrors
		/// (IILandroid/view/Surface;I)V: the environment, the Java object, two ints, a Surface
		/// handle, and one more int, with no result.
		/// </summary>
		static Delegate GetRenderInit_IILandroid_view_Surface_IHandler ()
		{
			if (cb_renderInit_IILandroid_view_Surface_I == null)
				cb_renderInit_IILandroid_view_Surface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_RenderInit_IILandroid_view_Surface_I);
			return cb_renderInit_IILandroid_view_Surface_I;
		}

		static void n_RenderInit_IILandroid_view_Surface_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Surface handle is wrapped without taking ownership before the four values are
			// passed on in their original order.
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderInit (p0, p1, p2, p3);
		}

		[Register ("renderInit", "(IILandroid/view/Surface;I)V", "GetRenderInit_IILandroid_view_Surface_IHandler")]
		public virtual unsafe void RenderInit (int p0, int p1, global::Android.Views.Surface p2, int p3)
		{
			// Four slots in signature order. Slot 2 holds the Surface handle, or zero when the
			// Surface is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("renderInit.(IILandroid/view/Surface;I)V", this, __args);
		}

		static Delegate GetRenderRenderHandler ()
		{
			if (cb_renderRender == null)
				cb_renderRender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RenderRender);
			return cb_renderRender;
		}

		/// <summary>
		/// The int from the override goes straight back to Java as the jint result.
		/// </summary>
		static int n_RenderRender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RenderRender ();
		}

		[Register ("renderRender", "()I", "GetRenderRenderHandler")]
		public virtual unsafe int RenderRender ()
		{
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("renderRender.()I", this, null);
			return __ret;
		}

		/// <summary>
		/// renderResize and resize both have the signature (II)V. Their keys differ only by name,
		/// so each still reaches its own Java method.
		/// </summary>
		static Delegate GetRenderResize_IIHandler ()
		{
			if (cb_renderResize_II == null)
				cb_renderResize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RenderResize_II);
			return cb_renderResize_II;
		}

		static void n_RenderResize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderResize (p0, p1);
		}

		[Register ("renderResize", "(II)V", "GetRenderResize_IIHandler")]
		public virtual unsafe void RenderResize (int p0, int p1)
		{
			// The two ints are placed in the same order as the managed parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("renderResize.(II)V", this, __args);
		}

		/// <summary>
		/// Caches the handler for resize, which has the same shape as renderResize but its own
		/// cached field and callback.
		/// </summary>
		static Delegate GetResize_IIHandler ()
		{
			if (cb_resize_II == null)
				cb_resize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Resize_II);
			return cb_resize_II;
		}

		static void n_Resize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resize (p0, p1);
		}

		[Register ("resize", "(II)V", "GetResize_IIHandler")]
		public virtual unsafe void Resize (int p0, int p1)
		{
			// Both ints are copied into the argument slots unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resize.(II)V", this, __args);
		}

		/// <summary>
		/// The Boolean parameter crosses JNI as a C# bool in the delegate type.
		/// </summary>
		static Delegate GetSetCustomStyleEnable_ZHandler ()
		{
			if (cb_setCustomStyleEnable_Z == null)
				cb_setCustomStyleEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCustomStyleEnable_Z);
			return cb_setCustomStyleEnable_Z;
		}

		static void n_SetCustomStyleEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomStyleEnable (p0);
		}

		[Register ("setCustomStyleEnable", "(Z)V", "GetSetCustomStyleEnable_ZHandler")]
		public virtual unsafe void SetCustomStyleEnable (bool p0)
		{
			// The bool is stored as a JNI boolean value in the only slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCustomStyleEnable.(Z)V", this, __args);
		}

		/// <summary>
		/// The delegate returns bool because setMapStatusLimitsLevel is declared (II)Z.
		/// </summary>
		static Delegate GetSetMapStatusLimitsLevel_IIHandler ()
		{
			if (cb_setMapStatusLimitsLevel_II == null)
				cb_setMapStatusLimitsLevel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SetMapStatusLimitsLevel_II);
			return cb_setMapStatusLimitsLevel_II;
		}

		static bool n_SetMapStatusLimitsLevel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetMapStatusLimitsLevel (p0, p1);
		}

		[Register ("setMapStatusLimitsLevel", "(II)Z", "GetSetMapStatusLimitsLevel_IIHandler")]
		public virtual unsafe bool SetMapStatusLimitsLevel (int p0, int p1)
		{
			// Two int slots; the boolean result from Java is returned as is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapStatusLimitsLevel.(II)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// The delegate type takes an int followed by a Bundle handle, in the order of the
		/// descriptor (ILandroid/os/Bundle;)Z.
		/// </summary>
		static Delegate GetSetMapTheme_ILandroid_os_Bundle_Handler ()
		{
			if (cb_setMapTheme_ILandroid_os_Bundle_ == null)
				cb_setMapTheme_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetMapTheme_ILandroid_os_Bundle_);
			return cb_setMapTheme_ILandroid_os_Bundle_;
		}

		static bool n_SetMapTheme_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the Bundle needs wrapping; the int comes through as a value.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetMapTheme (p0, p1);
			return __ret;
		}

		[Register ("setMapTheme", "(ILandroid/os/Bundle;)Z", "GetSetMapTheme_ILandroid_os_Bundle_Handler")]
		public virtual unsafe bool SetMapTheme (int p0, global::Android.OS.Bundle p1)
		{
			// Slot 1 holds the Bundle's handle, or zero for null, and no reference is created that
			// would need releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapTheme.(ILandroid/os/Bundle;)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// Handler for a two-int, one-Bundle method that returns boolean.
		/// </summary>
		static Delegate GetSetMapThemeScene_IILandroid_os_Bundle_Handler ()
		{
			if (cb_setMapThemeScene_IILandroid_os_Bundle_ == null)
				cb_setMapThemeScene_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_SetMapThemeScene_IILandroid_os_Bundle_);
			return cb_setMapThemeScene_IILandroid_os_Bundle_;
		}

		static bool n_SetMapThemeScene_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetMapThemeScene (p0, p1, p2);
			return __ret;
		}

		[Register ("setMapThemeScene", "(IILandroid/os/Bundle;)Z", "GetSetMapThemeScene_IILandroid_os_Bundle_Handler")]
		public virtual unsafe bool SetMapThemeScene (int p0, int p1, global::Android.OS.Bundle p2)
		{
			// Three slots: both ints first, then the Bundle handle, or zero when the Bundle is
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapThemeScene.(IILandroid/os/Bundle;)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// Void handler taking a single Bundle handle.
		/// </summary>
		static Delegate GetSetMaxAndMinZoomLevel_Landroid_os_Bundle_Handler ()
		{
			if (cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_ == null)
				cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxAndMinZoomLevel_Landroid_os_Bundle_);
			return cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_;
		}

		static void n_SetMaxAndMinZoomLevel_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxAndMinZoomLevel (p0);
		}

		[Register ("setMaxAndMinZoomLevel", "(Landroid/os/Bundle;)V", "GetSetMaxAndMinZoomLevel_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetMaxAndMinZoomLevel (global::Android.OS.Bundle p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is passed as a zero handle instead of being rejected on the managed
			// side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxAndMinZoomLevel.(Landroid/os/Bundle;)V", this, __args);
		}

		/// <summary>
		/// Handler for a void method taking one int.
		/// </summary>
		static Delegate GetSetRecommendPOIScene_IHandler ()
		{
			if (cb_setRecommendPOIScene_I == null)
				cb_setRecommendPOIScene_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecommendPOIScene_I);
			return cb_setRecommendPOIScene_I;
		}

		static void n_SetRecommendPOIScene_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRecommendPOIScene (p0);
		}

		[Register ("setRecommendPOIScene", "(I)V", "GetSetRecommendPOIScene_IHandler")]
		public virtual unsafe void SetRecommendPOIScene (int p0)
		{
			// One int slot and no reference to clean up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecommendPOIScene.(I)V", this, __args);
		}

		/// <summary>
		/// setTestSwitch is declared (Z)Z, taking a boolean and returning one, so the delegate type
		/// is Func&lt;IntPtr, IntPtr, bool, bool&gt;.
		/// </summary>
		static Delegate GetSetTestSwitch_ZHandler ()
		{
			if (cb_setTestSwitch_Z == null)
				cb_setTestSwitch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetTestSwitch_Z);
			return cb_setTestSwitch_Z;
		}

		static bool n_SetTestSwitch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetTestSwitch (p0);
		}

		[Register ("setTestSwitch", "(Z)Z", "GetSetTestSwitch_ZHandler")]
		public virtual unsafe bool SetTestSwitch (bool p0)
		{
			// Sends the bool and returns Java's boolean result directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setTestSwitch.(Z)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// Void handler whose single argument is a Java string handle.
		/// </summary>
		static Delegate GetSetTrafficUGCData_Ljava_lang_String_Handler ()
		{
			if (cb_setTrafficUGCData_Ljava_lang_String_ == null)
				cb_setTrafficUGCData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrafficUGCData_Ljava_lang_String_);
			return cb_setTrafficUGCData_Ljava_lang_String_;
		}

		/// <summary>
		/// The string handle is read into a managed string without taking ownership, and the void
		/// virtual method is called with it.
		/// </summary>
		static void n_SetTrafficUGCData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTrafficUGCData (p0);
		}
	}
}
