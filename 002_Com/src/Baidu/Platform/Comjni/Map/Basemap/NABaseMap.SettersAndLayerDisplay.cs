/*
 * Exposes a group of setter and display-toggle methods of the Java map object to .NET and lets a
 * .NET subclass override them. Each Java method gets three parts. A public virtual method packs
 * its arguments into a stack array of JniArgumentValue and invokes the Java method through
 * _members, keyed by name and JNI signature. A static n_ callback is what Java calls into; it
 * recovers the managed peer from the JNI handle and forwards to that virtual method. A static
 * Get...Handler builds the callback delegate once and caches it in a static cb_ field, and the
 * Register attribute ties the three together. Bundle arguments travel as their existing Java
 * handles, while strings travel as temporary JNI local references that are freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
    public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent {

#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute below. The runtime asks it for the delegate to
        /// bind to the Java method when a .NET subclass overrides SetMapStatusLimitsLevel. The
        /// delegate shape mirrors the (II)Z signature: the JNI environment and Java this pointers,
        /// then two ints, returning bool.
        /// </summary>
        static Delegate GetSetMapStatusLimitsLevel_IIHandler ()
        {
            // Built only on the first request and reused after that, so every registration shares
            // one delegate. Holding it in a static field keeps it reachable, so the garbage
            // collector cannot reclaim a delegate that native code still points at.
            if (cb_setMapStatusLimitsLevel_II == null)
                cb_setMapStatusLimitsLevel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SetMapStatusLimitsLevel_II);
            return cb_setMapStatusLimitsLevel_II;
        }

        /// <summary>
        /// Entry point when Java invokes setMapStatusLimitsLevel on an object whose managed peer
        /// overrides it. jnienv is the JNI environment and native__this is the Java this reference;
        /// p0 and p1 arrive as plain ints that need no conversion.
        /// </summary>
        static bool n_SetMapStatusLimitsLevel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame, so the lookup
            // must neither take ownership of it nor release it. GetObject yields the managed peer
            // registered for that Java object.
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The virtual call reaches the managed override, and its bool becomes the boolean that
            // Java receives.
            return __this.SetMapStatusLimitsLevel (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Java method name, JNI signature (two ints in, boolean out) and connector name, which the
        /// runtime uses to pair this method with the Java one for overriding.
        /// </summary>
        [Register ("setMapStatusLimitsLevel", "(II)Z", "GetSetMapStatusLimitsLevel_IIHandler")]
        public virtual unsafe bool SetMapStatusLimitsLevel (int p0, int p1)
        {
            // Lookup key for _members: the Java name and signature joined by a dot. This picks out
            // exactly one Java method even when the name is overloaded.
            const string __id = "setMapStatusLimitsLevel.(II)Z";
            // Stack-allocated with one slot per Java parameter, in declaration order. It is valid
            // only until this method returns, which covers the synchronous invocation below.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // Calls the Java method on this object's handle. When the runtime type is a .NET
            // subclass, the library makes a non-virtual call, so a managed override that calls
            // base runs the Java implementation instead of looping back into itself.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Same connector pattern for setMapTheme. The delegate takes the Bundle as a raw IntPtr
        /// because JNI passes object arguments as references.
        /// </summary>
        static Delegate GetSetMapTheme_ILandroid_os_Bundle_Handler ()
        {
            if (cb_setMapTheme_ILandroid_os_Bundle_ == null)
                cb_setMapTheme_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetMapTheme_ILandroid_os_Bundle_);
            return cb_setMapTheme_ILandroid_os_Bundle_;
        }

        /// <summary>
        /// Receives the int unchanged and the Bundle as a JNI reference that still has to be turned
        /// into a managed object.
        /// </summary>
        static bool n_SetMapTheme_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Looks up or wraps the Bundle without taking ownership of the reference. A zero
            // handle, meaning Java passed null, yields a null Bundle, so overrides must allow for
            // null.
            global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The override's result goes back to Java as the boolean return.
            bool __ret = __this.SetMapTheme (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (ILandroid/os/Bundle;)Z: an int and an android.os.Bundle in, a boolean out.
        /// </summary>
        [Register ("setMapTheme", "(ILandroid/os/Bundle;)Z", "GetSetMapTheme_ILandroid_os_Bundle_Handler")]
        public virtual unsafe bool SetMapTheme (int p0, global::Android.OS.Bundle p1)
        {
            const string __id = "setMapTheme.(ILandroid/os/Bundle;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            // A null Bundle is sent as IntPtr.Zero, which Java receives as null; otherwise the
            // Bundle's own handle is passed. The cast to object keeps the test a plain reference
            // check. For example, SetMapTheme(2, null) fills slot 0 with 2 and slot 1 with
            // IntPtr.Zero.
            __args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setMapThemeScene, which takes two ints ahead of the Bundle. Its delegate
        /// has its own cached field, separate from the setMapTheme one.
        /// </summary>
        static Delegate GetSetMapThemeScene_IILandroid_os_Bundle_Handler ()
        {
            if (cb_setMapThemeScene_IILandroid_os_Bundle_ == null)
                cb_setMapThemeScene_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_SetMapThemeScene_IILandroid_os_Bundle_);
            return cb_setMapThemeScene_IILandroid_os_Bundle_;
        }

        /// <summary>
        /// Arguments arrive in Java order (int, int, Bundle), and only the Bundle needs converting.
        /// </summary>
        static bool n_SetMapThemeScene_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Null from Java becomes a null Bundle here, the same as in the setMapTheme callback.
            global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetMapThemeScene (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        [Register ("setMapThemeScene", "(IILandroid/os/Bundle;)Z", "GetSetMapThemeScene_IILandroid_os_Bundle_Handler")]
        public virtual unsafe bool SetMapThemeScene (int p0, int p1, global::Android.OS.Bundle p2)
        {
            const string __id = "setMapThemeScene.(IILandroid/os/Bundle;)Z";
            // Three slots, matching the three parameters of (IILandroid/os/Bundle;)Z.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // The Bundle slot follows the same null-to-IntPtr.Zero rule, so SetMapThemeScene(1, 4,
            // null) sends 1, 4 and a Java null.
            __args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate is an Action rather than a Func because setMaxAndMinZoomLevel returns void
        /// (the V in its signature).
        /// </summary>
        static Delegate GetSetMaxAndMinZoomLevel_Landroid_os_Bundle_Handler ()
        {
            if (cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_ == null)
                cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxAndMinZoomLevel_Landroid_os_Bundle_);
            return cb_setMaxAndMinZoomLevel_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Has no return value; whatever the override does stays on the managed side and nothing is
        /// reported back to Java.
        /// </summary>
        static void n_SetMaxAndMinZoomLevel_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMaxAndMinZoomLevel (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Landroid/os/Bundle;)V: a single Bundle in, nothing out.
        /// </summary>
        [Register ("setMaxAndMinZoomLevel", "(Landroid/os/Bundle;)V", "GetSetMaxAndMinZoomLevel_Landroid_os_Bundle_Handler")]
        public virtual unsafe void SetMaxAndMinZoomLevel (global::Android.OS.Bundle p0)
        {
            const string __id = "setMaxAndMinZoomLevel.(Landroid/os/Bundle;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A single slot holds either the Bundle's handle or IntPtr.Zero for null.
            __args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The void variant of the invocation is used, so no result is read back.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setNewMapStatus, which has the same single-Bundle, void shape as
        /// setMaxAndMinZoomLevel but its own cached delegate.
        /// </summary>
        static Delegate GetSetNewMapStatus_Landroid_os_Bundle_Handler ()
        {
            if (cb_setNewMapStatus_Landroid_os_Bundle_ == null)
                cb_setNewMapStatus_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewMapStatus_Landroid_os_Bundle_);
            return cb_setNewMapStatus_Landroid_os_Bundle_;
        }

        static void n_SetNewMapStatus_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Bundle reference without taking ownership; a zero handle becomes null.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetNewMapStatus (p0);
        }
#pragma warning restore 0169

        [Register ("setNewMapStatus", "(Landroid/os/Bundle;)V", "GetSetNewMapStatus_Landroid_os_Bundle_Handler")]
        public virtual unsafe void SetNewMapStatus (global::Android.OS.Bundle p0)
        {
            const string __id = "setNewMapStatus.(Landroid/os/Bundle;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null status Bundle reaches Java as a null reference rather than raising an error
            // here.
            __args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setRecommendPOIScene, which takes one int and returns void.
        /// </summary>
        static Delegate GetSetRecommendPOIScene_IHandler ()
        {
            if (cb_setRecommendPOIScene_I == null)
                cb_setRecommendPOIScene_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecommendPOIScene_I);
            return cb_setRecommendPOIScene_I;
        }

        /// <summary>
        /// The int is forwarded to the override as it arrives.
        /// </summary>
        static void n_SetRecommendPOIScene_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRecommendPOIScene (p0);
        }
#pragma warning restore 0169

        [Register ("setRecommendPOIScene", "(I)V", "GetSetRecommendPOIScene_IHandler")]
        public virtual unsafe void SetRecommendPOIScene (int p0)
        {
            const string __id = "setRecommendPOIScene.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setStreetArrowShow. The Z in its signature is a Java boolean, so the
        /// delegate takes a C# bool.
        /// </summary>
        static Delegate GetSetStreetArrowShow_ZHandler ()
        {
            if (cb_setStreetArrowShow_Z == null)
                cb_setStreetArrowShow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStreetArrowShow_Z);
            return cb_setStreetArrowShow_Z;
        }

        /// <summary>
        /// The flag arrives already converted to a C# bool.
        /// </summary>
        static void n_SetStreetArrowShow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStreetArrowShow (p0);
        }
#pragma warning restore 0169

        [Register ("setStreetArrowShow", "(Z)V", "GetSetStreetArrowShow_ZHandler")]
        public virtual unsafe void SetStreetArrowShow (bool p0)
        {
            const string __id = "setStreetArrowShow.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool goes into the single slot and reaches Java as a boolean.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setStreetMarkerClickable, which takes a String and then a boolean. The
        /// string arrives as a JNI reference (IntPtr) in the delegate.
        /// </summary>
        static Delegate GetSetStreetMarkerClickable_Ljava_lang_String_ZHandler ()
        {
            if (cb_setStreetMarkerClickable_Ljava_lang_String_Z == null)
                cb_setStreetMarkerClickable_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetStreetMarkerClickable_Ljava_lang_String_Z);
            return cb_setStreetMarkerClickable_Ljava_lang_String_Z;
        }

        static void n_SetStreetMarkerClickable_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a new managed string. DoNotTransfer leaves the local
            // reference for the JNI frame to release.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetStreetMarkerClickable (p0, p1);
        }
#pragma warning restore 0169

        [Register ("setStreetMarkerClickable", "(Ljava/lang/String;Z)V", "GetSetStreetMarkerClickable_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetStreetMarkerClickable (string p0, bool p1)
        {
            const string __id = "setStreetMarkerClickable.(Ljava/lang/String;Z)V";
            // Creates a Java string as a JNI local reference. That reference must be freed, which
            // is why the call below sits inside try/finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot 0 holds the string reference and slot 1 holds the flag, matching
                // (Ljava/lang/String;Z)V. For example, SetStreetMarkerClickable("a", true) passes
                // the new reference and true.
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Runs even if the Java call throws, so each call releases exactly the one local
                // reference it created. Local references otherwise pile up until the enclosing
                // native frame returns, and their table is limited.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setStyleMode: one int in, void out.
        /// </summary>
        static Delegate GetSetStyleMode_IHandler ()
        {
            if (cb_setStyleMode_I == null)
                cb_setStyleMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStyleMode_I);
            return cb_setStyleMode_I;
        }

        /// <summary>
        /// Forwards the int to the override without conversion.
        /// </summary>
        static void n_SetStyleMode_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStyleMode (p0);
        }
#pragma warning restore 0169

        [Register ("setStyleMode", "(I)V", "GetSetStyleMode_IHandler")]
        public virtual unsafe void SetStyleMode (int p0)
        {
            const string __id = "setStyleMode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // One int slot, matching (I)V.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setTargetStreetCustomMarkerVisibility, whose boolean comes before its
        /// String, the reverse of setStreetMarkerClickable.
        /// </summary>
        static Delegate GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler ()
        {
            if (cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ == null)
                cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_);
            return cb_setTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
        }

        static void n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the second argument is a reference and needs converting; the bool is already
            // usable.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetTargetStreetCustomMarkerVisibility (p0, p1);
        }
#pragma warning restore 0169

        [Register ("setTargetStreetCustomMarkerVisibility", "(ZLjava/lang/String;)V", "GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler")]
        public virtual unsafe void SetTargetStreetCustomMarkerVisibility (bool p0, string p1)
        {
            const string __id = "setTargetStreetCustomMarkerVisibility.(ZLjava/lang/String;)V";
            // The string is converted first so that its reference exists before the argument array
            // is filled.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot order follows the Java signature (ZLjava/lang/String;)V: the flag in slot
                // 0, the string reference in slot 1.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string reference whether or not the Java call succeeded.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setTestSwitch, which both takes and returns a boolean, (Z)Z, so the
        /// delegate is Func of bool returning bool.
        /// </summary>
        static Delegate GetSetTestSwitch_ZHandler ()
        {
            if (cb_setTestSwitch_Z == null)
                cb_setTestSwitch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetTestSwitch_Z);
            return cb_setTestSwitch_Z;
        }

        static bool n_SetTestSwitch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the flag to the override and returns its result straight to Java.
            return __this.SetTestSwitch (p0);
        }
#pragma warning restore 0169

        [Register ("setTestSwitch", "(Z)Z", "GetSetTestSwitch_ZHandler")]
        public virtual unsafe bool SetTestSwitch (bool p0)
        {
            const string __id = "setTestSwitch.(Z)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The boolean result comes from the Java method and is returned unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setTrafficUGCData, which takes a single String and returns void.
        /// </summary>
        static Delegate GetSetTrafficUGCData_Ljava_lang_String_Handler ()
        {
            if (cb_setTrafficUGCData_Ljava_lang_String_ == null)
                cb_setTrafficUGCData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrafficUGCData_Ljava_lang_String_);
            return cb_setTrafficUGCData_Ljava_lang_String_;
        }

        static void n_SetTrafficUGCData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is a separate copy, so the override may keep it after the
            // callback returns.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTrafficUGCData (p0);
        }
#pragma warning restore 0169

        [Register ("setTrafficUGCData", "(Ljava/lang/String;)V", "GetSetTrafficUGCData_Ljava_lang_String_Handler")]
        public virtual unsafe void SetTrafficUGCData (string p0)
        {
            const string __id = "setTrafficUGCData.(Ljava/lang/String;)V";
            // A new local reference is made for each call and released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setUniversalFilter, which has the same single-String, void shape as
        /// setTrafficUGCData.
        /// </summary>
        static Delegate GetSetUniversalFilter_Ljava_lang_String_Handler ()
        {
            if (cb_setUniversalFilter_Ljava_lang_String_ == null)
                cb_setUniversalFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniversalFilter_Ljava_lang_String_);
            return cb_setUniversalFilter_Ljava_lang_String_;
        }

        static void n_SetUniversalFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the incoming Java string without taking ownership of its reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetUniversalFilter (p0);
        }
#pragma warning restore 0169

        [Register ("setUniversalFilter", "(Ljava/lang/String;)V", "GetSetUniversalFilter_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUniversalFilter (string p0)
        {
            const string __id = "setUniversalFilter.(Ljava/lang/String;)V";
            // The string crosses as a fresh local reference that exists only for this call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the reference even when Java throws, keeping the local reference count
                // flat across repeated calls.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showBaseIndoorMap: one boolean in, void out.
        /// </summary>
        static Delegate GetShowBaseIndoorMap_ZHandler ()
        {
            if (cb_showBaseIndoorMap_Z == null)
                cb_showBaseIndoorMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowBaseIndoorMap_Z);
            return cb_showBaseIndoorMap_Z;
        }

        static void n_ShowBaseIndoorMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowBaseIndoorMap (p0);
        }
#pragma warning restore 0169

        [Register ("showBaseIndoorMap", "(Z)V", "GetShowBaseIndoorMap_ZHandler")]
        public virtual unsafe void ShowBaseIndoorMap (bool p0)
        {
            const string __id = "showBaseIndoorMap.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The flag becomes the only argument of (Z)V.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showFootMarkGrid, whose boolean comes before its String.
        /// </summary>
        static Delegate GetShowFootMarkGrid_ZLjava_lang_String_Handler ()
        {
            if (cb_showFootMarkGrid_ZLjava_lang_String_ == null)
                cb_showFootMarkGrid_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowFootMarkGrid_ZLjava_lang_String_);
            return cb_showFootMarkGrid_ZLjava_lang_String_;
        }

        static void n_ShowFootMarkGrid_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string reference is converted before the override runs, so the override sees a
            // managed string or null.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ShowFootMarkGrid (p0, p1);
        }
#pragma warning restore 0169

        [Register ("showFootMarkGrid", "(ZLjava/lang/String;)V", "GetShowFootMarkGrid_ZLjava_lang_String_Handler")]
        public virtual unsafe void ShowFootMarkGrid (bool p0, string p1)
        {
            const string __id = "showFootMarkGrid.(ZLjava/lang/String;)V";
            // The string is converted ahead of the try block, so the finally block always has a
            // reference to delete.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // The string reference fills slot 1 after the flag, as (ZLjava/lang/String;)V
                // requires.
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-argument showHotMap overload (ZI)V. The handler and cb_ field
        /// names carry the signature suffix, so each Java overload gets its own cached delegate.
        /// </summary>
        static Delegate GetShowHotMap_ZIHandler ()
        {
            if (cb_showHotMap_ZI == null)
                cb_showHotMap_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_ShowHotMap_ZI);
            return cb_showHotMap_ZI;
        }

        /// <summary>
        /// Receives the bool and the int directly; neither needs converting.
        /// </summary>
        static void n_ShowHotMap_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowHotMap (p0, p1);
        }
#pragma warning restore 0169

        [Register ("showHotMap", "(ZI)V", "GetShowHotMap_ZIHandler")]
        public virtual unsafe void ShowHotMap (bool p0, int p1)
        {
            // Selects the (ZI)V overload; the three-argument showHotMap below has a different key.
            const string __id = "showHotMap.(ZI)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the three-argument showHotMap overload, which adds a String after the
        /// boolean and the int.
        /// </summary>
        static Delegate GetShowHotMap_ZILjava_lang_String_Handler ()
        {
            if (cb_showHotMap_ZILjava_lang_String_ == null)
                cb_showHotMap_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr>) n_ShowHotMap_ZILjava_lang_String_);
            return cb_showHotMap_ZILjava_lang_String_;
        }

        static void n_ShowHotMap_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the third argument needs converting from a JNI reference.
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.ShowHotMap (p0, p1, p2);
        }
#pragma warning restore 0169

        [Register ("showHotMap", "(ZILjava/lang/String;)V", "GetShowHotMap_ZILjava_lang_String_Handler")]
        public virtual unsafe void ShowHotMap (bool p0, int p1, string p2)
        {
            // Differs from the two-argument key only in its signature part, which is how _members
            // tells the overloads apart.
            const string __id = "showHotMap.(ZILjava/lang/String;)V";
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Three slots: flag, int and string reference, in Java order. For example,
                // ShowHotMap(true, 5, "s") sends true, 5 and the new reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string reference that was created for this call.
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showLayers. J is a Java long, a 64-bit value that maps to C# long,
        /// followed by a boolean.
        /// </summary>
        static Delegate GetShowLayers_JZHandler ()
        {
            if (cb_showLayers_JZ == null)
                cb_showLayers_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_ShowLayers_JZ);
            return cb_showLayers_JZ;
        }

        /// <summary>
        /// The 64-bit value and the flag arrive as primitives and are forwarded unchanged.
        /// </summary>
        static void n_ShowLayers_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowLayers (p0, p1);
        }
#pragma warning restore 0169

        [Register ("showLayers", "(JZ)V", "GetShowLayers_JZHandler")]
        public virtual unsafe void ShowLayers (long p0, bool p1)
        {
            const string __id = "showLayers.(JZ)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // The full 64 bits are passed, so values beyond the int range still reach Java intact.
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showMistMap: a boolean, then a String, returning void.
        /// </summary>
        static Delegate GetShowMistMap_ZLjava_lang_String_Handler ()
        {
            if (cb_showMistMap_ZLjava_lang_String_ == null)
                cb_showMistMap_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowMistMap_ZLjava_lang_String_);
            return cb_showMistMap_ZLjava_lang_String_;
        }

        static void n_ShowMistMap_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java string reference is passed on to the override as the string returned by
            // GetString.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ShowMistMap (p0, p1);
        }
#pragma warning restore 0169

        [Register ("showMistMap", "(ZLjava/lang/String;)V", "GetShowMistMap_ZLjava_lang_String_Handler")]
        public virtual unsafe void ShowMistMap (bool p0, string p1)
        {
            const string __id = "showMistMap.(ZLjava/lang/String;)V";
            // The string crosses as a local reference, deleted once the call completes.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Runs on both success and exception, releasing the one reference created above.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showParticleEffect, which takes one int and returns a boolean, (I)Z.
        /// </summary>
        static Delegate GetShowParticleEffect_IHandler ()
        {
            if (cb_showParticleEffect_I == null)
                cb_showParticleEffect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ShowParticleEffect_I);
            return cb_showParticleEffect_I;
        }

        static bool n_ShowParticleEffect_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's boolean goes back to Java as the method's result.
            return __this.ShowParticleEffect (p0);
        }
#pragma warning restore 0169

        [Register ("showParticleEffect", "(I)Z", "GetShowParticleEffect_IHandler")]
        public virtual unsafe bool ShowParticleEffect (int p0)
        {
            const string __id = "showParticleEffect.(I)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Returns the Java method's boolean result unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }
    }
}
