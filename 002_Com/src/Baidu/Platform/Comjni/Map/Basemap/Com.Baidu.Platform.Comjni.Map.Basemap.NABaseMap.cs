/*
 * Exposes a set of Java instance methods of the map class to C# and lets managed subclasses
 * override them. Each Java method has up to three cooperating members. A public virtual wrapper
 * packs its arguments into a stack-allocated JNI argument array and invokes the Java method
 * through _members, using a name-plus-signature id. A static n_ callback is what Java reaches when
 * a managed subclass overrides that method. A static handler getter, named in the Register
 * attribute, lazily builds and caches the delegate for that callback. Strings and arrays become
 * temporary Java local references that the wrappers release afterwards, while Bundle arguments are
 * passed by their existing handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap {
	public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getProjectionPt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProjectionPt", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProjectionPt_Ljava_lang_String_Handler")]
		public virtual unsafe string GetProjectionPt (string p0)
		{
			// NewString creates a Java string local reference from p0. It must outlive the Java
			// call and is deleted in the finally block, so a failing call does not leak a local
			// reference slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack for this call only. Its length of one
				// matches the Java method's single parameter, and no heap allocation is made.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id is the Java method name, a dot, then its JNI signature. It has to match
				// the Java declaration exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProjectionPt.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands the returned reference to the conversion, which reads the
				// Java string into a C# string and releases that reference. A Java null comes back
				// as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate registered for getScaleLevel when a managed subclass overrides
		/// GetScaleLevel. The first call builds it from n_GetScaleLevel_II and stores it in
		/// cb_getScaleLevel_II, and later calls reuse that same instance.
		/// </summary>
		static Delegate GetGetScaleLevel_IIHandler ()
		{
			// Holding the delegate in a static field keeps it reachable for as long as Java may
			// call back through it. The null check means it is built only once.
			if (cb_getScaleLevel_II == null)
				cb_getScaleLevel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetScaleLevel_II);
			return cb_getScaleLevel_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point for calls coming from Java. It maps the Java this handle to its managed peer
		/// and dispatches to the virtual GetScaleLevel, so a subclass override runs. The int result
		/// goes back to Java unchanged.
		/// </summary>
		static int n_GetScaleLevel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer: the handle belongs to the JNI caller, so looking up the managed peer
			// must not release it.
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetScaleLevel (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getScaleLevel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getScaleLevel", "(II)I", "GetGetScaleLevel_IIHandler")]
		public virtual unsafe int GetScaleLevel (int p0, int p1)
		{
			const string __id = "getScaleLevel.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A virtual call on the Java object, so a Java-side override is honoured. The Java int
			// comes back as a C# int without conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern as the scale-level handler, here for the callback
		/// taking a Bundle. Its delegate type has three IntPtr inputs: the JNI environment, this,
		/// and the Bundle handle.
		/// </summary>
		static Delegate GetGetVMPMapCityInfo_Landroid_os_Bundle_Handler ()
		{
			if (cb_getVMPMapCityInfo_Landroid_os_Bundle_ == null)
				cb_getVMPMapCityInfo_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetVMPMapCityInfo_Landroid_os_Bundle_);
			return cb_getVMPMapCityInfo_Landroid_os_Bundle_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Bundle arrives as a raw handle and is wrapped before the virtual GetVMPMapCityInfo
		/// is called. The int it returns goes straight back to Java.
		/// </summary>
		static int n_GetVMPMapCityInfo_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the handle, or finds its existing managed wrapper, without taking
			// ownership. A zero handle yields a null Bundle.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetVMPMapCityInfo (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getVMPMapCityInfo' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getVMPMapCityInfo", "(Landroid/os/Bundle;)I", "GetGetVMPMapCityInfo_Landroid_os_Bundle_Handler")]
		public virtual unsafe int GetVMPMapCityInfo (global::Android.OS.Bundle p0)
		{
			const string __id = "getVMPMapCityInfo.(Landroid/os/Bundle;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// Bundle's own handle is passed, so no new reference is created and nothing needs
			// deleting afterwards.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the array-taking getViewMatrix callback. It uses Action rather than Func
		/// because the Java method returns void.
		/// </summary>
		static Delegate GetGetViewMatrix_arrayFHandler ()
		{
			if (cb_getViewMatrix_arrayF == null)
				cb_getViewMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetViewMatrix_arrayF);
			return cb_getViewMatrix_arrayF;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java passes its float array by handle. The override may fill that array, so its contents
		/// must flow back to Java before this callback returns.
		/// </summary>
		static void n_GetViewMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed float[]. Changes made
			// to this copy do not reach Java on their own.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.GetViewMatrix (p0);
			// Copies the managed array back into the Java array, so Java sees what the override
			// wrote. For example, if the override sets p0[0] = 1.5f, the Java array's element 0 is
			// 1.5f after this step. A null Java array gives a null p0, and nothing is copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getViewMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getViewMatrix", "([F)V", "GetGetViewMatrix_arrayFHandler")]
		public virtual unsafe void GetViewMatrix (float[] p0)
		{
			// The ([F)V signature marks a single float-array parameter and a void result. The
			// array acts as an output buffer here.
			const string __id = "getViewMatrix.([F)V";
			// NewArray copies the managed elements into a fresh Java float array. Writes made by
			// Java land in that copy, not directly in p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null p0 has a Java copy to read back from.
				if (p0 != null) {
					// The copy-back must come before DeleteLocalRef: once the reference is
					// deleted, values that Java wrote into the array can no longer be read.
					// Because this runs in finally, the copy happens even if the Java call throws.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument getZoomToBound overload. The other overload has its own
		/// handler and cached delegate, because each Java signature is registered separately.
		/// </summary>
		static Delegate GetGetZoomToBound_Landroid_os_Bundle_IIHandler ()
		{
			if (cb_getZoomToBound_Landroid_os_Bundle_II == null)
				cb_getZoomToBound_Landroid_os_Bundle_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, float>) n_GetZoomToBound_Landroid_os_Bundle_II);
			return cb_getZoomToBound_Landroid_os_Bundle_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java float result is returned as a C# float. Bundle and ints are passed on in their
		/// Java order.
		/// </summary>
		static float n_GetZoomToBound_Landroid_os_Bundle_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks GetZoomToBound(Bundle, int, int), which matches the Java
			// signature this callback serves.
			float __ret = __this.GetZoomToBound (p0, p1, p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getZoomToBound' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getZoomToBound", "(Landroid/os/Bundle;II)F", "GetGetZoomToBound_Landroid_os_Bundle_IIHandler")]
		public virtual unsafe float GetZoomToBound (global::Android.OS.Bundle p0, int p1, int p2)
		{
			// (Landroid/os/Bundle;II)F tells this overload apart from the one with a leading long.
			// Using the other id would bind to a different Java method.
			const string __id = "getZoomToBound.(Landroid/os/Bundle;II)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// InvokeVirtualSingleMethod returns the Java float as a C# float.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-argument getZoomToBound overload. Its delegate type adds a long
		/// ahead of the Bundle handle.
		/// </summary>
		static Delegate GetGetZoomToBound_JLandroid_os_Bundle_IIHandler ()
		{
			if (cb_getZoomToBound_JLandroid_os_Bundle_II == null)
				cb_getZoomToBound_JLandroid_os_Bundle_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int, int, float>) n_GetZoomToBound_JLandroid_os_Bundle_II);
			return cb_getZoomToBound_JLandroid_os_Bundle_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// The J in the name marks the Java long p0, which maps to a C# long with no conversion.
		/// The Bundle follows as a handle, then two ints.
		/// </summary>
		static float n_GetZoomToBound_JLandroid_os_Bundle_II (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks GetZoomToBound(long, Bundle, int, int) here. This keeps
			// the two Java overloads wired to their matching C# overrides.
			float __ret = __this.GetZoomToBound (p0, p1, p2, p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getZoomToBound' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getZoomToBound", "(JLandroid/os/Bundle;II)F", "GetGetZoomToBound_JLandroid_os_Bundle_IIHandler")]
		public virtual unsafe float GetZoomToBound (long p0, global::Android.OS.Bundle p1, int p2, int p3)
		{
			const string __id = "getZoomToBound.(JLandroid/os/Bundle;II)F";
			// Four slots in the order Java declares them: long, Bundle handle, int, int. Swapping
			// the two int slots would pass values to the wrong Java parameters without any error,
			// since their types match.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getZoomToBoundF. This is a separate Java method name, not another
		/// getZoomToBound overload, so it has its own cached delegate.
		/// </summary>
		static Delegate GetGetZoomToBoundF_Landroid_os_Bundle_Handler ()
		{
			if (cb_getZoomToBoundF_Landroid_os_Bundle_ == null)
				cb_getZoomToBoundF_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetZoomToBoundF_Landroid_os_Bundle_);
			return cb_getZoomToBoundF_Landroid_os_Bundle_;
		}
#pragma warning restore 0169

		static float n_GetZoomToBoundF_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle handle without taking ownership, so the handle stays under the Java
			// caller's control.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetZoomToBoundF (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getZoomToBoundF' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getZoomToBoundF", "(Landroid/os/Bundle;)F", "GetGetZoomToBoundF_Landroid_os_Bundle_Handler")]
		public virtual unsafe float GetZoomToBoundF (global::Android.OS.Bundle p0)
		{
			// The single-Bundle signature returns a float, like the getZoomToBound overloads, but
			// goes to the separately named Java method.
			const string __id = "getZoomToBoundF.(Landroid/os/Bundle;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the delegate for importMapTheme. Func with a bool result matches the Java
		/// boolean return.
		/// </summary>
		static Delegate GetImportMapTheme_IHandler ()
		{
			if (cb_importMapTheme_I == null)
				cb_importMapTheme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ImportMapTheme_I);
			return cb_importMapTheme_I;
		}
#pragma warning restore 0169

		static bool n_ImportMapTheme_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int argument and the bool result pass between Java and the override unchanged.
			bool __ret = __this.ImportMapTheme (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='importMapTheme' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("importMapTheme", "(I)Z", "GetImportMapTheme_IHandler")]
		public virtual unsafe bool ImportMapTheme (int p0)
		{
			const string __id = "importMapTheme.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualBooleanMethod converts the Java boolean result to a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetInitCustomStyle_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initCustomStyle_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initCustomStyle_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitCustomStyle_Ljava_lang_String_Ljava_lang_String_);
			return cb_initCustomStyle_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both Java strings arrive as handles owned by the caller. They are read into C# strings
		/// before the override runs.
		/// </summary>
		static bool n_InitCustomStyle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the string without releasing the caller's
			// reference. A zero handle gives a null string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitCustomStyle (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='initCustomStyle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("initCustomStyle", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInitCustomStyle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitCustomStyle (string p0, string p1)
		{
			// Each string gets its own local reference, created before the try. Both are released
			// in the finally block, whatever the outcome of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The name-plus-signature id is written inline here rather than held in a
				// constant. Its format is the same as in the other wrappers.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initCustomStyle.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Deleting both references keeps the JNI local reference table from growing when
				// this wrapper is called repeatedly without returning to Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for initWithOptions. The delegate takes the Bundle handle and a bool, and
		/// returns a bool.
		/// </summary>
		static Delegate GetInitWithOptions_Landroid_os_Bundle_ZHandler ()
		{
			if (cb_initWithOptions_Landroid_os_Bundle_Z == null)
				cb_initWithOptions_Landroid_os_Bundle_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_InitWithOptions_Landroid_os_Bundle_Z);
			return cb_initWithOptions_Landroid_os_Bundle_Z;
		}
#pragma warning restore 0169

		static bool n_InitWithOptions_Landroid_os_Bundle_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle wrapper and the Java boolean are forwarded in declaration order to the
			// virtual InitWithOptions.
			bool __ret = __this.InitWithOptions (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='initWithOptions' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='boolean']]"
		[Register ("initWithOptions", "(Landroid/os/Bundle;Z)Z", "GetInitWithOptions_Landroid_os_Bundle_ZHandler")]
		public virtual unsafe bool InitWithOptions (global::Android.OS.Bundle p0, bool p1)
		{
			const string __id = "initWithOptions.(Landroid/os/Bundle;Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Bundle becomes a Java null. Otherwise its handle is borrowed for the duration
			// of the call.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The C# bool maps directly to the Java boolean at index 1.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for isPointInFocusBarBorder. Its delegate carries three doubles by value.
		/// </summary>
		static Delegate GetIsPointInFocusBarBorder_DDDHandler ()
		{
			if (cb_isPointInFocusBarBorder_DDD == null)
				cb_isPointInFocusBarBorder_DDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, bool>) n_IsPointInFocusBarBorder_DDD);
			return cb_isPointInFocusBarBorder_DDD;
		}
#pragma warning restore 0169

		/// <summary>
		/// All three doubles arrive by value and are forwarded in the same order. There are no
		/// references to convert or release.
		/// </summary>
		static bool n_IsPointInFocusBarBorder_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPointInFocusBarBorder (p0, p1, p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isPointInFocusBarBorder' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("isPointInFocusBarBorder", "(DDD)Z", "GetIsPointInFocusBarBorder_DDDHandler")]
		public virtual unsafe bool IsPointInFocusBarBorder (double p0, double p1, double p2)
		{
			const string __id = "isPointInFocusBarBorder.(DDD)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Slots 0 to 2 receive the doubles in their Java parameter order, matching the (DDD)Z
			// signature.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-double isPointInFocusIDRBorder callback, cached in its own static
		/// field.
		/// </summary>
		static Delegate GetIsPointInFocusIDRBorder_DDHandler ()
		{
			if (cb_isPointInFocusIDRBorder_DD == null)
				cb_isPointInFocusIDRBorder_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, bool>) n_IsPointInFocusIDRBorder_DD);
			return cb_isPointInFocusIDRBorder_DD;
		}
#pragma warning restore 0169

		static bool n_IsPointInFocusIDRBorder_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both doubles pass straight to the override, and its bool result returns to Java.
			bool __ret = __this.IsPointInFocusIDRBorder (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='isPointInFocusIDRBorder' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("isPointInFocusIDRBorder", "(DD)Z", "GetIsPointInFocusIDRBorder_DDHandler")]
		public virtual unsafe bool IsPointInFocusIDRBorder (double p0, double p1)
		{
			// The (DD)Z signature means two Java doubles in and a Java boolean out.
			const string __id = "isPointInFocusIDRBorder.(DD)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for layersIsShow. The delegate takes a long, matching the J in the JNI
		/// signature.
		/// </summary>
		static Delegate GetLayersIsShow_JHandler ()
		{
			if (cb_layersIsShow_J == null)
				cb_layersIsShow_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_LayersIsShow_J);
			return cb_layersIsShow_J;
		}
#pragma warning restore 0169

		static bool n_LayersIsShow_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The 64-bit value passes to the override unchanged.
			bool __ret = __this.LayersIsShow (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='layersIsShow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("layersIsShow", "(J)Z", "GetLayersIsShow_JHandler")]
		public virtual unsafe bool LayersIsShow (long p0)
		{
			const string __id = "layersIsShow.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is sent as a 64-bit Java long, so its full value reaches Java without
			// truncation.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for moveLayerBelowTo, taking a long and an int and returning a bool.
		/// </summary>
		static Delegate GetMoveLayerBelowTo_JIHandler ()
		{
			if (cb_moveLayerBelowTo_JI == null)
				cb_moveLayerBelowTo_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, bool>) n_MoveLayerBelowTo_JI);
			return cb_moveLayerBelowTo_JI;
		}
#pragma warning restore 0169

		static bool n_MoveLayerBelowTo_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the override in Java order: the long first, then the int.
			bool __ret = __this.MoveLayerBelowTo (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='moveLayerBelowTo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("moveLayerBelowTo", "(JI)Z", "GetMoveLayerBelowTo_JIHandler")]
		public virtual unsafe bool MoveLayerBelowTo (long p0, int p1)
		{
			const string __id = "moveLayerBelowTo.(JI)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the (JI)Z signature: long at index 0, int at index 1.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for moveToScrPoint. Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetMoveToScrPoint_IIHandler ()
		{
			if (cb_moveToScrPoint_II == null)
				cb_moveToScrPoint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_MoveToScrPoint_II);
			return cb_moveToScrPoint_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is returned to Java. The callback only forwards the two ints to the virtual
		/// MoveToScrPoint.
		/// </summary>
		static void n_MoveToScrPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveToScrPoint (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='moveToScrPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("moveToScrPoint", "(II)V", "GetMoveToScrPoint_IIHandler")]
		public virtual unsafe void MoveToScrPoint (int p0, int p1)
		{
			const string __id = "moveToScrPoint.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The void invocation is used because the Java method has no result to convert.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for nativeAddOneOverlayItem, taking a long and a Bundle handle and returning
		/// nothing.
		/// </summary>
		static Delegate GetNativeAddOneOverlayItem_JLandroid_os_Bundle_Handler ()
		{
			if (cb_nativeAddOneOverlayItem_JLandroid_os_Bundle_ == null)
				cb_nativeAddOneOverlayItem_JLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_NativeAddOneOverlayItem_JLandroid_os_Bundle_);
			return cb_nativeAddOneOverlayItem_JLandroid_os_Bundle_;
		}
#pragma warning restore 0169

		static void n_NativeAddOneOverlayItem_JLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped without taking ownership. A zero handle gives a null Bundle to
			// the override.
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NativeAddOneOverlayItem (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='nativeAddOneOverlayItem' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("nativeAddOneOverlayItem", "(JLandroid/os/Bundle;)V", "GetNativeAddOneOverlayItem_JLandroid_os_Bundle_Handler")]
		public virtual unsafe void NativeAddOneOverlayItem (long p0, global::Android.OS.Bundle p1)
		{
			const string __id = "nativeAddOneOverlayItem.(JLandroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The Bundle's handle is borrowed rather than copied, so nothing needs deleting after
			// the call.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for nativeAddOverlayItems. The Bundle array arrives as a single IntPtr, with an
		/// int after it.
		/// </summary>
		static Delegate GetNativeAddOverlayItems_JarrayLandroid_os_Bundle_IHandler ()
		{
			if (cb_nativeAddOverlayItems_JarrayLandroid_os_Bundle_I == null)
				cb_nativeAddOverlayItems_JarrayLandroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int>) n_NativeAddOverlayItems_JarrayLandroid_os_Bundle_I);
			return cb_nativeAddOverlayItems_JarrayLandroid_os_Bundle_I;
		}
#pragma warning restore 0169

		static void n_NativeAddOverlayItems_JarrayLandroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Bundle[] whose elements wrap the elements of the Java
			// array.
			global::Android.OS.Bundle[] p1 = (global::Android.OS.Bundle[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.Bundle));
			__this.NativeAddOverlayItems (p0, p1, p2);
			// Copying back writes the managed elements into the Java array. This makes element
			// replacements done by the override, not only changes inside each Bundle, visible to
			// Java.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='nativeAddOverlayItems' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='android.os.Bundle[]'] and parameter[3][@type='int']]"
		[Register ("nativeAddOverlayItems", "(J[Landroid/os/Bundle;I)V", "GetNativeAddOverlayItems_JarrayLandroid_os_Bundle_IHandler")]
		public virtual unsafe void NativeAddOverlayItems (long p0, global::Android.OS.Bundle[] p1, int p2)
		{
			const string __id = "nativeAddOverlayItems.(J[Landroid/os/Bundle;I)V";
			// NewArray creates a Java Bundle array from p1's elements. It is a separate Java array
			// that must be synchronised back and released afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int goes into the last slot, matching the (J[Landroid/os/Bundle;I)V
				// signature order.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// After the call, the managed array is refreshed from the Java array. If Java
					// stored a different Bundle in a slot, p1 now holds a wrapper for it. This
					// runs even if the call throws.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for nativeAddTileOverlay, taking a long and a Bundle handle and returning a
		/// bool.
		/// </summary>
		static Delegate GetNativeAddTileOverlay_JLandroid_os_Bundle_Handler ()
		{
			if (cb_nativeAddTileOverlay_JLandroid_os_Bundle_ == null)
				cb_nativeAddTileOverlay_JLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, bool>) n_NativeAddTileOverlay_JLandroid_os_Bundle_);
			return cb_nativeAddTileOverlay_JLandroid_os_Bundle_;
		}
#pragma warning restore 0169

		static bool n_NativeAddTileOverlay_JLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's bool result is returned to the Java caller unchanged.
			bool __ret = __this.NativeAddTileOverlay (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='nativeAddTileOverlay' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("nativeAddTileOverlay", "(JLandroid/os/Bundle;)Z", "GetNativeAddTileOverlay_JLandroid_os_Bundle_Handler")]
		public virtual unsafe bool NativeAddTileOverlay (long p0, global::Android.OS.Bundle p1)
		{
			const string __id = "nativeAddTileOverlay.(JLandroid/os/Bundle;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null Bundle is sent as Java null. Otherwise its existing handle is passed.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for nativeCleanSDKTileDataCache, whose delegate takes two longs and returns a
		/// bool.
		/// </summary>
		static Delegate GetNativeCleanSDKTileDataCache_JJHandler ()
		{
			if (cb_nativeCleanSDKTileDataCache_JJ == null)
				cb_nativeCleanSDKTileDataCache_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_NativeCleanSDKTileDataCache_JJ);
			return cb_nativeCleanSDKTileDataCache_JJ;
		}
#pragma warning restore 0169

		static bool n_NativeCleanSDKTileDataCache_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both longs are forwarded in order, and the bool result goes back to Java.
			bool __ret = __this.NativeCleanSDKTileDataCache (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='nativeCleanSDKTileDataCache' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("nativeCleanSDKTileDataCache", "(JJ)Z", "GetNativeCleanSDKTileDataCache_JJHandler")]
		public virtual unsafe bool NativeCleanSDKTileDataCache (long p0, long p1)
		{
			const string __id = "nativeCleanSDKTileDataCache.(JJ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The second long fills slot 1, matching the (JJ)Z signature. Both values keep their
			// full 64 bits.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

	}
}
