/*
 * Exposes methods of a Java map object to managed code and lets managed subclasses override them.
 * Each instance method comes in a set of three. A public virtual wrapper packs its arguments into
 * a stack array and calls the Java method through _members. A static n_ callback is what the JVM
 * invokes when Java code calls that method on an object backed by a managed subclass, and it
 * forwards to the virtual override. A Get...Handler builds that callback's delegate once and
 * caches it in a static field. Strings and arrays are turned into fresh JNI local references that
 * the wrapper frees after the call, while Bundle and Surface arguments reuse the handle their peer
 * already holds.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
	public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent {

		/// <summary>
		/// JVM entry point for removeOneOverlayItem on a managed-backed object. It resolves the
		/// managed peer and the Bundle from raw JNI handles, then dispatches to the virtual
		/// override so managed subclasses see the call.
		/// </summary>
		static void n_RemoveOneOverlayItem_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming reference owned by the JVM, which releases it when
			// the native call returns, so this code must not delete it.
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields a null Bundle, so an override receives null exactly when Java
			// passed null.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOneOverlayItem (p0);
		}

		/// <summary>
		/// The three Register values are the Java method name, its JNI signature (one Bundle
		/// argument, void return) and the name of the static method that supplies the callback
		/// delegate used when this method is overridden.
		/// </summary>
		[Register ("removeOneOverlayItem", "(Landroid/os/Bundle;)V", "GetRemoveOneOverlayItem_Landroid_os_Bundle_Handler")]
		public unsafe virtual void RemoveOneOverlayItem (global::Android.OS.Bundle p0)
		{
			// The id joins the method name to its JNI signature. _members uses it to find the Java
			// method, so both halves must match the Java declaration exactly or the lookup fails
			// at call time.
			const string __id = "removeOneOverlayItem.(Landroid/os/Bundle;)V";
			// Bundle is already a Java peer, so its existing handle is passed directly and there
			// is no new reference to free. Null maps to a zero handle, which Java sees as null.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
			// The argument block lives on the stack and holds one slot per parameter, in signature
			// order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Virtual invocation means a Java-side override of removeOneOverlayItem runs instead
			// of only the base implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Creates the wrapping delegate only on the first request and stores it in a static field.
		/// Every later registration reuses that one delegate, and it stays reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate GetRemoveOneOverlayItems_arrayLandroid_os_Bundle_Handler ()
		{
			if (cb_removeOneOverlayItems_arrayLandroid_os_Bundle_ == null)
				cb_removeOneOverlayItems_arrayLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOneOverlayItems_arrayLandroid_os_Bundle_);
			return cb_removeOneOverlayItems_arrayLandroid_os_Bundle_;
		}

		/// <summary>
		/// JVM entry point for the array overload. Unlike the single-Bundle version, the argument
		/// arrives as a Java array that must be copied in both directions.
		/// </summary>
		static void n_RemoveOneOverlayItems_arrayLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array, and the override
			// works on this copy rather than on the Java array.
			global::Android.OS.Bundle[] p0 = (global::Android.OS.Bundle[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.Bundle));
			__this.RemoveOneOverlayItems (p0);
			// The copy-back writes any element changes made by the override into the original Java
			// array, so the Java caller sees them. It is skipped when Java passed null, because
			// there is no array to write to.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("removeOneOverlayItems", "([Landroid/os/Bundle;)V", "GetRemoveOneOverlayItems_arrayLandroid_os_Bundle_Handler")]
		public unsafe virtual void RemoveOneOverlayItems (global::Android.OS.Bundle[] p0)
		{
			const string __id = "removeOneOverlayItems.([Landroid/os/Bundle;)V";
			// NewArray allocates a fresh Java array holding the managed elements and returns a
			// local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The finally block runs even when the Java call throws, so the array reference is
			// always handled.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copying back before deletion makes changes the Java method made to the array
					// appear in the caller's managed array. For example, if Java replaces element
					// 0, p0[0] refers to the new Bundle afterwards.
					JNIEnv.CopyArray (native_p0, p0);
					// Only a non-null input produced a Java array, so only then is there a local
					// reference to delete.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the other handler getters. The delegate takes only the environment
		/// and this handles because the Java method has no parameters.
		/// </summary>
		static Delegate GetRemoveStreetAllCustomMarkerHandler ()
		{
			if (cb_removeStreetAllCustomMarker == null)
				cb_removeStreetAllCustomMarker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveStreetAllCustomMarker);
			return cb_removeStreetAllCustomMarker;
		}

		static void n_RemoveStreetAllCustomMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStreetAllCustomMarker ();
		}

		[Register ("removeStreetAllCustomMarker", "()V", "GetRemoveStreetAllCustomMarkerHandler")]
		public unsafe virtual void RemoveStreetAllCustomMarker ()
		{
			const string __id = "removeStreetAllCustomMarker.()V";
			// Passing null as the argument pointer is valid here because the ()V signature takes
			// no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRemoveStreetCustomMaker_Ljava_lang_String_Handler ()
		{
			if (cb_removeStreetCustomMaker_Ljava_lang_String_ == null)
				cb_removeStreetCustomMaker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStreetCustomMaker_Ljava_lang_String_);
			return cb_removeStreetCustomMaker_Ljava_lang_String_;
		}

		/// <summary>
		/// JVM entry point. The Java string is converted into a managed string before the override
		/// runs.
		/// </summary>
		static void n_RemoveStreetCustomMaker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With DoNotTransfer the JVM keeps ownership of the string reference, and a zero
			// handle gives a null string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStreetCustomMaker (p0);
		}

		[Register ("removeStreetCustomMaker", "(Ljava/lang/String;)V", "GetRemoveStreetCustomMaker_Ljava_lang_String_Handler")]
		public unsafe virtual void RemoveStreetCustomMaker (string p0)
		{
			const string __id = "removeStreetCustomMaker.(Ljava/lang/String;)V";
			// NewString creates a new Java string and a local reference owned by this method.
			// Bundle arguments, by contrast, reuse an existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally keeps repeated calls from piling up JNI
				// local references, even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method, so it cannot be overridden. The empty handler name means there is no JVM
		/// callback or n_ method for it.
		/// </summary>
		[Register ("renderClearShaderCache", "(Ljava/lang/String;)V", "")]
		public static unsafe void RenderClearShaderCache (string p0)
		{
			const string __id = "renderClearShaderCache.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static invocation needs no instance; _members resolves the method on the Java
				// class itself.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the renderDone callback delegate, taking only the environment
		/// and this handles.
		/// </summary>
		static Delegate GetRenderDoneHandler ()
		{
			if (cb_renderDone == null)
				cb_renderDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RenderDone);
			return cb_renderDone;
		}

		static void n_RenderDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderDone ();
		}

		/// <summary>
		/// The Obsolete attribute gives managed callers a compiler warning, but the call still goes
		/// through to Java unchanged.
		/// </summary>
		[Register ("renderDone", "()V", "GetRenderDoneHandler")]
		[global::System.Obsolete ("deprecated")]
		public unsafe virtual void RenderDone ()
		{
			const string __id = "renderDone.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRenderInit_IILandroid_view_Surface_IHandler ()
		{
			// The delegate's parameter list follows the JNI signature in order: environment, this,
			// two ints, the Surface handle and a final int, matching (IILandroid/view/Surface;I)V.
			if (cb_renderInit_IILandroid_view_Surface_I == null)
				cb_renderInit_IILandroid_view_Surface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int>) n_RenderInit_IILandroid_view_Surface_I);
			return cb_renderInit_IILandroid_view_Surface_I;
		}

		static void n_RenderInit_IILandroid_view_Surface_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Surface is looked up as a peer without taking ownership of its reference, and a
			// zero handle gives null.
			global::Android.Views.Surface p2 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderInit (p0, p1, p2, p3);
		}

		[Register ("renderInit", "(IILandroid/view/Surface;I)V", "GetRenderInit_IILandroid_view_Surface_IHandler")]
		public unsafe virtual void RenderInit (int p0, int p1, global::Android.Views.Surface p2, int p3)
		{
			const string __id = "renderInit.(IILandroid/view/Surface;I)V";
			// A null Surface becomes a zero handle, which Java receives as null.
			IntPtr native_p2 = p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle;
			// Four slots, filled in signature order. The first two are both ints, so swapping them
			// would still compile but would pass each value to the wrong Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetRenderRenderHandler ()
		{
			if (cb_renderRender == null)
				cb_renderRender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RenderRender);
			return cb_renderRender;
		}

		static int n_RenderRender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RenderRender ();
		}

		[global::System.Obsolete ("deprecated")]
		[Register ("renderRender", "()I", "GetRenderRenderHandler")]
		public unsafe virtual int RenderRender ()
		{
			const string __id = "renderRender.()I";
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetRenderResize_IIHandler ()
		{
			if (cb_renderResize_II == null)
				cb_renderResize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RenderResize_II);
			return cb_renderResize_II;
		}

		static void n_RenderResize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderResize (p0, p1);
		}

		[Register ("renderResize", "(II)V", "GetRenderResize_IIHandler")]
		public unsafe virtual void RenderResize (int p0, int p1)
		{
			const string __id = "renderResize.(II)V";
			// Two slots; p0 then p1, matching the (II)V signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetResetImageResHandler ()
		{
			if (cb_resetImageRes == null)
				cb_resetImageRes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetImageRes);
			return cb_resetImageRes;
		}

		static void n_ResetImageRes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetImageRes ();
		}

		[Register ("resetImageRes", "()V", "GetResetImageResHandler")]
		public unsafe virtual void ResetImageRes ()
		{
			const string __id = "resetImageRes.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetResumeCacheHandler ()
		{
			if (cb_resumeCache == null)
				cb_resumeCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ResumeCache);
			return cb_resumeCache;
		}

		static bool n_ResumeCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResumeCache ();
		}

		[Register ("resumeCache", "()Z", "GetResumeCacheHandler")]
		public unsafe virtual bool ResumeCache ()
		{
			const string __id = "resumeCache.()Z";
			// The Java boolean result is returned as is; its meaning is defined by the Java
			// method.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetSaveCacheHandler ()
		{
			if (cb_saveCache == null)
				cb_saveCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SaveCache);
			return cb_saveCache;
		}

		static bool n_SaveCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SaveCache ();
		}

		[Register ("saveCache", "()Z", "GetSaveCacheHandler")]
		public unsafe virtual bool SaveCache ()
		{
			const string __id = "saveCache.()Z";
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetSaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveScreenToLocal_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// JVM entry point taking two strings. Each is converted separately, and either may be
		/// null.
		/// </summary>
		static void n_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveScreenToLocal (p0, p1);
		}

		[Register ("saveScreenToLocal", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void SaveScreenToLocal (string p0, string p1)
		{
			const string __id = "saveScreenToLocal.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two separate local references are created here, one per string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted after the call, including when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetScrPtToGeoPoint_IIHandler ()
		{
			if (cb_scrPtToGeoPoint_II == null)
				cb_scrPtToGeoPoint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ScrPtToGeoPoint_II);
			return cb_scrPtToGeoPoint_II;
		}

		/// <summary>
		/// Converts the managed string returned by the override into a new Java string and returns
		/// its handle as the method result.
		/// </summary>
		static IntPtr n_ScrPtToGeoPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the Java return value, and the JVM takes it over
			// when the native call returns.
			return JNIEnv.NewString (__this.ScrPtToGeoPoint (p0, p1));
		}

		[Register ("scrPtToGeoPoint", "(II)Ljava/lang/String;", "GetScrPtToGeoPoint_IIHandler")]
		public unsafe virtual string ScrPtToGeoPoint (int p0, int p1)
		{
			const string __id = "scrPtToGeoPoint.(II)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// InvokeVirtualObjectMethod returns a local reference to the Java string.
			// TransferLocalRef lets GetString release that reference after reading it, so nothing
			// is left here to free.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetAllStreetCustomMarkerVisibility_ZHandler ()
		{
			if (cb_setAllStreetCustomMarkerVisibility_Z == null)
				cb_setAllStreetCustomMarkerVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllStreetCustomMarkerVisibility_Z);
			return cb_setAllStreetCustomMarkerVisibility_Z;
		}

		static void n_SetAllStreetCustomMarkerVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllStreetCustomMarkerVisibility (p0);
		}

		[Register ("setAllStreetCustomMarkerVisibility", "(Z)V", "GetSetAllStreetCustomMarkerVisibility_ZHandler")]
		public unsafe virtual void SetAllStreetCustomMarkerVisibility (bool p0)
		{
			const string __id = "setAllStreetCustomMarkerVisibility.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI boolean in the single argument slot.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetCustomStyleEnable_ZHandler ()
		{
			if (cb_setCustomStyleEnable_Z == null)
				cb_setCustomStyleEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCustomStyleEnable_Z);
			return cb_setCustomStyleEnable_Z;
		}

		static void n_SetCustomStyleEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomStyleEnable (p0);
		}

		[Register ("setCustomStyleEnable", "(Z)V", "GetSetCustomStyleEnable_ZHandler")]
		public unsafe virtual void SetCustomStyleEnable (bool p0)
		{
			const string __id = "setCustomStyleEnable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetFocus_JJZLandroid_os_Bundle_Handler ()
		{
			// Parameter types follow (JJZLandroid/os/Bundle;)V: two longs for the J slots, a bool
			// for Z and a handle for the Bundle, in that order.
			if (cb_setFocus_JJZLandroid_os_Bundle_ == null)
				cb_setFocus_JJZLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, IntPtr>) n_SetFocus_JJZLandroid_os_Bundle_);
			return cb_setFocus_JJZLandroid_os_Bundle_;
		}

		static void n_SetFocus_JJZLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, IntPtr native_p3)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle peer for the fourth argument is looked up without taking ownership, and a
			// zero handle gives null.
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetFocus (p0, p1, p2, p3);
		}

		[Register ("setFocus", "(JJZLandroid/os/Bundle;)V", "GetSetFocus_JJZLandroid_os_Bundle_Handler")]
		public unsafe virtual void SetFocus (long p0, long p1, bool p2, global::Android.OS.Bundle p3)
		{
			const string __id = "setFocus.(JJZLandroid/os/Bundle;)V";
			// A null Bundle maps to a zero handle, so Java receives null for the last parameter.
			IntPtr native_p3 = p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle;
			// Four slots in signature order. The two longs keep their full 64-bit width, because
			// JNI J is a 64-bit integer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetItsPreTime_IIIHandler ()
		{
			if (cb_setItsPreTime_III == null)
				cb_setItsPreTime_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_SetItsPreTime_III);
			return cb_setItsPreTime_III;
		}

		static bool n_SetItsPreTime_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetItsPreTime (p0, p1, p2);
		}

		[Register ("setItsPreTime", "(III)Z", "GetSetItsPreTime_IIIHandler")]
		public unsafe virtual bool SetItsPreTime (int p0, int p1, int p2)
		{
			const string __id = "setItsPreTime.(III)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Returns the Java method's boolean result unchanged.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetLayerSceneMode_JIHandler ()
		{
			if (cb_setLayerSceneMode_JI == null)
				cb_setLayerSceneMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, bool>) n_SetLayerSceneMode_JI);
			return cb_setLayerSceneMode_JI;
		}

		static bool n_SetLayerSceneMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetLayerSceneMode (p0, p1);
		}

		[Register ("setLayerSceneMode", "(JI)Z", "GetSetLayerSceneMode_JIHandler")]
		public unsafe virtual bool SetLayerSceneMode (long p0, int p1)
		{
			const string __id = "setLayerSceneMode.(JI)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The long goes first. Each slot keeps its own type, so the order decides which Java
			// parameter receives which value.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetLayersClickable_JZHandler ()
		{
			if (cb_setLayersClickable_JZ == null)
				cb_setLayersClickable_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_SetLayersClickable_JZ);
			return cb_setLayersClickable_JZ;
		}

		static void n_SetLayersClickable_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLayersClickable (p0, p1);
		}

		[Register ("setLayersClickable", "(JZ)V", "GetSetLayersClickable_JZHandler")]
		public unsafe virtual void SetLayersClickable (long p0, bool p1)
		{
			const string __id = "setLayersClickable.(JZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order matters: the long fills the J position and the bool the Z position.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetLocationLayerData_Landroid_os_Bundle_Handler ()
		{
			// Same single-Bundle callback shape as removeOneOverlayItem.
			if (cb_setLocationLayerData_Landroid_os_Bundle_ == null)
				cb_setLocationLayerData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationLayerData_Landroid_os_Bundle_);
			return cb_setLocationLayerData_Landroid_os_Bundle_;
		}

		static void n_SetLocationLayerData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Bundle is not owned by the managed side; a zero handle gives null.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationLayerData (p0);
		}

		[Register ("setLocationLayerData", "(Landroid/os/Bundle;)V", "GetSetLocationLayerData_Landroid_os_Bundle_Handler")]
		public unsafe virtual void SetLocationLayerData (global::Android.OS.Bundle p0)
		{
			const string __id = "setLocationLayerData.(Landroid/os/Bundle;)V";
			// The existing peer handle is passed through, so no reference needs deleting
			// afterwards.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetMapControlMode_IHandler ()
		{
			if (cb_setMapControlMode_I == null)
				cb_setMapControlMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetMapControlMode_I);
			return cb_setMapControlMode_I;
		}

		static int n_SetMapControlMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetMapControlMode (p0);
		}

		[Register ("setMapControlMode", "(I)I", "GetSetMapControlMode_IHandler")]
		public unsafe virtual int SetMapControlMode (int p0)
		{
			const string __id = "setMapControlMode.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int returned by the Java method is passed back to the caller unchanged.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetSetMapStatus_Landroid_os_Bundle_Handler ()
		{
			if (cb_setMapStatus_Landroid_os_Bundle_ == null)
				cb_setMapStatus_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapStatus_Landroid_os_Bundle_);
			return cb_setMapStatus_Landroid_os_Bundle_;
		}

		static void n_SetMapStatus_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle is looked up as a peer without taking ownership; a zero handle gives
			// null.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapStatus (p0);
		}

		[Register ("setMapStatus", "(Landroid/os/Bundle;)V", "GetSetMapStatus_Landroid_os_Bundle_Handler")]
		public unsafe virtual void SetMapStatus (global::Android.OS.Bundle p0)
		{
			const string __id = "setMapStatus.(Landroid/os/Bundle;)V";
			// A null Bundle maps to a zero handle. Otherwise the peer keeps ownership of its
			// handle, so nothing is freed after the call.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
