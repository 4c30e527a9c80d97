/*
 * Exposes a set of Java map methods to C#, one member per Java method or property, each in up to
 * three parts. A static `Get…Handler` method builds and caches a delegate once. An `n_…` callback
 * uses that delegate when Java code runs the method on an object backed by this class: it wraps
 * the raw JNI handles and calls the managed virtual member. The public virtual member goes the
 * other way: it packs its arguments into JNI values and calls the Java method through the
 * `_members` instance-method table. Each `Register` attribute ties the three parts together by
 * Java name, JNI signature and connector name.
 */
using Android.Runtime;
using System;
using Android.OS;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
    public partial class NABaseMap : NativeComponent
    {
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on AddItemData. It creates the JNI-callable
        /// delegate on the first request and stores it in a static field, so later requests reuse
        /// the same delegate instead of wrapping the callback again.
        /// </summary>
        static Delegate GetAddItemData_Landroid_os_Bundle_ZHandler()
        {
            // A null check is the only guard, so the wrap happens once per field rather than once
            // per call.
            if (cb_addItemData_Landroid_os_Bundle_Z == null)
                cb_addItemData_Landroid_os_Bundle_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_AddItemData_Landroid_os_Bundle_Z);
            return cb_addItemData_Landroid_os_Bundle_Z;
        }

        /// <summary>
        /// Entry point Java uses for addItemData on a managed peer. The jnienv and native__this
        /// arguments are the JNI environment and the Java receiver, and the rest mirror the Java
        /// parameters. A JNI boolean arrives here as a C# bool because the delegate type declares
        /// it that way.
        /// </summary>
        static void n_AddItemData_Landroid_os_Bundle_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // DoNotTransfer leaves the receiver's handle owned by the JNI caller, so the wrapper
            // does not delete it when it is done.
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null handle yields a null Bundle, which is then passed on to the managed method
            // unchanged.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddItemData(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// In the signature "(Landroid/os/Bundle;Z)V", the parentheses hold a Bundle object and a Z
        /// (boolean) parameter, and the trailing V means a void return. The same name and signature
        /// string is used for the lookup in the call below, so the two must stay in step.
        /// </summary>
        [Android.Runtime.Register("addItemData", "(Landroid/os/Bundle;Z)V", "GetAddItemData_Landroid_os_Bundle_ZHandler")]
        public unsafe virtual void AddItemData(global::Android.OS.Bundle p0, bool p1)
        {
            // The argument array is on the stack, sized to the Java parameter count, and is
            // released when the method returns, so no heap allocation happens per call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null Bundle is sent as IntPtr.Zero, which Java receives as null. A non-null Bundle
            // passes its existing handle without creating a new reference.
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args [1] = new JniArgumentValue(p1);

            // The lookup key is the Java method name and its JNI signature joined by a dot. The
            // method ID is resolved from this key by the member table rather than in this method.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addItemData.(Landroid/os/Bundle;Z)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for addLayer. Its delegate type ends in long, matching the J return in the
        /// signature, so the callback's result goes back to Java as a 64-bit value.
        /// </summary>
        static Delegate GetAddLayer_IILjava_lang_String_Handler()
        {
            if (cb_addLayer_IILjava_lang_String_ == null)
                cb_addLayer_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, long>)n_AddLayer_IILjava_lang_String_);
            return cb_addLayer_IILjava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string handle to a C# string, then returns the managed AddLayer result
        /// directly to Java as a long.
        /// </summary>
        static long n_AddLayer_IILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString copies the characters into a managed string. A null handle gives a
            // null string.
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.AddLayer(p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// "(IILjava/lang/String;)J" decodes as two ints, then a java.lang.String, returning a
        /// long. Those are p0, p1 and p2 in that order.
        /// </summary>
        [Android.Runtime.Register("addLayer", "(IILjava/lang/String;)J", "GetAddLayer_IILjava_lang_String_Handler")]
        public unsafe virtual long AddLayer(int p0, int p1, string p2)
        {
            // NewString creates a new JNI local reference holding a copy of p2. Unlike a Bundle
            // argument, a C# string has no Java handle of its own, so one must be made here.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(native_p2);

                // The long produced by the Java method is returned to the caller without change.
                long __ret = _members.InstanceMethods.InvokeVirtualInt64Method("addLayer.(IILjava/lang/String;)J", this, __args);
                return __ret;
            } finally {
                // The local reference from NewString is deleted in finally, so it is freed even
                // when the Java call throws. Without this, repeated calls would pile up local
                // references in the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

#pragma warning disable 0169
        static Delegate GetAddOneOverlayItem_Landroid_os_Bundle_Handler()
        {
            if (cb_addOneOverlayItem_Landroid_os_Bundle_ == null)
                cb_addOneOverlayItem_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddOneOverlayItem_Landroid_os_Bundle_);
            return cb_addOneOverlayItem_Landroid_os_Bundle_;
        }

        static void n_AddOneOverlayItem_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOneOverlayItem(p0);
        }
#pragma warning restore 0169

        [Android.Runtime.Register("addOneOverlayItem", "(Landroid/os/Bundle;)V", "GetAddOneOverlayItem_Landroid_os_Bundle_Handler")]
        public unsafe virtual void AddOneOverlayItem(global::Android.OS.Bundle p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

            _members.InstanceMethods.InvokeVirtualVoidMethod("addOneOverlayItem.(Landroid/os/Bundle;)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for addOverlayItems, whose delegate takes the Java array as a single handle
        /// plus an int.
        /// </summary>
        static Delegate GetAddOverlayItems_arrayLandroid_os_Bundle_IHandler()
        {
            if (cb_addOverlayItems_arrayLandroid_os_Bundle_I == null)
                cb_addOverlayItems_arrayLandroid_os_Bundle_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_AddOverlayItems_arrayLandroid_os_Bundle_I);
            return cb_addOverlayItems_arrayLandroid_os_Bundle_I;
        }

        /// <summary>
        /// Materialises the Java Bundle array as a managed array, runs the managed method, then
        /// copies the managed array's contents back into the Java array. Element changes the
        /// managed override makes are therefore visible to the Java caller afterwards.
        /// </summary>
        static void n_AddOverlayItems_arrayLandroid_os_Bundle_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a new managed array from the Java array's elements, so the two
            // arrays are distinct and must be synchronised explicitly.
            global::Android.OS.Bundle[] p0 = (global::Android.OS.Bundle[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Android.OS.Bundle));
            __this.AddOverlayItems(p0, p1);
            // The copy-back only happens for a non-null array. With a null array there is nothing
            // to write into.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "[Landroid/os/Bundle;" is a Java Bundle array, so p0 is passed as one array handle and
        /// p1 as an int.
        /// </summary>
        [Android.Runtime.Register("addOverlayItems", "([Landroid/os/Bundle;I)V", "GetAddOverlayItems_arrayLandroid_os_Bundle_IHandler")]
        public unsafe virtual void AddOverlayItems(global::Android.OS.Bundle[] p0, int p1)
        {
            // NewArray allocates a Java array and fills it from p0, producing a local reference
            // that this method owns.
            IntPtr native_p0 = JNIEnv.NewArray<global::Android.OS.Bundle> (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue(native_p0);
                __args [1] = new JniArgumentValue(p1);

                _members.InstanceMethods.InvokeVirtualVoidMethod("addOverlayItems.([Landroid/os/Bundle;I)V", this, __args);
            } finally {
                // Both the copy-back and the release of the array reference are skipped when p0 is
                // null, so this cleanup only covers the non-null case.
                if (p0 != null) {
                    // Copies the Java array's elements back into p0 after the call, so any element
                    // replacements made on the Java side reach the caller's array.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

#pragma warning disable 0169
        static Delegate GetAddPopupData_Landroid_os_Bundle_Handler()
        {
            if (cb_addPopupData_Landroid_os_Bundle_ == null)
                cb_addPopupData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddPopupData_Landroid_os_Bundle_);
            return cb_addPopupData_Landroid_os_Bundle_;
        }

        static void n_AddPopupData_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddPopupData(p0);
        }
#pragma warning restore 0169

        [Android.Runtime.Register("addPopupData", "(Landroid/os/Bundle;)V", "GetAddPopupData_Landroid_os_Bundle_Handler")]
        public unsafe virtual void AddPopupData(global::Android.OS.Bundle p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

            _members.InstanceMethods.InvokeVirtualVoidMethod("addPopupData.(Landroid/os/Bundle;)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate GetAddRtPopData_Landroid_os_Bundle_Handler()
        {
            if (cb_addRtPopData_Landroid_os_Bundle_ == null)
                cb_addRtPopData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddRtPopData_Landroid_os_Bundle_);
            return cb_addRtPopData_Landroid_os_Bundle_;
        }

        static void n_AddRtPopData_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddRtPopData(p0);
        }
#pragma warning restore 0169

        [Android.Runtime.Register("addRtPopData", "(Landroid/os/Bundle;)V", "GetAddRtPopData_Landroid_os_Bundle_Handler")]
        public unsafe virtual void AddRtPopData(global::Android.OS.Bundle p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

            _members.InstanceMethods.InvokeVirtualVoidMethod("addRtPopData.(Landroid/os/Bundle;)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for addStreetCustomMarker. Its delegate carries two object handles, a Bundle
        /// and a Bitmap.
        /// </summary>
        static Delegate GetAddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_ == null)
                cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_);
            return cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Each of the two incoming handles is wrapped separately with DoNotTransfer. Either one
        /// can be null independently.
        /// </summary>
        static void n_AddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddStreetCustomMarker(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V" is a Bundle, then a Bitmap, with no
        /// return value.
        /// </summary>
        [Android.Runtime.Register("addStreetCustomMarker", "(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V", "GetAddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_Handler")]
        public unsafe virtual void AddStreetCustomMarker(global::Android.OS.Bundle p0, global::Android.Graphics.Bitmap p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Like the Bundle, a null Bitmap becomes a Java null. Otherwise its own handle is
            // passed.
            __args [1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);

            _members.InstanceMethods.InvokeVirtualVoidMethod("addStreetCustomMarker.(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for a Java method that takes no parameters, so its delegate has only the
        /// environment and receiver arguments.
        /// </summary>
        static Delegate GetBeginLocationLayerAnimationHandler()
        {
            if (cb_beginLocationLayerAnimation == null)
                cb_beginLocationLayerAnimation = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BeginLocationLayerAnimation);
            return cb_beginLocationLayerAnimation;
        }

        static void n_BeginLocationLayerAnimation(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BeginLocationLayerAnimation();
        }
#pragma warning restore 0169

        [Android.Runtime.Register("beginLocationLayerAnimation", "()V", "GetBeginLocationLayerAnimationHandler")]
        public unsafe virtual void BeginLocationLayerAnimation()
        {
            // Passing null for the argument pointer is enough when the JNI signature has no
            // parameters, as "()V" shows here.
            _members.InstanceMethods.InvokeVirtualVoidMethod("beginLocationLayerAnimation.()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for cleanCache. Its delegate returns bool, which carries the managed result
        /// back to Java as a JNI boolean.
        /// </summary>
        static Delegate GetCleanCache_IHandler()
        {
            if (cb_cleanCache_I == null)
                cb_cleanCache_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_CleanCache_I);
            return cb_cleanCache_I;
        }

        static bool n_CleanCache_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned directly, with no conversion.
            return __this.CleanCache(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(I)Z" is a single int parameter and a boolean return.
        /// </summary>
        [Android.Runtime.Register("cleanCache", "(I)Z", "GetCleanCache_IHandler")]
        public unsafe virtual bool CleanCache(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue(p0);

            // InvokeVirtualBooleanMethod turns the JNI boolean result into a C# bool, which is
            // then returned as is.
            bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("cleanCache.(I)Z", this, __args);

            return __ret;
        }

#pragma warning disable 0169
        static Delegate GetClearHeatMapLayerCache_JHandler()
        {
            if (cb_clearHeatMapLayerCache_J == null)
                cb_clearHeatMapLayerCache_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_ClearHeatMapLayerCache_J);
            return cb_clearHeatMapLayerCache_J;
        }

        static void n_ClearHeatMapLayerCache_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearHeatMapLayerCache(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The J in "(J)V" is a 64-bit Java long, so p0 maps to a C# long with no narrowing.
        /// </summary>
        [Android.Runtime.Register("clearHeatMapLayerCache", "(J)V", "GetClearHeatMapLayerCache_JHandler")]
        public unsafe virtual void ClearHeatMapLayerCache(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue(p0);

            _members.InstanceMethods.InvokeVirtualVoidMethod("clearHeatMapLayerCache.(J)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate GetClearLayer_JHandler()
        {
            if (cb_clearLayer_J == null)
                cb_clearLayer_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_ClearLayer_J);
            return cb_clearLayer_J;
        }

        static void n_ClearLayer_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearLayer(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// clearLayer also takes a single long. Its marshalling matches ClearHeatMapLayerCache,
        /// differing only in the Java method it targets.
        /// </summary>
        [Android.Runtime.Register("clearLayer", "(J)V", "GetClearLayer_JHandler")]
        public unsafe virtual void ClearLayer(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue(p0);

            _members.InstanceMethods.InvokeVirtualVoidMethod("clearLayer.(J)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate GetClearLocationLayerData_Landroid_os_Bundle_Handler()
        {
            if (cb_clearLocationLayerData_Landroid_os_Bundle_ == null)
                cb_clearLocationLayerData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ClearLocationLayerData_Landroid_os_Bundle_);
            return cb_clearLocationLayerData_Landroid_os_Bundle_;
        }

        static void n_ClearLocationLayerData_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearLocationLayerData(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends one Bundle to clearLocationLayerData, with null passed through as a Java null.
        /// </summary>
        [Android.Runtime.Register("clearLocationLayerData", "(Landroid/os/Bundle;)V", "GetClearLocationLayerData_Landroid_os_Bundle_Handler")]
        public unsafe virtual void ClearLocationLayerData(global::Android.OS.Bundle p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

            _members.InstanceMethods.InvokeVirtualVoidMethod("clearLocationLayerData.(Landroid/os/Bundle;)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for clearMistmapLayer, a no-argument void Java method.
        /// </summary>
        static Delegate GetClearMistmapLayerHandler()
        {
            if (cb_clearMistmapLayer == null)
                cb_clearMistmapLayer = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearMistmapLayer);
            return cb_clearMistmapLayer;
        }

        static void n_ClearMistmapLayer(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearMistmapLayer();
        }
#pragma warning restore 0169

        [Android.Runtime.Register("clearMistmapLayer", "()V", "GetClearMistmapLayerHandler")]
        public unsafe virtual void ClearMistmapLayer()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearMistmapLayer.()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for clearSDKLayer, whose only parameter is a long.
        /// </summary>
        static Delegate GetClearSDKLayer_JHandler()
        {
            if (cb_clearSDKLayer_J == null)
                cb_clearSDKLayer_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_ClearSDKLayer_J);
            return cb_clearSDKLayer_J;
        }

        static void n_ClearSDKLayer_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearSDKLayer(p0);
        }
#pragma warning restore 0169

        [Android.Runtime.Register("clearSDKLayer", "(J)V", "GetClearSDKLayer_JHandler")]
        public unsafe virtual void ClearSDKLayer(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue(p0);

            _members.InstanceMethods.InvokeVirtualVoidMethod("clearSDKLayer.(J)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for clearUniversalLayer, with no parameters.
        /// </summary>
        static Delegate GetClearUniversalLayerHandler()
        {
            if (cb_clearUniversalLayer == null)
                cb_clearUniversalLayer = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearUniversalLayer);
            return cb_clearUniversalLayer;
        }

        /// <summary>
        /// Forwards the Java call to ClearUniversalLayer on the wrapped receiver.
        /// </summary>
        static void n_ClearUniversalLayer(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearUniversalLayer();
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only property mapped onto the Java getter getMapRenderType. The Register attribute
        /// sits on the get accessor, because the accessor, not the property, corresponds to the
        /// Java method.
        /// </summary>
        public unsafe virtual int MapRenderType
        {
            [Android.Runtime.Register ("getMapRenderType", "()I", "GetGetMapRenderTypeHandler")]
            get {
                // Each read crosses into Java. Nothing is cached on the managed side, so every
                // read reflects the current Java state.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMapRenderType.()I", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetMapSceneHandler()
        {
            if (cb_getMapScene == null)
                cb_getMapScene = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMapScene);
            return cb_getMapScene;
        }

        /// <summary>
        /// Java calls this for getMapScene, and it returns whatever the managed property getter
        /// yields.
        /// </summary>
        static int n_GetMapScene(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MapScene;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetMapScene_IHandler()
        {
            if (cb_setMapScene_I == null)
                cb_setMapScene_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMapScene_I);
            return cb_setMapScene_I;
        }

        static void n_SetMapScene_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java calls to setMapScene arrive here as a property assignment, so a managed
            // override of the setter is what runs.
            __this.MapScene = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write property built from the Java getter getMapScene and setter setMapScene. Each
        /// accessor has its own Register attribute and its own connector.
        /// </summary>
        public unsafe virtual int MapScene
        {
            [Android.Runtime.Register ("getMapScene", "()I", "GetGetMapSceneHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMapScene.()I", this, null);
            }

            // The setter is bound separately as "(I)V": one int, no return value.
            [Android.Runtime.Register ("setMapScene", "(I)V", "GetSetMapScene_IHandler")]
            set {
                // The implicit value parameter is the single argument passed to setMapScene.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMapScene.(I)V", this, __args);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetMapStatusLimitsHandler()
        {
            if (cb_getMapStatusLimits == null)
                cb_getMapStatusLimits = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMapStatusLimits);
            return cb_getMapStatusLimits;
        }

        static IntPtr n_GetMapStatusLimits(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the returned Bundle, or a null
            // handle when the property yields null.
            return JNIEnv.ToLocalJniHandle(__this.MapStatusLimits);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetMapStatusLimits_Landroid_os_Bundle_Handler()
        {
            if (cb_setMapStatusLimits_Landroid_os_Bundle_ == null)
                cb_setMapStatusLimits_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMapStatusLimits_Landroid_os_Bundle_);
            return cb_setMapStatusLimits_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Java calls this for setMapStatusLimits, and it assigns the wrapped Bundle to the managed
        /// property.
        /// </summary>
        static void n_SetMapStatusLimits_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MapStatusLimits = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Bundle-valued property read and written through getMapStatusLimits and
        /// setMapStatusLimits.
        /// </summary>
        public unsafe virtual global::Android.OS.Bundle MapStatusLimits
        {
            [Android.Runtime.Register ("getMapStatusLimits", "()Landroid/os/Bundle;", "GetGetMapStatusLimitsHandler")]
            get {
                // The object reference returned by the Java call is handed over with
                // TransferLocalRef. The resulting Bundle wrapper takes ownership of that local
                // reference, so no separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(_members.InstanceMethods.InvokeVirtualObjectMethod("getMapStatusLimits.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Android.Runtime.Register ("setMapStatusLimits", "(Landroid/os/Bundle;)V", "GetSetMapStatusLimits_Landroid_os_Bundle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Assigning null sends a Java null to setMapStatusLimits.
                __args [0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMapStatusLimits.(Landroid/os/Bundle;)V", this, __args);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetMapThemeHandler()
        {
            if (cb_getMapTheme == null)
                cb_getMapTheme = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMapTheme);
            return cb_getMapTheme;
        }

        /// <summary>
        /// Java calls this for getMapTheme, and it returns the managed property's value.
        /// </summary>
        static int n_GetMapTheme(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MapTheme;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only int property. Only a Java getter, getMapTheme, is bound.
        /// </summary>
        public unsafe virtual int MapTheme
        {
            [Android.Runtime.Register ("getMapTheme", "()I", "GetGetMapThemeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMapTheme.()I", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetNativeMapPointerHandler()
        {
            if (cb_getNativeMapPointer == null)
                cb_getNativeMapPointer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetNativeMapPointer);
            return cb_getNativeMapPointer;
        }

        /// <summary>
        /// Returns the managed NativeMapPointer to Java as a long, matching the J in "()J".
        /// </summary>
        static long n_GetNativeMapPointer(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativeMapPointer;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only long property. The 64-bit type holds the full Java long that
        /// getNativeMapPointer returns.
        /// </summary>
        public unsafe virtual long NativeMapPointer
        {
            [Android.Runtime.Register ("getNativeMapPointer", "()J", "GetGetNativeMapPointerHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt64Method("getNativeMapPointer.()J", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetIsStreetRoadClickableHandler()
        {
            if (cb_isStreetRoadClickable == null)
                cb_isStreetRoadClickable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsStreetRoadClickable);
            return cb_isStreetRoadClickable;
        }

        /// <summary>
        /// Java calls this for isStreetRoadClickable, and it returns the managed property getter's
        /// value.
        /// </summary>
        static bool n_IsStreetRoadClickable(IntPtr jnienv, IntPtr native__this)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StreetRoadClickable;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetStreetRoadClickable_ZHandler()
        {
            if (cb_setStreetRoadClickable_Z == null)
                cb_setStreetRoadClickable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetStreetRoadClickable_Z);
            return cb_setStreetRoadClickable_Z;
        }

        /// <summary>
        /// Java calls this for setStreetRoadClickable, and it assigns the incoming boolean to the
        /// managed property.
        /// </summary>
        static void n_SetStreetRoadClickable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            NABaseMap __this = global::Java.Lang.Object.GetObject<NABaseMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StreetRoadClickable = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boolean property whose getter maps to isStreetRoadClickable, with the Java "is" prefix,
        /// and whose setter maps to setStreetRoadClickable.
        /// </summary>
        public unsafe virtual bool StreetRoadClickable
        {
            [Android.Runtime.Register ("isStreetRoadClickable", "()Z", "GetIsStreetRoadClickableHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isStreetRoadClickable.()Z", this, null);
            }

            // "(Z)V" takes one boolean, so value is wrapped as a JNI boolean argument.
            [Android.Runtime.Register ("setStreetRoadClickable", "(Z)V", "GetSetStreetRoadClickable_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setStreetRoadClickable.(Z)V", this, __args);
            }
        }

    }
}
