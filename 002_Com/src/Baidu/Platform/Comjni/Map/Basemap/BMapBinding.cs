/*
 * Binds the Java class `com.baidu.platform.comjni.map.basemap.NABaseMap` so .NET code can call its
 * methods, and so Java can call back into .NET overrides of them. Each Java method gets three
 * members that work as a set. A static handler getter builds a delegate once and caches it in a
 * static `cb_` field. A static `n_` callback turns raw JNI handles into managed objects and calls
 * the virtual method. The public virtual method packs its arguments into `JniArgumentValue` slots
 * and calls the Java method through `_members` by a "name.signature" id. Each `Register` attribute
 * ties the Java name and signature to its handler getter.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']"
	public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent {

		/// <summary>
		/// The runtime calls this getter, which `Register` names, when it binds native methods for
		/// a managed subclass. The delegate it returns is what Java runs when it calls
		/// `nativeRemoveOneOverlayItem` on such an object.
		/// </summary>
		static Delegate GetNativeRemoveOneOverlayItem_JLandroid_os_Bundle_Handler ()
		{
			// Creates the wrapped delegate only on the first request and reuses it after that. The
			// cached field also keeps a strong reference, so the delegate handed to native code
			// cannot be garbage-collected while Java may still call it.
			if (cb_nativeRemoveOneOverlayItem_JLandroid_os_Bundle_ == null)
				cb_nativeRemoveOneOverlayItem_JLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, IntPtr> (n_NativeRemoveOneOverlayItem_JLandroid_os_Bundle_));
			return cb_nativeRemoveOneOverlayItem_JLandroid_os_Bundle_;
		}

		/// <summary>
		/// The delegate's parameter list (`IntPtr`, `IntPtr`, `long`, `IntPtr`) must match this
		/// method exactly. That is the JNI environment, the Java `this`, the `J` argument and the
		/// `Bundle` handle.
		/// </summary>
		static void n_NativeRemoveOneOverlayItem_JLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			// `DoNotTransfer` is used because the incoming references are local references owned
			// by the Java call frame. The managed wrapper must not release them.
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If Java passes null for the `Bundle`, the handle is `IntPtr.Zero` and `p1` is null.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches a C# override if the managed subclass defines one.
			__this.NativeRemoveOneOverlayItem (p0, p1);
		}

		/// <summary>
		/// The signature `(JLandroid/os/Bundle;)V` reads as a 64-bit `long`, then a `Bundle`,
		/// returning void. The C# parameters and the delegate in the handler must agree with it.
		/// </summary>
		[Register ("nativeRemoveOneOverlayItem", "(JLandroid/os/Bundle;)V", "GetNativeRemoveOneOverlayItem_JLandroid_os_Bundle_Handler")]
		public virtual unsafe void NativeRemoveOneOverlayItem (long p0, global::Android.OS.Bundle p1)
		{
			// The id joins the Java method name and its JNI signature with a dot. `_members` uses
			// it to look up and cache the Java method ID.
			const string __id = "nativeRemoveOneOverlayItem.(JLandroid/os/Bundle;)V";
			// Stack allocation avoids a heap array. This is valid because the slots are only read
			// during the synchronous call below. The slot count must equal the number of arguments
			// in the signature, here 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null `Bundle` is sent as `IntPtr.Zero`, which Java sees as null, rather than
			// dereferencing `p1.Handle`.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Uses a virtual JNI call, so a Java-side override of the method runs instead of the
			// base implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same caching pattern as the remove handler, but this delegate targets the update
		/// callback with an identical parameter layout.
		/// </summary>
		static Delegate GetNativeUpdateOneOverlayItem_JLandroid_os_Bundle_Handler ()
		{
			if (cb_nativeUpdateOneOverlayItem_JLandroid_os_Bundle_ == null)
				cb_nativeUpdateOneOverlayItem_JLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, IntPtr> (n_NativeUpdateOneOverlayItem_JLandroid_os_Bundle_));
			return cb_nativeUpdateOneOverlayItem_JLandroid_os_Bundle_;
		}

		static void n_NativeUpdateOneOverlayItem_JLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NativeUpdateOneOverlayItem (p0, p1);
		}

		/// <summary>
		/// Same `(JLandroid/os/Bundle;)V` shape as `NativeRemoveOneOverlayItem`. Only the Java
		/// method name in the id differs, so the two ids must not be swapped.
		/// </summary>
		[Register ("nativeUpdateOneOverlayItem", "(JLandroid/os/Bundle;)V", "GetNativeUpdateOneOverlayItem_JLandroid_os_Bundle_Handler")]
		public virtual unsafe void NativeUpdateOneOverlayItem (long p0, global::Android.OS.Bundle p1)
		{
			const string __id = "nativeUpdateOneOverlayItem.(JLandroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Uses `Func` ending in `bool` rather than `Action`, because the Java method returns a
		/// boolean (`Z`). The last type parameter is the value handed back to Java.
		/// </summary>
		static Delegate GetNativeUpdateSDKTile_JLandroid_os_Bundle_Handler ()
		{
			if (cb_nativeUpdateSDKTile_JLandroid_os_Bundle_ == null)
				cb_nativeUpdateSDKTile_JLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long, IntPtr, bool> (n_NativeUpdateSDKTile_JLandroid_os_Bundle_));
			return cb_nativeUpdateSDKTile_JLandroid_os_Bundle_;
		}

		static bool n_NativeUpdateSDKTile_JLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is passed straight back as the JNI boolean return value.
			bool __ret = __this.NativeUpdateSDKTile (p0, p1);
			return __ret;
		}

		/// <summary>
		/// The trailing `Z` in the signature selects `InvokeVirtualBooleanMethod` below. A mismatch
		/// between the return letter and the invoke method would call the wrong JNI entry point.
		/// </summary>
		[Register ("nativeUpdateSDKTile", "(JLandroid/os/Bundle;)Z", "GetNativeUpdateSDKTile_JLandroid_os_Bundle_Handler")]
		public virtual unsafe bool NativeUpdateSDKTile (long p0, global::Android.OS.Bundle p1)
		{
			const string __id = "nativeUpdateSDKTile.(JLandroid/os/Bundle;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Methods with no Java arguments only need the JNI environment and the `this` handle in
		/// their delegate.
		/// </summary>
		static Delegate GetOnBackgroundHandler ()
		{
			if (cb_onBackground == null)
				cb_onBackground = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnBackground));
			return cb_onBackground;
		}

		static void n_OnBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackground ();
		}

		/// <summary>
		/// Takes no parameters, so no argument slots are allocated.
		/// </summary>
		[Register ("onBackground", "()V", "GetOnBackgroundHandler")]
		public virtual unsafe void OnBackground ()
		{
			const string __id = "onBackground.()V";
			// Passes null for the argument pointer because the `()V` signature has no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnForegroundHandler ()
		{
			if (cb_onForeground == null)
				cb_onForeground = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnForeground));
			return cb_onForeground;
		}

		static void n_OnForeground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForeground ();
		}

		[Register ("onForeground", "()V", "GetOnForegroundHandler")]
		public virtual unsafe void OnForeground ()
		{
			const string __id = "onForeground.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The delegate returns `IntPtr` because the Java method returns an object, a `String`,
		/// which travels as a JNI handle.
		/// </summary>
		static Delegate GetOnHotcityGetHandler ()
		{
			if (cb_onHotcityGet == null)
				cb_onHotcityGet = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_OnHotcityGet));
			return cb_onHotcityGet;
		}

		static IntPtr n_OnHotcityGet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string and returns its local reference.
			// Java receives this reference as the method's return value.
			return JNIEnv.NewString (__this.OnHotcityGet ());
		}

		[Register ("onHotcityGet", "()Ljava/lang/String;", "GetOnHotcityGetHandler")]
		public virtual unsafe string OnHotcityGet ()
		{
			const string __id = "onHotcityGet.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` lets `GetString` take ownership of the returned local reference.
			// The reference is released after the text is copied, so nothing is left open across
			// repeated calls.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lifecycle calls such as `onPause`, `onResume`, `onForeground` and `onBackground` all
		/// share the no-argument void pattern used here.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnPause));
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The `int` to `boolean` shape `(I)Z` is reused by `onUsrcityMsgInterval`, so both
		/// delegates have the same type but different targets.
		/// </summary>
		static Delegate GetOnRecordAdd_IHandler ()
		{
			if (cb_onRecordAdd_I == null)
				cb_onRecordAdd_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_OnRecordAdd_I));
			return cb_onRecordAdd_I;
		}

		static bool n_OnRecordAdd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordAdd (p0);
		}

		[Register ("onRecordAdd", "(I)Z", "GetOnRecordAdd_IHandler")]
		public virtual unsafe bool OnRecordAdd (int p0)
		{
			const string __id = "onRecordAdd.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A Java `int` maps directly to a C# `int`, so the value is stored without conversion.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetOnRecordGetAllHandler ()
		{
			if (cb_onRecordGetAll == null)
				cb_onRecordGetAll = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_OnRecordGetAll));
			return cb_onRecordGetAll;
		}

		static IntPtr n_OnRecordGetAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OnRecordGetAll ());
		}

		[Register ("onRecordGetAll", "()Ljava/lang/String;", "GetOnRecordGetAllHandler")]
		public virtual unsafe string OnRecordGetAll ()
		{
			const string __id = "onRecordGetAll.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Combines an `int` argument with an object return, so the delegate is `Func&lt;IntPtr,
		/// IntPtr, int, IntPtr&gt;`.
		/// </summary>
		static Delegate GetOnRecordGetAt_IHandler ()
		{
			if (cb_onRecordGetAt_I == null)
				cb_onRecordGetAt_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_OnRecordGetAt_I));
			return cb_onRecordGetAt_I;
		}

		static IntPtr n_OnRecordGetAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is turned into a new Java string for the caller, the same
			// as in `n_OnHotcityGet`.
			return JNIEnv.NewString (__this.OnRecordGetAt (p0));
		}

		[Register ("onRecordGetAt", "(I)Ljava/lang/String;", "GetOnRecordGetAt_IHandler")]
		public virtual unsafe string OnRecordGetAt (int p0)
		{
			const string __id = "onRecordGetAt.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is again consumed by `GetString`.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two boolean parameters (`ZZ`) become two `bool` delegate arguments, in the same order as
		/// the Java signature.
		/// </summary>
		static Delegate GetOnRecordImport_ZZHandler ()
		{
			if (cb_onRecordImport_ZZ == null)
				cb_onRecordImport_ZZ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, bool, bool> (n_OnRecordImport_ZZ));
			return cb_onRecordImport_ZZ;
		}

		static bool n_OnRecordImport_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordImport (p0, p1);
		}

		[Register ("onRecordImport", "(ZZ)Z", "GetOnRecordImport_ZZHandler")]
		public virtual unsafe bool OnRecordImport (bool p0, bool p1)
		{
			const string __id = "onRecordImport.(ZZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order in the slots must follow the signature. `p0` fills slot 0 and `p1`
			// fills slot 1, or Java would read the flags swapped.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// `onRecordReload` and `onRecordRemove` share the `(IZ)Z` shape, so their handlers differ
		/// only in the callback they wrap.
		/// </summary>
		static Delegate GetOnRecordReload_IZHandler ()
		{
			if (cb_onRecordReload_IZ == null)
				cb_onRecordReload_IZ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool, bool> (n_OnRecordReload_IZ));
			return cb_onRecordReload_IZ;
		}

		static bool n_OnRecordReload_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordReload (p0, p1);
		}

		[Register ("onRecordReload", "(IZ)Z", "GetOnRecordReload_IZHandler")]
		public virtual unsafe bool OnRecordReload (int p0, bool p1)
		{
			const string __id = "onRecordReload.(IZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetOnRecordRemove_IZHandler ()
		{
			if (cb_onRecordRemove_IZ == null)
				cb_onRecordRemove_IZ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool, bool> (n_OnRecordRemove_IZ));
			return cb_onRecordRemove_IZ;
		}

		static bool n_OnRecordRemove_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordRemove (p0, p1);
		}

		[Register ("onRecordRemove", "(IZ)Z", "GetOnRecordRemove_IZHandler")]
		public virtual unsafe bool OnRecordRemove (int p0, bool p1)
		{
			const string __id = "onRecordRemove.(IZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// `(IZI)Z` means int, boolean, int, returning boolean. That gives three argument slots and
		/// a `Func` with five inputs: environment, `this`, then the three values.
		/// </summary>
		static Delegate GetOnRecordStart_IZIHandler ()
		{
			if (cb_onRecordStart_IZI == null)
				cb_onRecordStart_IZI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool, int, bool> (n_OnRecordStart_IZI));
			return cb_onRecordStart_IZI;
		}

		static bool n_OnRecordStart_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordStart (p0, p1, p2);
		}

		[Register ("onRecordStart", "(IZI)Z", "GetOnRecordStart_IZIHandler")]
		public virtual unsafe bool OnRecordStart (int p0, bool p1, int p2)
		{
			const string __id = "onRecordStart.(IZI)Z";
			// Three slots, one per letter inside the signature's parentheses.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same `(IZI)Z` layout as `onRecordStart`, wrapped for `onRecordSuspend`.
		/// </summary>
		static Delegate GetOnRecordSuspend_IZIHandler ()
		{
			if (cb_onRecordSuspend_IZI == null)
				cb_onRecordSuspend_IZI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool, int, bool> (n_OnRecordSuspend_IZI));
			return cb_onRecordSuspend_IZI;
		}

		static bool n_OnRecordSuspend_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnRecordSuspend (p0, p1, p2);
		}

		[Register ("onRecordSuspend", "(IZI)Z", "GetOnRecordSuspend_IZIHandler")]
		public virtual unsafe bool OnRecordSuspend (int p0, bool p1, int p2)
		{
			const string __id = "onRecordSuspend.(IZI)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnResume));
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Both the argument and the result are Java strings, so both cross as `IntPtr` handles.
		/// </summary>
		static Delegate GetOnSchcityGet_Ljava_lang_String_Handler ()
		{
			if (cb_onSchcityGet_Ljava_lang_String_ == null)
				cb_onSchcityGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnSchcityGet_Ljava_lang_String_));
			return cb_onSchcityGet_Ljava_lang_String_;
		}

		static IntPtr n_OnSchcityGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string handle belongs to the Java caller, so it is read with
			// `DoNotTransfer` and left for Java to release.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.OnSchcityGet (p0));
			return __ret;
		}

		[Register ("onSchcityGet", "(Ljava/lang/String;)Ljava/lang/String;", "GetOnSchcityGet_Ljava_lang_String_Handler")]
		public virtual unsafe string OnSchcityGet (string p0)
		{
			const string __id = "onSchcityGet.(Ljava/lang/String;)Ljava/lang/String;";
			// Creates a Java string local reference for the argument. This reference is owned by
			// this method and must be deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in `finally` releases the argument reference even if the Java call
				// throws. Repeated calls would otherwise pile up local references in the current
				// JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetOnUsrcityMsgInterval_IHandler ()
		{
			if (cb_onUsrcityMsgInterval_I == null)
				cb_onUsrcityMsgInterval_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_OnUsrcityMsgInterval_I));
			return cb_onUsrcityMsgInterval_I;
		}

		static bool n_OnUsrcityMsgInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnUsrcityMsgInterval (p0);
		}

		[Register ("onUsrcityMsgInterval", "(I)Z", "GetOnUsrcityMsgInterval_IHandler")]
		public virtual unsafe bool OnUsrcityMsgInterval (int p0)
		{
			const string __id = "onUsrcityMsgInterval.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The only handler here that returns an `int` (`(I)I`), so its delegate ends in `int`.
		/// </summary>
		static Delegate GetOnWifiRecordAdd_IHandler ()
		{
			if (cb_onWifiRecordAdd_I == null)
				cb_onWifiRecordAdd_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int> (n_OnWifiRecordAdd_I));
			return cb_onWifiRecordAdd_I;
		}

		static int n_OnWifiRecordAdd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnWifiRecordAdd (p0);
		}

		[Register ("onWifiRecordAdd", "(I)I", "GetOnWifiRecordAdd_IHandler")]
		public virtual unsafe int OnWifiRecordAdd (int p0)
		{
			const string __id = "onWifiRecordAdd.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// `InvokeVirtualInt32Method` matches the `I` return letter. The Java `int` comes back
			// as a C# `int` unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Takes a string and returns a boolean, combining the string argument handling of
		/// `onSchcityGet` with a boolean result.
		/// </summary>
		static Delegate GetPerformAction_Ljava_lang_String_Handler ()
		{
			if (cb_performAction_Ljava_lang_String_ == null)
				cb_performAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_PerformAction_Ljava_lang_String_));
			return cb_performAction_Ljava_lang_String_;
		}

		static bool n_PerformAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller-owned string without taking ownership.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformAction (p0);
			return __ret;
		}

		[Register ("performAction", "(Ljava/lang/String;)Z", "GetPerformAction_Ljava_lang_String_Handler")]
		public virtual unsafe bool PerformAction (string p0)
		{
			const string __id = "performAction.(Ljava/lang/String;)Z";
			// The new local reference for `p0` lives only until the `finally` block below deletes
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The reference is released after the boolean result has been read, so nothing
				// returned depends on it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A single `int` argument with a void result maps to `Action&lt;IntPtr, IntPtr, int&gt;`.
		/// </summary>
		static Delegate GetRecycleMemory_IHandler ()
		{
			if (cb_recycleMemory_I == null)
				cb_recycleMemory_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_RecycleMemory_I));
			return cb_recycleMemory_I;
		}

		static void n_RecycleMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecycleMemory (p0);
		}

		[Register ("recycleMemory", "(I)V", "GetRecycleMemory_IHandler")]
		public virtual unsafe void RecycleMemory (int p0)
		{
			const string __id = "recycleMemory.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This `Bundle` variant takes no `long`, so its delegate has one fewer `IntPtr`-sized
		/// argument than the `native...OverlayItem` handlers.
		/// </summary>
		static Delegate GetRemoveItemData_Landroid_os_Bundle_Handler ()
		{
			if (cb_removeItemData_Landroid_os_Bundle_ == null)
				cb_removeItemData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_RemoveItemData_Landroid_os_Bundle_));
			return cb_removeItemData_Landroid_os_Bundle_;
		}

		static bool n_RemoveItemData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveItemData (p0);
			return __ret;
		}

		[Register ("removeItemData", "(Landroid/os/Bundle;)Z", "GetRemoveItemData_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool RemoveItemData (global::Android.OS.Bundle p0)
		{
			const string __id = "removeItemData.(Landroid/os/Bundle;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with the other `Bundle` methods, a null `p0` is sent as a Java null rather than
			// read through `Handle`.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// `J` is a Java `long`, so the delegate takes a C# `long`, which is 64-bit on both sides.
		/// </summary>
		static Delegate GetRemoveLayer_JHandler ()
		{
			if (cb_removeLayer_J == null)
				cb_removeLayer_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_RemoveLayer_J));
			return cb_removeLayer_J;
		}

		static void n_RemoveLayer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLayer (p0);
		}

		/// <summary>
		/// Signature `(J)V`: one 64-bit argument, no result, so a single slot and a void invoke.
		/// </summary>
		[Register ("removeLayer", "(J)V", "GetRemoveLayer_JHandler")]
		public virtual unsafe void RemoveLayer (long p0)
		{
			const string __id = "removeLayer.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the `Bundle`-only `removeOneOverlayItem`. It follows the same lazy caching
		/// as the other getters, keyed to its own `cb_` field.
		/// </summary>
		static Delegate GetRemoveOneOverlayItem_Landroid_os_Bundle_Handler ()
		{
			if (cb_removeOneOverlayItem_Landroid_os_Bundle_ == null)
				cb_removeOneOverlayItem_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveOneOverlayItem_Landroid_os_Bundle_));
			return cb_removeOneOverlayItem_Landroid_os_Bundle_;
		}
	}
}
