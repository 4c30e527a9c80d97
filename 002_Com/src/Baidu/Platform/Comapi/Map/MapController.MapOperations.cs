/*
 * Exposes methods of the Java class com.baidu.platform.comapi.map.MapController to managed code
 * through JNI. Each managed method packs its arguments into a stack array of JniArgumentValue and
 * asks the shared _members table to invoke the Java method named by a "name.(signature)return"
 * key. Most methods also come with a static Get...Handler method and an n_ callback. Java calls
 * these when it dispatches to a managed subclass that overrides the method. The callback wraps the
 * raw JNI handles as managed objects and calls the managed virtual method. Each handler caches its
 * delegate in a static cb_ field. MapProc and GetScaleDis are static and register no connector, so
 * Java never calls back into managed code for them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
    public partial class MapController : global::Java.Lang.Object
    {


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='MapMsgProc' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double']]"
        [global::Android.Runtime.Register("MapMsgProc", "(IIIIIDDDD)I", "GetMapMsgProc_IIIIIDDDDHandler")]
        public virtual unsafe int MapMsgProc(int p0, int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8)
        {
            // The key is the Java method name, a dot, and the JNI descriptor, which _members uses
            // to find the Java method. "(IIIIIDDDD)I" reads as five ints (I), four doubles (D) and
            // an int return. It must match the Java declaration exactly or the lookup fails at
            // call time.
            const string __id = "MapMsgProc.(IIIIIDDDD)I";
            try
            {
                // The array is on the stack and lives only for this call, so building the
                // arguments allocates nothing on the heap. Its length of 9 must equal the
                // parameter count in the descriptor, and the slots must follow Java parameter
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue (p6);
                __args [7] = new JniArgumentValue (p7);
                __args [8] = new JniArgumentValue (p8);
                // When this object is exactly a MapController, InvokeVirtualInt32Method dispatches
                // virtually in Java. For a managed subclass it calls the declared Java method
                // non-virtually, so an override that calls the base member does not loop back into
                // itself through the n_ callback.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='MapProc' and count(parameter)=10 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double'] and parameter[10][@type='double']]"
        [global::Android.Runtime.Register ("MapProc", "(JIIIIIDDDD)I", "")]
        public static unsafe int MapProc (long p0, int p1, int p2, int p3, int p4, int p5, double p6, double p7, double p8, double p9)
        {
            // Here "J" in "(JIIIIIDDDD)I" is a Java long. The ten slots are therefore one long,
            // five ints and four doubles, matching p0 through p9 one to one.
            const string __id = "MapProc.(JIIIIIDDDD)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [10];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue (p6);
                __args [7] = new JniArgumentValue (p7);
                __args [8] = new JniArgumentValue (p8);
                __args [9] = new JniArgumentValue (p9);
                // StaticMethods invokes the method on the Java class itself with no instance.
                // Because the Register attribute has an empty connector, Java has no managed
                // override to reach.
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Called by the runtime when the Java peer's native methods are registered. It hands back
        /// the delegate Java will call for setStyleMode.
        /// </summary>
        static Delegate GetSetStyleMode_IHandler ()
        {
            // The delegate is created once and kept in a static field. Native code holds a pointer
            // to it, so it must stay reachable and must not be garbage-collected while Java may
            // still call it. JNINativeWrapper.CreateDelegate wraps n_SetStyleMode_I so that
            // managed exceptions are marshaled back to Java instead of unwinding through native
            // frames.
            if (cb_SetStyleMode_I == null)
                cb_SetStyleMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStyleMode_I);
            return cb_SetStyleMode_I;
        }

        /// <summary>
        /// Java invokes this callback with the JNIEnv pointer, the handle of the Java object and
        /// the method's own arguments. Primitive values such as the int arrive unchanged.
        /// </summary>
        static void n_SetStyleMode_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // GetObject finds or creates the managed peer for the Java object. DoNotTransfer
            // leaves the JNI reference owned by the calling frame, so the wrapper must not release
            // it.
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This calls the virtual method, so a managed override runs. When there is no
            // override, the base implementation goes back into Java non-virtually.
            __this.SetStyleMode (p0);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='SetStyleMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("SetStyleMode", "(I)V", "GetSetStyleMode_IHandler")]
        public virtual unsafe void SetStyleMode(int p0)
        {
            // The descriptor "(I)V" means one int parameter and a void return.
            const string __id = "SetStyleMode.(I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                 // The void variant is used because the descriptor ends in V, so there is no
                 // result to read back.
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetAddOneOverlayItem_Landroid_os_Bundle_Handler ()
        {
            // The cached delegate keeps the Action<IntPtr, IntPtr, IntPtr> shape: env, Java this,
            // then the Bundle handle as a raw pointer.
            if (cb_addOneOverlayItem_Landroid_os_Bundle_ == null)
                cb_addOneOverlayItem_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOneOverlayItem_Landroid_os_Bundle_);
            return cb_addOneOverlayItem_Landroid_os_Bundle_;
        }

        static void n_AddOneOverlayItem_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Bundle arrives as a raw handle and is wrapped without taking ownership. A Java
            // null handle should yield a null managed Bundle, which is then passed on to the
            // managed method.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOneOverlayItem (p0);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='addOneOverlayItem' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [global::Android.Runtime.Register("addOneOverlayItem", "(Landroid/os/Bundle;)V", "GetAddOneOverlayItem_Landroid_os_Bundle_Handler")]
        public virtual unsafe void AddOneOverlayItem(global::Android.OS.Bundle p0)
        {
            const string __id = "addOneOverlayItem.(Landroid/os/Bundle;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Bundle is sent as IntPtr.Zero, which Java sees as null. Otherwise the
                // existing handle is lent for the call and its ownership stays with the managed
                // Bundle.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetAddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_Handler ()
        {
            // The four IntPtr delegate parameters are env, Java this, the Bundle and the Bitmap.
            // Both objects cross as handles, not as values.
            if (cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_ == null)
                cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_);
            return cb_addStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_;
        }

        static void n_AddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Bitmap is wrapped in the same non-owning way as the Bundle above. The two
            // parameters keep their Java order when forwarded.
            global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddStreetCustomMarker (p0, p1);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='addStreetCustomMarker' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.graphics.Bitmap']]"
        [global::Android.Runtime.Register("addStreetCustomMarker", "(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V", "GetAddStreetCustomMarker_Landroid_os_Bundle_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void AddStreetCustomMarker(global::Android.OS.Bundle p0, global::Android.Graphics.Bitmap p1)
        {
            // The descriptor "(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V" names object
            // parameters by their fully qualified class with slashes. The trailing V marks a void
            // return.
            const string __id = "addStreetCustomMarker.(Landroid/os/Bundle;Landroid/graphics/Bitmap;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Each reference argument is null-checked on its own, so either one may be passed
                // as null independently of the other.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetAnimateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_IHandler ()
        {
            if (cb_animateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I == null)
                cb_animateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AnimateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I);
            return cb_animateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I;
        }

        static void n_AnimateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The GeoPoint handle is wrapped as a managed GeoPoint without ownership, then
            // forwarded along with the int unchanged.
            global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AnimateTo (p0, p1);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='animateTo' and count(parameter)=2 and parameter[1][@type='com.baidu.platform.comapi.basestruct.GeoPoint'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("animateTo", "(Lcom/baidu/platform/comapi/basestruct/GeoPoint;I)V", "GetAnimateTo_Lcom_baidu_platform_comapi_basestruct_GeoPoint_IHandler")]
        public virtual unsafe void AnimateTo(global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p0, int p1)
        {
            const string __id = "animateTo.(Lcom/baidu/platform/comapi/basestruct/GeoPoint;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Unlike the Bundle-taking methods, the GeoPoint's Handle is read directly without
                // a cast. Null still maps to IntPtr.Zero.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (p1);
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetCleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_Handler ()
        {
            if (cb_cleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ == null)
                cb_cleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_);
            return cb_cleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_;
        }

        static bool n_CleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // MapLayerType is a nested Java class, so its values are objects passed by handle
            // rather than a managed enum.
            global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CleanCache (p0);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='cleanCache' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapController.MapLayerType']]"
        [global::Android.Runtime.Register("cleanCache", "(Lcom/baidu/platform/comapi/map/MapController$MapLayerType;)Z", "GetCleanCache_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_Handler")]
        public virtual unsafe bool CleanCache(global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType p0)
        {
            // In the descriptor, "$" separates the outer and nested class names, and the final Z
            // is a Java boolean return.
            const string __id = "cleanCache.(Lcom/baidu/platform/comapi/map/MapController$MapLayerType;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The Java boolean comes back already converted to a managed bool. No handle needs
                // releasing because the result is a primitive.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetClearUniversalLayerHandler ()
        {
            if (cb_clearUniversalLayer == null)
                cb_clearUniversalLayer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearUniversalLayer);
            return cb_clearUniversalLayer;
        }

        static void n_ClearUniversalLayer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearUniversalLayer ();
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='clearUniversalLayer' and count(parameter)=0]"
        [global::Android.Runtime.Register("clearUniversalLayer", "()V", "GetClearUniversalLayerHandler")]
        public virtual unsafe void ClearUniversalLayer()
        {
            const string __id = "clearUniversalLayer.()V";
            try
            {
                 // Passing null for the argument pointer is how a zero-parameter call such as
                 // "()V" is made; no array is allocated.
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            }
            finally
            {
            }
        }

        static Delegate GetCreateByDuplicateAppBaseMap_JHandler ()
        {
            if (cb_createByDuplicateAppBaseMap_J == null)
                cb_createByDuplicateAppBaseMap_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_CreateByDuplicateAppBaseMap_J);
            return cb_createByDuplicateAppBaseMap_J;
        }

        static bool n_CreateByDuplicateAppBaseMap_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CreateByDuplicateAppBaseMap (p0);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='createByDuplicateAppBaseMap' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("createByDuplicateAppBaseMap", "(J)Z", "GetCreateByDuplicateAppBaseMap_JHandler")]
        public virtual unsafe bool CreateByDuplicateAppBaseMap(long p0)
        {
            const string __id = "createByDuplicateAppBaseMap.(J)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A long fills one JniArgumentValue slot, the same as an int does.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetEnablePOIAnimation_ZHandler ()
        {
            if (cb_enablePOIAnimation_Z == null)
                cb_enablePOIAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnablePOIAnimation_Z);
            return cb_enablePOIAnimation_Z;
        }

        static void n_EnablePOIAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnablePOIAnimation (p0);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='enablePOIAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("enablePOIAnimation", "(Z)V", "GetEnablePOIAnimation_ZHandler")]
        public virtual unsafe void EnablePOIAnimation(bool p0)
        {
            const string __id = "enablePOIAnimation.(Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The managed bool is stored as a JNI boolean in the argument slot.
                __args [0] = new JniArgumentValue (p0);
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetForceSetMapScene_IHandler ()
        {
            if (cb_forceSetMapScene_I == null)
                cb_forceSetMapScene_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ForceSetMapScene_I);
            return cb_forceSetMapScene_I;
        }

        static void n_ForceSetMapScene_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ForceSetMapScene (p0);
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='forceSetMapScene' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("forceSetMapScene", "(I)V", "GetForceSetMapScene_IHandler")]
        public virtual unsafe void ForceSetMapScene(int p0)
        {
            const string __id = "forceSetMapScene.(I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int is passed through unchanged. Its meaning is left to the Java side.
                __args [0] = new JniArgumentValue (p0);
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
            }
        }

        static Delegate GetForceSetMapThemeScene_IILandroid_os_Bundle_Handler ()
        {
            if (cb_forceSetMapThemeScene_IILandroid_os_Bundle_ == null)
                cb_forceSetMapThemeScene_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_ForceSetMapThemeScene_IILandroid_os_Bundle_);
            return cb_forceSetMapThemeScene_IILandroid_os_Bundle_;
        }

        static bool n_ForceSetMapThemeScene_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the third argument needs wrapping; the two ints arrive as plain values.
            global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ForceSetMapThemeScene (p0, p1, p2);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='forceSetMapThemeScene' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
        [global::Android.Runtime.Register("forceSetMapThemeScene", "(IILandroid/os/Bundle;)Z", "GetForceSetMapThemeScene_IILandroid_os_Bundle_Handler")]
        public virtual unsafe bool ForceSetMapThemeScene(int p0, int p1, global::Android.OS.Bundle p2)
        {
            const string __id = "forceSetMapThemeScene.(IILandroid/os/Bundle;)Z";
            try
            {
                // Slot order is significant: slots 0 and 1 take the ints and slot 2 the Bundle
                // handle. Swapping them would pass mismatched types to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetGetCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_Handler ()
        {
            if (cb_getCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ == null)
                cb_getCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_);
            return cb_getCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_;
        }

        static int n_GetCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetCacheSize (p0);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getCacheSize' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapController.MapLayerType']]"
        [global::Android.Runtime.Register("getCacheSize", "(Lcom/baidu/platform/comapi/map/MapController$MapLayerType;)I", "GetGetCacheSize_Lcom_baidu_platform_comapi_map_MapController_MapLayerType_Handler")]
        public virtual unsafe int GetCacheSize(global::Com.Baidu.Platform.Comapi.Map.MapController.MapLayerType p0)
        {
            const string __id = "getCacheSize.(Lcom/baidu/platform/comapi/map/MapController$MapLayerType;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The Int32 invoke variant is required because the descriptor ends in I. Using a
                // different return kind would not match the Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetGetCityInfoByID_IHandler ()
        {
            if (cb_getCityInfoByID_I == null)
                cb_getCityInfoByID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCityInfoByID_I);
            return cb_getCityInfoByID_I;
        }

        static IntPtr n_GetCityInfoByID_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed result into a new Java string and returns its local
            // reference for Java to use. A null managed string becomes a null reference.
            return global::Android.Runtime.JNIEnv.NewString (__this.GetCityInfoByID (p0));
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getCityInfoByID' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getCityInfoByID", "(I)Ljava/lang/String;", "GetGetCityInfoByID_IHandler")]
        public virtual unsafe string GetCityInfoByID(int p0)
        {
            const string __id = "getCityInfoByID.(I)Ljava/lang/String;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // InvokeVirtualObjectMethod yields a local reference to the returned Java string.
                // TransferLocalRef lets GetString convert it to a managed string and release that
                // reference, so nothing is left dangling.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate GetGetMapControlModeHandler ()
        {
            if (cb_getMapControlMode == null)
                cb_getMapControlMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapControlMode);
            return cb_getMapControlMode;
        }

        static IntPtr n_GetMapControlMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the managed result's Java
            // object, or a null reference when the result is null.
            return JNIEnv.ToLocalJniHandle (__this.GetMapControlMode ());
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getMapControlMode' and count(parameter)=0]"
        [global::Android.Runtime.Register("getMapControlMode", "()Lcom/baidu/platform/comapi/map/MapController$MapControlMode;", "GetGetMapControlModeHandler")]
        public virtual unsafe global::Com.Baidu.Platform.Comapi.Map.MapController.MapControlMode GetMapControlMode()
        {
            const string __id = "getMapControlMode.()Lcom/baidu/platform/comapi/map/MapController$MapControlMode;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject with TransferLocalRef takes over the returned local reference. It
                // yields the managed MapControlMode wrapper for that Java object, or null when
                // Java returned null.
                return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController.MapControlMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate GetGetProjectionPt_Ljava_lang_String_Handler ()
        {
            if (cb_getProjectionPt_Ljava_lang_String_ == null)
                cb_getProjectionPt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProjectionPt_Ljava_lang_String_);
            return cb_getProjectionPt_Ljava_lang_String_;
        }

        static IntPtr n_GetProjectionPt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java string is copied into a managed string. DoNotTransfer leaves its
            // reference to the Java caller.
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned back into a new Java string reference for Java to
            // receive.
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetProjectionPt (p0));
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getProjectionPt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getProjectionPt", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProjectionPt_Ljava_lang_String_Handler")]
        public virtual unsafe string GetProjectionPt(string p0)
        {
            // The managed string is copied into a Java string before the try block, so the finally
            // block always has a reference to release.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            const string __id = "getProjectionPt.(Ljava/lang/String;)Ljava/lang/String;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned Java string is converted and its local reference released by
                // TransferLocalRef, the same as in GetCityInfoByID.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This deletes the Java string made for p0 even when the call throws. Without it,
                // each call would leave a local reference behind until the thread returned to
                // Java.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getScaleDis' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getScaleDis", "(I)I", "")]
        public static unsafe int GetScaleDis (int p0)
        {
            // Static and registered with an empty connector, like MapProc: "(I)I" takes an int and
            // returns an int, with no managed override hook.
            const string __id = "getScaleDis.(I)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
            }
        }

        static Delegate GetGetScaleLevel_IIHandler ()
        {
            if (cb_getScaleLevel_II == null)
                cb_getScaleLevel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetScaleLevel_II);
            return cb_getScaleLevel_II;
        }

        static int n_GetScaleLevel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetScaleLevel (p0, p1);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getScaleLevel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("getScaleLevel", "(II)I", "GetGetScaleLevel_IIHandler")]
        public virtual unsafe int GetScaleLevel(int p0, int p1)
        {
            const string __id = "getScaleLevel.(II)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // Both ints are forwarded in order and the Java int result is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetGetZoomToBound_Landroid_os_Bundle_IIHandler ()
        {
            if (cb_getZoomToBound_Landroid_os_Bundle_II == null)
                cb_getZoomToBound_Landroid_os_Bundle_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, float>) n_GetZoomToBound_Landroid_os_Bundle_II);
            return cb_getZoomToBound_Landroid_os_Bundle_II;
        }

        static float n_GetZoomToBound_Landroid_os_Bundle_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Bundle is wrapped without ownership, while p1 and p2 pass through as plain ints.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.GetZoomToBound (p0, p1, p2);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getZoomToBound' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("getZoomToBound", "(Landroid/os/Bundle;II)F", "GetGetZoomToBound_Landroid_os_Bundle_IIHandler")]
        public virtual unsafe float GetZoomToBound(global::Android.OS.Bundle p0, int p1, int p2)
        {
            const string __id = "getZoomToBound.(Landroid/os/Bundle;II)F";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                // "Single" is the JNI float return kind. The value comes back as a managed float
                // with no conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetGetZoomToBoundF_Landroid_os_Bundle_Handler ()
        {
            if (cb_getZoomToBoundF_Landroid_os_Bundle_ == null)
                cb_getZoomToBoundF_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetZoomToBoundF_Landroid_os_Bundle_);
            return cb_getZoomToBoundF_Landroid_os_Bundle_;
        }

        static float n_GetZoomToBoundF_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.GetZoomToBoundF (p0);
            return __ret;
        }


        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='getZoomToBoundF' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [global::Android.Runtime.Register("getZoomToBoundF", "(Landroid/os/Bundle;)F", "GetGetZoomToBoundF_Landroid_os_Bundle_Handler")]
        public virtual unsafe float GetZoomToBoundF(global::Android.OS.Bundle p0)
        {
            const string __id = "getZoomToBoundF.(Landroid/os/Bundle;)F";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Like GetZoomToBound, it returns a float through the Single invoke variant, but
                // it passes only the Bundle slot.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate GetHandleClick_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_handleClick_Landroid_view_MotionEvent_ == null)
                cb_handleClick_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleClick_Landroid_view_MotionEvent_);
            return cb_handleClick_Landroid_view_MotionEvent_;
        }

        static void n_HandleClick_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The touch event is wrapped as a managed MotionEvent without taking ownership. Its
            // JNI reference stays valid only for the duration of this callback.
            global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The wrapped event is forwarded to the managed HandleClick, so a managed override
            // sees each click that Java dispatches to this object.
            __this.HandleClick (p0);
        }
    }
}
