/*
 * Lets C# call a set of Java instance methods of the map class and lets Java call managed
 * overrides of the same methods. Each Java method has three parts. A public virtual method packs
 * its arguments into JNI values and invokes the Java method by a name-and-signature id. A static
 * n_ method is the entry Java calls back into: it wraps the raw handles as managed objects and
 * calls the virtual method. A Get...Handler method builds and caches the delegate for that n_
 * method and is named in the Register attribute. Strings and arrays cross as JNI local references;
 * arrays are copied both ways so a callee's writes reach the caller.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
    // Metadata.xml XPath class reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']"
    public partial class NABaseMap : global::Com.Baidu.Platform.Comjni.NativeComponent
    {
        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='clearUniversalLayer' and count(parameter)=0]"
        [Register("clearUniversalLayer", "()V", "GetClearUniversalLayerHandler")]
        public virtual unsafe void ClearUniversalLayer()
        {
            // The id joins the Java method name and its JNI signature. The member cache uses it to
            // look up the Java method id once and reuse it, so it must match the Register
            // attribute exactly. "()V" means no arguments and a void result.
            const string __id = "clearUniversalLayer.()V";
            // A null argument pointer is how a zero-argument call is made. The call is virtual
            // when this object's type is exactly the bound class, but non-virtual when it is a
            // managed subclass. That way a subclass override that calls base reaches the Java code
            // instead of looping back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Java reaches a managed override through this connector, whose name is the third Register
        /// argument. The delegate is built on first request and kept in a static field, so later
        /// lookups reuse the same instance.
        /// </summary>
        static Delegate GetCloseCacheHandler ()
        {
            if (cb_closeCache == null) {
                // The cast fixes the delegate shape to the JNI call: environment pointer, Java
                // object handle, then the result type, here bool for the "Z" in "()Z".
                // CreateDelegate wraps it so a managed exception goes through the runtime's
                // exception handling instead of unwinding into Java frames.
                cb_closeCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseCache);
            }
            return cb_closeCache;
        }

        /// <summary>
        /// Java invokes this directly, so arguments arrive as raw JNI values, not managed objects.
        /// </summary>
        static bool n_CloseCache (IntPtr jnienv, IntPtr native__this)
        {
            // The handle is a local reference owned by the JNI call frame. DoNotTransfer makes the
            // lookup return the managed peer without taking over or releasing that reference.
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calling through the virtual method runs whatever override the peer's managed type
            // has.
            return __this.CloseCache ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='closeCache' and count(parameter)=0]"
        [Register("closeCache", "()Z", "GetCloseCacheHandler")]
        public virtual unsafe bool CloseCache()
        {
            const string __id = "closeCache.()Z";
            // A Java boolean comes back as a primitive, so there is no reference to release.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetCloseParticleEffect_Ljava_lang_String_Handler ()
        {
            if (cb_closeParticleEffect_Ljava_lang_String_ == null) {
                // The string parameter arrives as a third IntPtr: a JNI reference to a Java
                // string, not a managed string.
                cb_closeParticleEffect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseParticleEffect_Ljava_lang_String_);
            }
            return cb_closeParticleEffect_Ljava_lang_String_;
        }

        static void n_CloseParticleEffect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's characters into a managed string. DoNotTransfer leaves the
            // caller's reference alive for Java to free.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CloseParticleEffect (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='closeParticleEffect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("closeParticleEffect", "(Ljava/lang/String;)V", "GetCloseParticleEffect_Ljava_lang_String_Handler")]
        public virtual unsafe void CloseParticleEffect(string p0)
        {
            const string __id = "closeParticleEffect.(Ljava/lang/String;)V";
            // NewString creates a Java string and returns a new local reference that this method
            // owns. It has to be released once the call returns.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The try begins after the reference exists, so the finally can delete it even when
            // the Java method throws.
            try {
                // stackalloc reserves one argument slot on this stack frame. The slot only has to
                // live for the synchronous call, so it disappears safely when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The slot holds the string reference itself, so Java receives the string object.
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Each native frame has a limited table of JNI local references. Deleting here
                // keeps repeated calls from a long-lived managed thread from filling that table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }


#pragma warning disable 0169
        static Delegate GetCreateHandler ()
        {
            if (cb_create == null) {
                // "()J" returns a Java long, so the delegate is a Func ending in long.
                cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Create);
            }
            return cb_create;
        }

        static long n_Create (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Create ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='create' and count(parameter)=0]"
        [Register("create", "()J", "GetCreateHandler")]
        public override unsafe long Create()
        {
            // Create overrides the base class member, so a caller holding the base type also
            // reaches this Java create call.
            const string __id = "create.()J";
            // The Java long is returned unchanged; primitives need no conversion or cleanup.
            long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetCreateByDuplicate_JHandler ()
        {
            if (cb_createByDuplicate_J == null) {
                // The Func shape is env, this, one long argument, long result, matching "(J)J".
                cb_createByDuplicate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_CreateByDuplicate_J);
            }
            return cb_createByDuplicate_J;
        }

        /// <summary>
        /// The long parameter is a primitive JNI value and passes through as it is.
        /// </summary>
        static long n_CreateByDuplicate_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreateByDuplicate (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='createByDuplicate' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("createByDuplicate", "(J)J", "GetCreateByDuplicate_JHandler")]
        public virtual unsafe long CreateByDuplicate(long p0)
        {
            const string __id = "createByDuplicate.(J)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // JniArgumentValue stores the long as a jlong in the single slot.
            __args [0] = new JniArgumentValue (p0);
            long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetCreateDuplicateHandler ()
        {
            if (cb_createDuplicate == null) {
                cb_createDuplicate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_CreateDuplicate);
            }
            return cb_createDuplicate;
        }

        static long n_CreateDuplicate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreateDuplicate ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='createDuplicate' and count(parameter)=0]"
        [Register("createDuplicate", "()J", "GetCreateDuplicateHandler")]
        public virtual unsafe long CreateDuplicate()
        {
            // Same zero-argument pattern as Create: a null argument pointer and a long result.
            const string __id = "createDuplicate.()J";
            long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null) {
                // "()I" maps to a Func returning int.
                cb_dispose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dispose);
            }
            return cb_dispose;
        }

        static int n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dispose ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='dispose' and count(parameter)=0]"
        [Register("dispose", "()I", "GetDisposeHandler")]
        public override unsafe int Dispose()
        {
            // This override only forwards to the Java dispose method and returns its int. The body
            // does nothing to the managed wrapper or its handle.
            const string __id = "dispose.()I";
            int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetDrawHandler ()
        {
            if (cb_draw == null) {
                // Same int-returning, no-argument shape as the dispose connector.
                cb_draw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Draw);
            }
            return cb_draw;
        }

        static int n_Draw (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Draw ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='draw' and count(parameter)=0]"
        [Register("draw", "()I", "GetDrawHandler")]
        public virtual unsafe int Draw()
        {
            const string __id = "draw.()I";
            // The Java int result is returned directly to the C# caller.
            int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetEnablePOIAnimation_ZHandler ()
        {
            if (cb_enablePOIAnimation_Z == null) {
                // The boolean parameter of "(Z)V" is taken as bool in the delegate signature, and
                // no value is returned.
                cb_enablePOIAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnablePOIAnimation_Z);
            }
            return cb_enablePOIAnimation_Z;
        }

        static void n_EnablePOIAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnablePOIAnimation (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='enablePOIAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("enablePOIAnimation", "(Z)V", "GetEnablePOIAnimation_ZHandler")]
        public virtual unsafe void EnablePOIAnimation(bool p0)
        {
            const string __id = "enablePOIAnimation.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // JniArgumentValue stores the bool as a Java boolean.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        static Delegate GetEntrySearchTopic_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_entrySearchTopic_ILjava_lang_String_Ljava_lang_String_ == null) {
                // Five delegate parameters: env, this, the int, then one handle for each of the
                // two strings.
                cb_entrySearchTopic_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_EntrySearchTopic_ILjava_lang_String_Ljava_lang_String_);
            }
            return cb_entrySearchTopic_ILjava_lang_String_Ljava_lang_String_;
        }

        static void n_EntrySearchTopic_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both strings are converted before the call, so the override receives managed
            // strings. The Java caller keeps ownership of both references.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.EntrySearchTopic (p0, p1, p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='entrySearchTopic' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register("entrySearchTopic", "(ILjava/lang/String;Ljava/lang/String;)V", "GetEntrySearchTopic_ILjava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void EntrySearchTopic(int p0, string p1, string p2)
        {
            const string __id = "entrySearchTopic.(ILjava/lang/String;Ljava/lang/String;)V";
            // One local reference is created per string. Each one must be matched by a
            // DeleteLocalRef in the finally.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            try {
                // Three slots in Java parameter order: the int, then the two strings. Reordering
                // them would send values to the wrong parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both string references are released, whether the call returned or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The same lazy caching as the other connectors, written without braces.
        /// </summary>
        static Delegate GetExitSearchTopicHandler () {
            if (cb_exitSearchTopic == null)
                cb_exitSearchTopic = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_ExitSearchTopic);
            return cb_exitSearchTopic;
        }

        static void n_ExitSearchTopic (System.IntPtr jnienv, System.IntPtr native__this)
        {
            // The peer is looked up without taking the caller's reference. The no-argument
            // override is then invoked.
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExitSearchTopic ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='exitSearchTopic' and count(parameter)=0]"
        [Register ("exitSearchTopic", "()V", "GetExitSearchTopicHandler")]
        public unsafe virtual void ExitSearchTopic ()
        {
            const string __id = "exitSearchTopic.()V";

            // With no arguments the pointer is null and the void result needs no handling.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        static Delegate GetFocusTrafficUGCLabelHandler () {
            // The delegate is created only while the static field is null; afterwards the cached
            // one is returned.
            if (cb_focusTrafficUGCLabel == null)
                cb_focusTrafficUGCLabel = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_FocusTrafficUGCLabel);
            return cb_focusTrafficUGCLabel;
        }

        static void n_FocusTrafficUGCLabel (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FocusTrafficUGCLabel ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='focusTrafficUGCLabel' and count(parameter)=0]"
        [Register ("focusTrafficUGCLabel", "()V", "GetFocusTrafficUGCLabelHandler")]
        public unsafe virtual void FocusTrafficUGCLabel ()
        {
            const string __id = "focusTrafficUGCLabel.()V";

            // A zero-argument void call, dispatched the same way as ExitSearchTopic.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        static Delegate GetGeoPtToScrPoint_IIHandler ()
        {
            if (cb_geoPtToScrPoint_II == null) {
                // The Java result is a String, so the delegate returns an IntPtr reference rather
                // than a managed string.
                cb_geoPtToScrPoint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GeoPtToScrPoint_II);
            }
            return cb_geoPtToScrPoint_II;
        }

        static IntPtr n_GeoPtToScrPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string. Its local reference is returned to
            // Java, which then owns it.
            return JNIEnv.NewString (__this.GeoPtToScrPoint (p0, p1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='geoPtToScrPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("geoPtToScrPoint", "(II)Ljava/lang/String;", "GetGeoPtToScrPoint_IIHandler")]
        public unsafe virtual string GeoPtToScrPoint (int p0, int p1)
        {
            const string __id = "geoPtToScrPoint.(II)Ljava/lang/String;";

            // Two slots, filled in signature order: p0 first, then p1.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // InvokeVirtualObjectMethod returns a JniObjectReference that holds the local
            // reference to the Java result.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef gives that reference to GetString, which reads the characters and
            // then releases it. That is why no finally is needed here.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetCacheSize_IHandler ()
        {
            if (cb_getCacheSize_I == null) {
                // Signature "(I)I": one int in, one int out.
                cb_getCacheSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetCacheSize_I);
            }
            return cb_getCacheSize_I;
        }

        static int n_GetCacheSize_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int from the override goes straight back to Java.
            return __this.GetCacheSize (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getCacheSize", "(I)I", "GetGetCacheSize_IHandler")]
        public virtual unsafe int GetCacheSize(int p0)
        {
            const string __id = "getCacheSize.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The int argument goes as a jint, and the Java int result is returned unchanged.
            int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }


#pragma warning disable 0169
        static Delegate GetGetCityInfoByID_IHandler ()
        {
            if (cb_getCityInfoByID_I == null) {
                // One int in, a String reference out; the same return shape as GeoPtToScrPoint.
                cb_getCityInfoByID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCityInfoByID_I);
            }
            return cb_getCityInfoByID_I;
        }

        static IntPtr n_GetCityInfoByID_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string the override returns is turned into a new Java string reference handed
            // back to the caller.
            return JNIEnv.NewString (__this.GetCityInfoByID (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getCityInfoByID' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getCityInfoByID", "(I)Ljava/lang/String;", "GetGetCityInfoByID_IHandler")]
        public virtual unsafe string GetCityInfoByID(int p0)
        {
            const string __id = "getCityInfoByID.(I)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned local reference is handed off with TransferLocalRef, so GetString
            // releases it after copying.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
        {
            if (cb_getFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ == null) {
                // Two Bundle handles in and a float out, matching "F" at the end of the signature.
                cb_getFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_);
            }
            return cb_getFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_;
        }

        static float n_GetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each Bundle handle is mapped to its managed wrapper without taking over the caller's
            // reference.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.GetFZoomToBoundF (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getFZoomToBoundF' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.os.Bundle']]"
        [Register("getFZoomToBoundF", "(Landroid/os/Bundle;Landroid/os/Bundle;)F", "GetGetFZoomToBoundF_Landroid_os_Bundle_Landroid_os_Bundle_Handler")]
        public virtual unsafe float GetFZoomToBoundF(global::Android.OS.Bundle p0, global::Android.OS.Bundle p1)
        {
            const string __id = "getFZoomToBoundF.(Landroid/os/Bundle;Landroid/os/Bundle;)F";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null Bundle is passed as IntPtr.Zero, which Java receives as null. Otherwise the
            // wrapper's existing handle is passed, so no new reference is made and nothing needs
            // deleting. The cast to object makes the null test a plain reference check.
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // A Java float maps to InvokeVirtualSingleMethod and is returned as a C# float.
            float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        static Delegate GetGetLayerIDByTag_Ljava_lang_String_Handler ()
        {
            if (cb_getLayerIDByTag_Ljava_lang_String_ == null) {
                // One string handle in and a long out, for "(Ljava/lang/String;)J".
                cb_getLayerIDByTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetLayerIDByTag_Ljava_lang_String_);
            }
            return cb_getLayerIDByTag_Ljava_lang_String_;
        }

        static long n_GetLayerIDByTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The tag string is copied into managed form before the override runs.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.GetLayerIDByTag (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getLayerIDByTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getLayerIDByTag", "(Ljava/lang/String;)J", "GetGetLayerIDByTag_Ljava_lang_String_Handler")]
        public virtual unsafe long GetLayerIDByTag(string p0)
        {
            const string __id = "getLayerIDByTag.(Ljava/lang/String;)J";
            // The local reference created here is released in the finally below.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Returning from inside the try still runs the finally. The string reference is
                // deleted after the long result has been read.
                long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetMapBarData_Landroid_os_Bundle_Handler ()
        {
            if (cb_getMapBarData_Landroid_os_Bundle_ == null) {
                // One Bundle handle in and a boolean out.
                cb_getMapBarData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetMapBarData_Landroid_os_Bundle_);
            }
            return cb_getMapBarData_Landroid_os_Bundle_;
        }

        static bool n_GetMapBarData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.GetMapBarData (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getMapBarData' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register("getMapBarData", "(Landroid/os/Bundle;)Z", "GetGetMapBarData_Landroid_os_Bundle_Handler")]
        public virtual unsafe bool GetMapBarData(global::Android.OS.Bundle p0)
        {
            const string __id = "getMapBarData.(Landroid/os/Bundle;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The existing Java Bundle is passed by its handle. Any entries Java writes into that
            // Bundle can be read through p0 afterwards, because both sides refer to the same Java
            // object.
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

#pragma warning disable 0169
        static Delegate GetGetMapStatus_ZHandler ()
        {
            if (cb_getMapStatus_Z == null) {
                // One boolean in, a Bundle reference out, for "(Z)Landroid/os/Bundle;".
                cb_getMapStatus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetMapStatus_Z);
            }
            return cb_getMapStatus_Z;
        }

        static IntPtr n_GetMapStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference to the Bundle the override returns.
            // Java receives it as the method's result.
            return JNIEnv.ToLocalJniHandle (__this.GetMapStatus (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getMapStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("getMapStatus", "(Z)Landroid/os/Bundle;", "GetGetMapStatus_ZHandler")]
        public virtual unsafe global::Android.OS.Bundle GetMapStatus(bool p0)
        {
            const string __id = "getMapStatus.(Z)Landroid/os/Bundle;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef makes the wrapper take over the returned local reference, so the
            // caller does not delete it.
            return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetMapStatusLimitsLevel_arrayIHandler ()
        {
            if (cb_getMapStatusLimitsLevel_arrayI == null) {
                // The int[] parameter arrives as a single Java array handle.
                cb_getMapStatusLimitsLevel_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetMapStatusLimitsLevel_arrayI);
            }
            return cb_getMapStatusLimitsLevel_arrayI;
        }

        static bool n_GetMapStatusLimitsLevel_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array's elements into a new managed int array.
            int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
            bool __ret = __this.GetMapStatusLimitsLevel (p0);
            // Copying back after the call writes what the override stored into the Java array, so
            // the array acts as an output. If the override sets p0[0] to 3, the Java caller sees 3
            // at index 0.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getMapStatusLimitsLevel' and count(parameter)=1 and parameter[1][@type='int[]']]"
        [Register("getMapStatusLimitsLevel", "([I)Z", "GetGetMapStatusLimitsLevel_arrayIHandler")]
        public virtual unsafe bool GetMapStatusLimitsLevel(int[] p0)
        {
            const string __id = "getMapStatusLimitsLevel.([I)Z";
            // NewArray makes a Java int array holding a copy of the managed elements. A length-2
            // array becomes a length-2 Java array.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // With a null array there is nothing to copy back into, so the copy-back and the
                // delete are both skipped.
                if (p0 != null) {
                    // Copies Java's writes into the managed array before the reference is deleted.
                    // Reversing these two lines would read through a handle that is already
                    // released.
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetGetNearlyObjID_JIIIHandler ()
        {
            if (cb_getNearlyObjID_JIII == null) {
                // Parameters long, int, int, int and a String result, matching
                // "(JIII)Ljava/lang/String;".
                cb_getNearlyObjID_JIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int, int, IntPtr>) n_GetNearlyObjID_JIII);
            }
            return cb_getNearlyObjID_JIII;
        }

        static IntPtr n_GetNearlyObjID_JIII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's string into a new Java string reference for the caller.
            return JNIEnv.NewString (__this.GetNearlyObjID (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getNearlyObjID' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("getNearlyObjID", "(JIII)Ljava/lang/String;", "GetGetNearlyObjID_JIIIHandler")]
        public virtual unsafe string GetNearlyObjID(long p0, int p1, int p2, int p3)
        {
            const string __id = "getNearlyObjID.(JIII)Ljava/lang/String;";
            // Four slots in signature order: the long first, then the three ints. Swapping two int
            // slots would still call the method, but with the values mixed up.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The result reference is given to GetString with TransferLocalRef and freed after
            // conversion.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetProjectMatrix_arrayFHandler ()
        {
            if (cb_getProjectMatrix_arrayF == null) {
                // A void method with one float array handle, for "([F)V".
                cb_getProjectMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetProjectMatrix_arrayF);
            }
            return cb_getProjectMatrix_arrayF;
        }

        static void n_GetProjectMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java float array is copied into a new managed array before the override sees it.
            float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
            __this.GetProjectMatrix (p0);
            // Because the method returns void, copying the managed array back is the only way the
            // override's results reach the Java caller.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/namespace[@name='com.baidu.platform.comjni.map.basemap']/class[@name='NABaseMap']/method[@name='getProjectMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
        [Register("getProjectMatrix", "([F)V", "GetGetProjectMatrix_arrayFHandler")]
        public virtual unsafe void GetProjectMatrix(float[] p0)
        {
            const string __id = "getProjectMatrix.([F)V";
            // The managed floats are copied into a new Java float array of the same length.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Skipped for a null array; otherwise Java's writes are copied into p0, and only
                // then is the local reference released.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetGetProjectionPt_Ljava_lang_String_Handler ()
        {
            if (cb_getProjectionPt_Ljava_lang_String_ == null) {
                // One string handle in and a string handle out.
                cb_getProjectionPt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProjectionPt_Ljava_lang_String_);
            }
            return cb_getProjectionPt_Ljava_lang_String_;
        }

        static IntPtr n_GetProjectionPt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.NABaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java argument is copied into a managed string, and the caller keeps its
            // reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result is turned into a new Java string whose reference Java receives
            // and owns.
            IntPtr __ret = JNIEnv.NewString (__this.GetProjectionPt (p0));
            return __ret;
        }
#pragma warning restore 0169
    }
}
