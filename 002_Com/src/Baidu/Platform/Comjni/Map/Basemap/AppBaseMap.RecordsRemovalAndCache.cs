/*
 * Lets managed code call a set of Java methods on AppBaseMap, and lets managed subclasses override
 * those same methods. Most Java methods here get three members. A managed virtual method forwards
 * its arguments to Java through _members. A static n_ callback is what Java invokes: it finds the
 * managed peer and calls the virtual method. A Get…Handler builds the callback's delegate once and
 * keeps it in a static cb_ field. The Java name, JNI signature and handler name in each Register
 * attribute must agree with the __id constant and with the delegate's type. Strings and Bundles
 * cross as JNI handles, and strings created for a Java call are released in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
    public partial class AppBaseMap : global::Java.Lang.Object
    {

        /// <summary>
        /// The JNI signature "(I)Ljava/lang/String;" reads as one Java int in and one
        /// java.lang.String out.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordGetAt", "(I)Ljava/lang/String;", "GetOnRecordGetAt_IHandler")]
        public unsafe virtual string OnRecordGetAt (int p0)
        {
            // The id is the Java method name, a dot, then the JNI signature. _members finds the
            // Java method by this exact text, so it must match the Register attribute character
            // for character.
            const string __id = "OnRecordGetAt.(I)Ljava/lang/String;";
            // There is one argument slot per Java parameter. The slots live on the stack, so the
            // call allocates nothing on the heap, and their count must equal the parameters in the
            // signature.
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            // Java returns a local reference to a string. TransferLocalRef gives that reference to
            // GetString, which converts it to a managed string and releases it; a null Java result
            // becomes null.
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate the runtime binds to the Java OnRecordImport when a managed
        /// subclass overrides it. The first call creates the delegate and stores it in
        /// cb_OnRecordImport_ZZ, and later calls return the stored one.
        /// </summary>
        static Delegate GetOnRecordImport_ZZHandler ()
        {
            // The Func's type arguments are the JNI environment, the Java this handle, the two
            // booleans, then the bool result. They must line up exactly with the parameters of
            // n_OnRecordImport_ZZ.
            if (cb_OnRecordImport_ZZ == null)
                cb_OnRecordImport_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, bool>) n_OnRecordImport_ZZ);
            return cb_OnRecordImport_ZZ;
        }

        /// <summary>
        /// Entry point Java calls for "(ZZ)Z": two Java booleans arrive as p0 and p1, and the bool
        /// returned here becomes the Java boolean result.
        /// </summary>
        static bool n_OnRecordImport_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
        {
            // GetObject maps the Java this handle to its managed AppBaseMap peer. DoNotTransfer
            // leaves the handle owned by the JNI caller, so this code must not release it.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Going through the virtual method means a managed override, if one exists, handles
            // the Java call.
            return __this.OnRecordImport (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(ZZ)Z" means two booleans in and a boolean out; the attribute names
        /// GetOnRecordImport_ZZHandler as the source of the callback delegate.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordImport", "(ZZ)Z", "GetOnRecordImport_ZZHandler")]
        public unsafe virtual bool OnRecordImport (bool p0, bool p1)
        {
            // This must repeat the name and signature from the Register attribute above, or the
            // Java method lookup fails.
            const string __id = "OnRecordImport.(ZZ)Z";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            // Arguments go in Java parameter order: slot 0 is p0 and slot 1 is p1. Swapping them
            // would silently swap the two flags on the Java side.
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // The Boolean invoke variant matches the Z return type; a variant for a different
            // return kind would read the result wrongly.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Same caching scheme for OnRecordReload, whose signature is "(IZ)Z". In the Func, the int
        /// and bool after the two handles are the arguments and the last bool is the result.
        /// </summary>
        static Delegate GetOnRecordReload_IZHandler ()
        {
            if (cb_OnRecordReload_IZ == null)
                cb_OnRecordReload_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_OnRecordReload_IZ);
            return cb_OnRecordReload_IZ;
        }

        /// <summary>
        /// Java enters here when calling OnRecordReload on an object that has a managed peer; p0
        /// arrives as an int and p1 as a bool.
        /// </summary>
        static bool n_OnRecordReload_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            // The this handle stays owned by the Java caller, as DoNotTransfer states.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnRecordReload (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute links Java's OnRecordReload "(IZ)Z" to GetOnRecordReload_IZHandler, which
        /// must exist with that exact name.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordReload", "(IZ)Z", "GetOnRecordReload_IZHandler")]
        public unsafe virtual bool OnRecordReload (int p0, bool p1)
        {
            const string __id = "OnRecordReload.(IZ)Z";
            // Two slots, matching the int and boolean parameters of the signature.
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // The boolean the Java method returns is passed straight back to the caller.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// OnRecordRemove has the same "(IZ)Z" shape as OnRecordReload but keeps its own cached
        /// delegate, so each Java method is bound to its own callback.
        /// </summary>
        static Delegate GetOnRecordRemove_IZHandler ()
        {
            if (cb_OnRecordRemove_IZ == null)
                cb_OnRecordRemove_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_OnRecordRemove_IZ);
            return cb_OnRecordRemove_IZ;
        }

        /// <summary>
        /// Forwards Java's int and boolean arguments to the managed OnRecordRemove.
        /// </summary>
        static bool n_OnRecordRemove_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            // Recovers the managed peer for the Java instance without taking ownership of the
            // handle.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnRecordRemove (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "(IZ)Z": int p0 and boolean p1 in, boolean out.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordRemove", "(IZ)Z", "GetOnRecordRemove_IZHandler")]
        public unsafe virtual bool OnRecordRemove (int p0, bool p1)
        {
            // The id text must match the attribute's name and signature.
            const string __id = "OnRecordRemove.(IZ)Z";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // Returns the Java method's boolean result unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// OnRecordStart uses "(IZI)Z". Tracing the Func: IntPtr env, IntPtr this, int p0, bool p1,
        /// int p2, then bool as the return type.
        /// </summary>
        static Delegate GetOnRecordStart_IZIHandler ()
        {
            if (cb_OnRecordStart_IZI == null)
                cb_OnRecordStart_IZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int, bool>) n_OnRecordStart_IZI);
            return cb_OnRecordStart_IZI;
        }

        /// <summary>
        /// Receives Java's int, boolean, int arguments in that order and returns the managed result
        /// to Java.
        /// </summary>
        static bool n_OnRecordStart_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
        {
            // The Java caller keeps ownership of native__this.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnRecordStart (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(IZI)Z" gives three parameters, so the method below fills three argument slots.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordStart", "(IZI)Z", "GetOnRecordStart_IZIHandler")]
        public unsafe virtual bool OnRecordStart (int p0, bool p1, int p2)
        {
            const string __id = "OnRecordStart.(IZI)Z";
            // Three slots for the three Java parameters.
            var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // The third slot carries p2, the second int in the signature.
            __args [2] = new global::Java.Interop.JniArgumentValue (p2);
            // The boolean result of the Java call is returned as is.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// OnRecordSuspend has the same "(IZI)Z" shape as OnRecordStart and its own delegate cache.
        /// </summary>
        static Delegate GetOnRecordSuspend_IZIHandler ()
        {
            if (cb_OnRecordSuspend_IZI == null)
                cb_OnRecordSuspend_IZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, int, bool>) n_OnRecordSuspend_IZI);
            return cb_OnRecordSuspend_IZI;
        }

        /// <summary>
        /// Entry point Java calls for OnRecordSuspend; it unwraps the peer and calls the virtual
        /// method.
        /// </summary>
        static bool n_OnRecordSuspend_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnRecordSuspend (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute ties the Java OnRecordSuspend to GetOnRecordSuspend_IZIHandler.
        /// </summary>
        [global::Android.Runtime.Register("OnRecordSuspend", "(IZI)Z", "GetOnRecordSuspend_IZIHandler")]
        public unsafe virtual bool OnRecordSuspend (int p0, bool p1, int p2)
        {
            // Must stay identical to the name and signature in the attribute.
            const string __id = "OnRecordSuspend.(IZI)Z";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            __args [2] = new global::Java.Interop.JniArgumentValue (p2);
            // Calls the Java method with the three arguments and returns its boolean.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// "()V" takes no arguments and returns nothing, so the delegate is an Action over just the
        /// environment and this handles.
        /// </summary>
        static Delegate GetOnResumeHandler ()
        {
            if (cb_OnResume == null)
                cb_OnResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
            return cb_OnResume;
        }

        /// <summary>
        /// Java's call to OnResume lands here and is passed on to the managed virtual method.
        /// </summary>
        static void n_OnResume (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the JNI caller still owns the this handle.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnResume ();
        }
#pragma warning restore 0169

        /// <summary>
        /// "()V": no parameters, void result.
        /// </summary>
        [global::Android.Runtime.Register("OnResume", "()V", "GetOnResumeHandler")]
        public unsafe virtual void OnResume ()
        {
            const string __id = "OnResume.()V";
            try {
                // Null is passed for the arguments because the Java method has no parameters.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// OnSchcityGet takes and returns a Java string. Both cross as handles, so the Func has an
        /// IntPtr argument and an IntPtr result after the two context handles.
        /// </summary>
        static Delegate GetOnSchcityGet_Ljava_lang_String_Handler ()
        {
            if (cb_OnSchcityGet_Ljava_lang_String_ == null)
                cb_OnSchcityGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSchcityGet_Ljava_lang_String_);
            return cb_OnSchcityGet_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java's OnSchcityGet. It converts the string argument, calls the managed
        /// method and hands back a Java string.
        /// </summary>
        static IntPtr n_OnSchcityGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the incoming Java string into a managed string without taking ownership of its
            // handle; a null handle gives null.
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // NewString turns the managed result into a new Java string, and that handle is what
            // Java receives as the return value.
            var __ret = global::Android.Runtime.JNIEnv.NewString (__this.OnSchcityGet (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Ljava/lang/String;)Ljava/lang/String;" means one string in and one string out.
        /// </summary>
        [global::Android.Runtime.Register("OnSchcityGet", "(Ljava/lang/String;)Ljava/lang/String;", "GetOnSchcityGet_Ljava_lang_String_Handler")]
        public unsafe virtual string OnSchcityGet (string p0)
        {
            const string __id = "OnSchcityGet.(Ljava/lang/String;)Ljava/lang/String;";
            // The Java copy of p0 is a local reference owned by this method; a null p0 becomes the
            // zero handle, which Java sees as null.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The try ensures the local reference made above is released even if the Java call
            // throws.
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference, converts it and releases it; a null
                // Java result yields null.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Freeing the local reference here keeps repeated calls from filling the JNI local
                // reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// OnUsrcityMsgInterval is "(I)Z": one int in, one boolean out, hence Func&lt;IntPtr,
        /// IntPtr, int, bool&gt;.
        /// </summary>
        static Delegate GetOnUsrcityMsgInterval_IHandler ()
        {
            if (cb_OnUsrcityMsgInterval_I == null)
                cb_OnUsrcityMsgInterval_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnUsrcityMsgInterval_I);
            return cb_OnUsrcityMsgInterval_I;
        }

        /// <summary>
        /// Java enters here with the int argument; the managed method's bool becomes the Java
        /// return value.
        /// </summary>
        static bool n_OnUsrcityMsgInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Recovers the managed peer; the Java side keeps the handle.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnUsrcityMsgInterval (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "(I)Z" with GetOnUsrcityMsgInterval_IHandler as its delegate source.
        /// </summary>
        [global::Android.Runtime.Register("OnUsrcityMsgInterval", "(I)Z", "GetOnUsrcityMsgInterval_IHandler")]
        public unsafe virtual bool OnUsrcityMsgInterval (int p0)
        {
            const string __id = "OnUsrcityMsgInterval.(I)Z";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The single int argument goes into the only slot.
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            // The Boolean variant matches the Z return type.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// OnWifiRecordAdd is "(I)I", an int in and an int out, so the Func ends in int rather than
        /// bool.
        /// </summary>
        static Delegate GetOnWifiRecordAdd_IHandler ()
        {
            if (cb_OnWifiRecordAdd_I == null)
                cb_OnWifiRecordAdd_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_OnWifiRecordAdd_I);
            return cb_OnWifiRecordAdd_I;
        }

        /// <summary>
        /// Returns the managed int result straight to Java.
        /// </summary>
        static int n_OnWifiRecordAdd_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // DoNotTransfer: ownership of the this handle stays with the JNI caller.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnWifiRecordAdd (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(I)I": one int parameter, int result.
        /// </summary>
        [global::Android.Runtime.Register("OnWifiRecordAdd", "(I)I", "GetOnWifiRecordAdd_IHandler")]
        public unsafe virtual int OnWifiRecordAdd (int p0)
        {
            const string __id = "OnWifiRecordAdd.(I)I";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Release is "()Z": no arguments, boolean result, so the Func has only the two context
        /// handles and a bool.
        /// </summary>
        static Delegate GetReleaseHandler ()
        {
            if (cb_Release == null)
                cb_Release = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Release);
            return cb_Release;
        }

        /// <summary>
        /// Java's Release call is routed to the managed virtual Release on the peer.
        /// </summary>
        static bool n_Release (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Release ();
        }
#pragma warning restore 0169

        /// <summary>
        /// "()Z" gives no parameters and a boolean result.
        /// </summary>
        [global::Android.Runtime.Register("Release", "()Z", "GetReleaseHandler")]
        public unsafe virtual bool Release ()
        {
            const string __id = "Release.()Z";
            try {
                // No arguments are passed, and Java's boolean is returned.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Remo is "()V", so its delegate is a two-handle Action with no result.
        /// </summary>
        static Delegate GetRemoHandler ()
        {
            if (cb_Remo == null)
                cb_Remo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remo);
            return cb_Remo;
        }

        /// <summary>
        /// Forwards Java's Remo call to the managed virtual method.
        /// </summary>
        static void n_Remo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Remo ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "()V" with GetRemoHandler as its delegate source.
        /// </summary>
        [global::Android.Runtime.Register("Remo", "()V", "GetRemoHandler")]
        public unsafe virtual void Remo ()
        {
            const string __id = "Remo.()V";
            try {
                // Calls the Java Remo with no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// RemoveItemData takes an android.os.Bundle. Object arguments cross as handles, so the
        /// Func has one IntPtr argument and a bool result.
        /// </summary>
        static Delegate GetRemoveItemData_Landroid_os_Bundle_Handler ()
        {
            if (cb_RemoveItemData_Landroid_os_Bundle_ == null)
                cb_RemoveItemData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveItemData_Landroid_os_Bundle_);
            return cb_RemoveItemData_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Entry point for Java's RemoveItemData. It wraps both the this handle and the Bundle
        /// handle before calling the managed method.
        /// </summary>
        static bool n_RemoveItemData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Bundle handle in a managed Bundle while leaving it owned by the
            // caller; a null handle gives a null Bundle.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as the boolean.
            bool __ret = __this.RemoveItemData (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Landroid/os/Bundle;)Z": a Bundle in, a boolean out.
        /// </summary>
        [global::Android.Runtime.Register("RemoveItemData", "(Landroid/os/Bundle;)Z", "GetRemoveItemData_Landroid_os_Bundle_Handler")]
        public unsafe virtual bool RemoveItemData (global::Android.OS.Bundle p0)
        {
            const string __id = "RemoveItemData.(Landroid/os/Bundle;)Z";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null Bundle is sent as the zero handle, which Java reads as null. Otherwise the
            // Bundle's existing handle is passed without creating a new reference, so nothing has
            // to be freed afterwards.
            __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// RemoveLayer is "(J)V", taking one Java long, so the delegate is Action&lt;IntPtr,
        /// IntPtr, long&gt;.
        /// </summary>
        static Delegate GetRemoveLayer_JHandler ()
        {
            if (cb_RemoveLayer_J == null)
                cb_RemoveLayer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_RemoveLayer_J);
            return cb_RemoveLayer_J;
        }

        /// <summary>
        /// Java's 64-bit long arrives as a C# long with no conversion.
        /// </summary>
        static void n_RemoveLayer_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveLayer (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(J)V": one long in, void result.
        /// </summary>
        [global::Android.Runtime.Register("RemoveLayer", "(J)V", "GetRemoveLayer_JHandler")]
        public unsafe virtual void RemoveLayer (long p0)
        {
            const string __id = "RemoveLayer.(J)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The long is passed as a full 64-bit Java long.
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// RemoveStreetAllCustomMarker is "()V" and takes only the context handles.
        /// </summary>
        static Delegate GetRemoveStreetAllCustomMarkerHandler ()
        {
            if (cb_RemoveStreetAllCustomMarker == null)
                cb_RemoveStreetAllCustomMarker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveStreetAllCustomMarker);
            return cb_RemoveStreetAllCustomMarker;
        }

        /// <summary>
        /// Forwards Java's call to the managed virtual method on the peer.
        /// </summary>
        static void n_RemoveStreetAllCustomMarker (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStreetAllCustomMarker ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "()V" with GetRemoveStreetAllCustomMarkerHandler.
        /// </summary>
        [global::Android.Runtime.Register("RemoveStreetAllCustomMarker", "()V", "GetRemoveStreetAllCustomMarkerHandler")]
        public unsafe virtual void RemoveStreetAllCustomMarker ()
        {
            const string __id = "RemoveStreetAllCustomMarker.()V";
            try {
                // No arguments, so null is passed for the argument slots.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// RemoveStreetCustomMaker takes one Java string and returns nothing, so the Action carries
        /// one IntPtr for the string.
        /// </summary>
        static Delegate GetRemoveStreetCustomMaker_Ljava_lang_String_Handler ()
        {
            if (cb_RemoveStreetCustomMaker_Ljava_lang_String_ == null)
                cb_RemoveStreetCustomMaker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStreetCustomMaker_Ljava_lang_String_);
            return cb_RemoveStreetCustomMaker_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point that converts Java's string argument and calls the managed method.
        /// </summary>
        static void n_RemoveStreetCustomMaker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string handle stays owned by the Java caller; a null handle gives null.
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStreetCustomMaker (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Ljava/lang/String;)V": one string in, void result.
        /// </summary>
        [global::Android.Runtime.Register("RemoveStreetCustomMaker", "(Ljava/lang/String;)V", "GetRemoveStreetCustomMaker_Ljava_lang_String_Handler")]
        public unsafe virtual void RemoveStreetCustomMaker (string p0)
        {
            const string __id = "RemoveStreetCustomMaker.(Ljava/lang/String;)V";
            // A local reference is created for p0 and must be deleted in the finally block below.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the local string reference whether or not the Java call succeeded.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// ResetImageRes is "()V", so a two-handle Action is enough.
        /// </summary>
        static Delegate GetResetImageResHandler ()
        {
            if (cb_ResetImageRes == null)
                cb_ResetImageRes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetImageRes);
            return cb_ResetImageRes;
        }

        /// <summary>
        /// Java's ResetImageRes is passed on to the managed virtual method.
        /// </summary>
        static void n_ResetImageRes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetImageRes ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "()V" with GetResetImageResHandler.
        /// </summary>
        [global::Android.Runtime.Register("ResetImageRes", "()V", "GetResetImageResHandler")]
        public unsafe virtual void ResetImageRes ()
        {
            const string __id = "ResetImageRes.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// ResumeCache is "()Z", so its delegate returns a bool from the two context handles.
        /// </summary>
        static Delegate GetResumeCacheHandler ()
        {
            if (cb_ResumeCache == null)
                cb_ResumeCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ResumeCache);
            return cb_ResumeCache;
        }

        /// <summary>
        /// Returns the managed ResumeCache result to Java.
        /// </summary>
        static bool n_ResumeCache (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ResumeCache ();
        }
#pragma warning restore 0169

        /// <summary>
        /// "()Z": no arguments, boolean result.
        /// </summary>
        [global::Android.Runtime.Register("ResumeCache", "()Z", "GetResumeCacheHandler")]
        public unsafe virtual bool ResumeCache ()
        {
            const string __id = "ResumeCache.()Z";
            try {
                // Java's boolean is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// SaveCache is "()Z", with its own cached delegate in cb_SaveCache.
        /// </summary>
        static Delegate GetSaveCacheHandler ()
        {
            if (cb_SaveCache == null)
                cb_SaveCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SaveCache);
            return cb_SaveCache;
        }

        /// <summary>
        /// Entry point that calls the managed SaveCache on the peer.
        /// </summary>
        static bool n_SaveCache (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SaveCache ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Registered as "()Z" with GetSaveCacheHandler.
        /// </summary>
        [global::Android.Runtime.Register("SaveCache", "()Z", "GetSaveCacheHandler")]
        public unsafe virtual bool SaveCache ()
        {
            const string __id = "SaveCache.()Z";
            try {
                // Calls the Java SaveCache with no arguments and returns its boolean.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// SaveScreenToLocal takes two Java strings and returns nothing, so the Action has two
        /// IntPtr string handles after the context handles.
        /// </summary>
        static Delegate GetSaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_);
            return cb_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java string arguments before calling the managed method.
        /// </summary>
        static void n_SaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Neither string handle is taken over; each null handle becomes a null string.
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SaveScreenToLocal (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Ljava/lang/String;Ljava/lang/String;)V": two strings in, void result.
        /// </summary>
        [global::Android.Runtime.Register("SaveScreenToLocal", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveScreenToLocal_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void SaveScreenToLocal (string p0, string p1)
        {
            const string __id = "SaveScreenToLocal.(Ljava/lang/String;Ljava/lang/String;)V";
            // Each string gets its own local reference, and both are released in the finally
            // block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                // Two slots, in the order p0 then p1.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both local references are deleted after the call, even if it throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// ScrPtToGeoPoint is "(II)Ljava/lang/String;": two ints in, a string handle out, giving
        /// Func&lt;IntPtr, IntPtr, int, int, IntPtr&gt;.
        /// </summary>
        static Delegate GetScrPtToGeoPoint_IIHandler ()
        {
            if (cb_ScrPtToGeoPoint_II == null)
                cb_ScrPtToGeoPoint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ScrPtToGeoPoint_II);
            return cb_ScrPtToGeoPoint_II;
        }

        /// <summary>
        /// Calls the managed method with Java's two ints and returns its string to Java as a newly
        /// created Java string.
        /// </summary>
        static IntPtr n_ScrPtToGeoPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes the Java string handle that becomes the return value.
            var __ret = global::Android.Runtime.JNIEnv.NewString (__this.ScrPtToGeoPoint (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "(II)Ljava/lang/String;": p0 and p1 are Java ints and the result is a string.
        /// </summary>
        [global::Android.Runtime.Register("ScrPtToGeoPoint", "(II)Ljava/lang/String;", "GetScrPtToGeoPoint_IIHandler")]
        public unsafe virtual string ScrPtToGeoPoint (int p0, int p1)
        {
            const string __id = "ScrPtToGeoPoint.(II)Ljava/lang/String;";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            // Takes over the returned string reference, converts it and releases it; a null Java
            // result gives null.
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// SetAllStreetCustomMarkerVisibility is "(Z)V", so the Action adds a single bool.
        /// </summary>
        static Delegate GetSetAllStreetCustomMarkerVisibility_ZHandler ()
        {
            if (cb_SetAllStreetCustomMarkerVisibility_Z == null)
                cb_SetAllStreetCustomMarkerVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllStreetCustomMarkerVisibility_Z);
            return cb_SetAllStreetCustomMarkerVisibility_Z;
        }

        /// <summary>
        /// Forwards Java's boolean argument to the managed method.
        /// </summary>
        static void n_SetAllStreetCustomMarkerVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAllStreetCustomMarkerVisibility (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Z)V": one boolean in, void result.
        /// </summary>
        [global::Android.Runtime.Register("SetAllStreetCustomMarkerVisibility", "(Z)V", "GetSetAllStreetCustomMarkerVisibility_ZHandler")]
        public unsafe virtual void SetAllStreetCustomMarkerVisibility (bool p0)
        {
            const string __id = "SetAllStreetCustomMarkerVisibility.(Z)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The single boolean argument occupies the only slot.
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// SetFocus is "(JJZLandroid/os/Bundle;)V": long, long, boolean, Bundle, then void. That
        /// gives Action&lt;IntPtr, IntPtr, long, long, bool, IntPtr&gt;.
        /// </summary>
        static Delegate GetSetFocus_JJZLandroid_os_Bundle_Handler ()
        {
            if (cb_SetFocus_JJZLandroid_os_Bundle_ == null)
                cb_SetFocus_JJZLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, IntPtr>) n_SetFocus_JJZLandroid_os_Bundle_);
            return cb_SetFocus_JJZLandroid_os_Bundle_;
        }

        /// <summary>
        /// Receives two longs, a boolean and a Bundle handle from Java in signature order.
        /// </summary>
        static void n_SetFocus_JJZLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the Bundle needs wrapping; the primitive arguments arrive ready to use, and the
            // caller keeps the Bundle handle.
            var p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.SetFocus (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// The four Java parameters map in order to p0 through p3.
        /// </summary>
        [global::Android.Runtime.Register("SetFocus", "(JJZLandroid/os/Bundle;)V", "GetSetFocus_JJZLandroid_os_Bundle_Handler")]
        public unsafe virtual void SetFocus (long p0, long p1, bool p2, global::Android.OS.Bundle p3)
        {
            const string __id = "SetFocus.(JJZLandroid/os/Bundle;)V";
            // Four slots, one per parameter of the signature.
            var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            __args [1] = new global::Java.Interop.JniArgumentValue (p1);
            __args [2] = new global::Java.Interop.JniArgumentValue (p2);
            // A null Bundle becomes the zero handle; otherwise its existing handle is passed
            // without a new reference.
            __args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// SetItsPreTime is bound with three ints and a bool result, so the Func is &lt;IntPtr,
        /// IntPtr, int, int, int, bool&gt;.
        /// </summary>
        static Delegate GetSetItsPreTime_IIIHandler ()
        {
            if (cb_SetItsPreTime_III == null)
                cb_SetItsPreTime_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_SetItsPreTime_III);
            return cb_SetItsPreTime_III;
        }

        /// <summary>
        /// Entry point that passes Java's three int arguments to the managed SetItsPreTime and
        /// returns its bool.
        /// </summary>
        static bool n_SetItsPreTime_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            // Recovers the managed peer for the Java object; the JNI caller keeps ownership of the
            // handle.
            var __this = global::Java.Lang.Object.GetObject<AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetItsPreTime (p0, p1, p2);
        }
#pragma warning restore 0169
    }
}
