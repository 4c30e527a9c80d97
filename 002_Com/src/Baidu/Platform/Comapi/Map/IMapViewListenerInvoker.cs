/*
 * Bridges a Java map-event listener object and the managed IMapViewListener interface, in both
 * directions. Calls from managed code go through the instance methods. Each one resolves a JNI
 * method ID on the wrapped object's runtime class the first time it is needed, packs its arguments
 * into a JValue array on the stack, and makes a void call on the Java object. Calls from Java
 * arrive at the static n_ methods. These wrap the raw handles without taking ownership and forward
 * to the managed IMapViewListener bound to the receiver. The constructor validates the handle and
 * keeps the object's class as a global reference that all method lookups depend on, and Dispose
 * releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Baidu.Platform.Comapi.Basestruct;
using Java.Lang;
using Org.Json;

namespace Com.Baidu.Platform.Comapi.Map
{
    /// <summary>
    /// Register ties this type to the Java interface name. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, so it only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/baidu/platform/comapi/map/MapViewListener", DoNotGenerateAcw = true)]
    internal class IMapViewListenerInvoker : global::Java.Lang.Object, IMapViewListener
    {
        /// <summary>
        /// Shared by every instance. It holds the JNI class of the interface itself, which Validate
        /// reaches through java_class_ref, and it also backs JniPeerMembers and ThresholdType.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/baidu/platform/comapi/map/MapViewListener", typeof (IMapViewListenerInvoker));

        /// <summary>
        /// Converts the managed list to a Java list handle, calls onClickPolymericMapObj on the
        /// wrapped object, then deletes that temporary reference.
        /// </summary>
        public unsafe void OnClickPolymericMapObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            // The method ID is cached in an instance field, so only the first call on each invoker
            // pays for the lookup. The lookup runs against class_ref, the concrete class of the
            // wrapped object, which inherits the interface method. The descriptor
            // "(Ljava/util/List;)V" means one java.util.List argument and a void return.
            if (id_onClickPolymericMapObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickPolymericMapObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickPolymericMapObj", "(Ljava/util/List;)V");
            // ToLocalJniHandle yields a local JNI reference that this method owns, which is why it
            // is deleted after the call instead of being kept.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            // stackalloc places the one-slot argument array on the stack, so nothing is
            // heap-allocated. The pointer is valid only until the method returns, and this is why
            // the method is marked unsafe.
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            // Handle is the wrapped Java listener. The void call matches the trailing V in the
            // descriptor.
            JNIEnv.CallVoidMethod (Handle, id_onClickPolymericMapObj_Ljava_util_List_, __args);
            // Local references pile up until the native frame ends, so releasing this one now
            // keeps repeated calls on one thread from filling the local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Forwards an int and a JSONObject. The descriptor "(ILorg/json/JSONObject;)V" fixes the
        /// argument order, so slot 0 must stay the int and slot 1 the object.
        /// </summary>
        public unsafe void OnClickSdkMapObj(int p0, global::Org.Json.JSONObject p1)
        {
            // A separate ID field per Java method is needed because a JNI method ID belongs to
            // exactly one name and descriptor pair.
            if (id_onClickSdkMapObj_ILorg_json_JSONObject_ == IntPtr.Zero)
                id_onClickSdkMapObj_ILorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onClickSdkMapObj", "(ILorg/json/JSONObject;)V");
            JValue* __args = stackalloc JValue[2];
            __args [0] = new JValue (p0);
            // A null JSONObject is sent as a Java null (IntPtr.Zero). Otherwise the object's
            // existing handle is borrowed, so nothing needs deleting after the call.
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onClickSdkMapObj_ILorg_json_JSONObject_, __args);
        }

        /// <summary>
        /// Passes one MapObj by its existing handle, or Java null when p0 is null. Unlike the list
        /// methods, no new reference is created here, so there is no cleanup step.
        /// </summary>
        public unsafe void OnClickStreetArrow(global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
        {
            if (id_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_ == IntPtr.Zero)
                id_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_ = JNIEnv.GetMethodID (class_ref, "onClickStreetArrow", "(Lcom/baidu/platform/comapi/map/MapObj;)V");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_, __args);
        }

        /// <summary>
        /// Same shape as OnClickStreetArrow but bound to onClickStreetSurface, with its own cached
        /// ID.
        /// </summary>
        public unsafe void OnClickStreetSurface(global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
        {
            if (id_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_ == IntPtr.Zero)
                id_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_ = JNIEnv.GetMethodID (class_ref, "onClickStreetSurface", "(Lcom/baidu/platform/comapi/map/MapObj;)V");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_, __args);
        }

        /// <summary>
        /// Calls the three-argument onClickedItem. Example: OnClickedItem(3, point, 5000L) puts 3
        /// in slot 0, point's handle in slot 1 and 5000 as a jlong in slot 2. These match "I", the
        /// GeoPoint class and "J" in the descriptor.
        /// </summary>
        public unsafe void OnClickedItem(int p0, global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p1, long p2)
        {
            if (id_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J == IntPtr.Zero)
                id_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J = JNIEnv.GetMethodID (class_ref, "onClickedItem", "(ILcom/baidu/platform/comapi/basestruct/GeoPoint;J)V");
            // Three slots, one per descriptor parameter. Adding or reordering a parameter means
            // changing both this array and the descriptor string above.
            JValue* __args = stackalloc JValue[3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J, __args);
        }

        /// <summary>
        /// The managed name differs from the Java one: this calls the four-argument overload of
        /// onClickedItem. Java overloads share a name, so only the descriptor
        /// "(IILcom/baidu/platform/comapi/basestruct/GeoPoint;J)V" selects it. Its ID field must
        /// not be confused with the three-argument one.
        /// </summary>
        public unsafe void OnClickedItemHandler2(int p0, int p1, global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p2, long p3)
        {
            if (id_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J == IntPtr.Zero)
                id_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J = JNIEnv.GetMethodID (class_ref, "onClickedItem", "(IILcom/baidu/platform/comapi/basestruct/GeoPoint;J)V");
            // Four slots in descriptor order: two ints, the GeoPoint handle or Java null, and a
            // long.
            JValue* __args = stackalloc JValue[4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J, __args);
        }

        /// <summary>
        /// Same list path as OnClickPolymericMapObj, but the element type is ItsMapObj, so the
        /// JavaList conversion is instantiated for that type.
        /// </summary>
        public unsafe void OnClickedItsMapObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> p0)
        {
            if (id_onClickedItsMapObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedItsMapObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedItsMapObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedItsMapObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Converts the list, calls onClickedMapObj, and releases the temporary list reference
        /// afterwards.
        /// </summary>
        public unsafe void OnClickedMapObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedMapObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedMapObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedMapObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedMapObj_Ljava_util_List_, __args);
            // Deleted only after CallVoidMethod returns, because the Java side reads the list
            // during the call.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Passes a single MapObj by borrowed handle to onClickedOPPoiEventMapObj. No reference is
        /// created, so none is released.
        /// </summary>
        public unsafe void OnClickedOPPoiEventMapObj(global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
        {
            if (id_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ == IntPtr.Zero)
                id_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ = JNIEnv.GetMethodID (class_ref, "onClickedOPPoiEventMapObj", "(Lcom/baidu/platform/comapi/map/MapObj;)V");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_, __args);
        }

        /// <summary>
        /// List path again, for onClickedParticleEventMapObj. The local list reference is owned
        /// here and freed after the call.
        /// </summary>
        public unsafe void OnClickedParticleEventMapObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedParticleEventMapObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedParticleEventMapObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedParticleEventMapObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedParticleEventMapObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// List path for onClickedPoiObj, with the same convert, call and delete order.
        /// </summary>
        public unsafe void OnClickedPoiObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedPoiObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedPoiObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedPoiObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedPoiObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Only a primitive int crosses the boundary, so there is no reference to create or
        /// release.
        /// </summary>
        public unsafe void OnClickedPopup(int p0)
        {
            if (id_onClickedPopup_I == IntPtr.Zero)
                id_onClickedPopup_I = JNIEnv.GetMethodID (class_ref, "onClickedPopup", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedPopup_I, __args);
        }

        /// <summary>
        /// List path for onClickedRouteLabelObj.
        /// </summary>
        public unsafe void OnClickedRouteLabelObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedRouteLabelObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedRouteLabelObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedRouteLabelObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedRouteLabelObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// List path for onClickedRouteObj.
        /// </summary>
        public unsafe void OnClickedRouteObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedRouteObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedRouteObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedRouteObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedRouteObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Passes a single MapObj by borrowed handle, or Java null, to onClickedStreetIndoorPoi.
        /// </summary>
        public unsafe void OnClickedStreetIndoorPoi(global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
        {
            if (id_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_ == IntPtr.Zero)
                id_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_ = JNIEnv.GetMethodID (class_ref, "onClickedStreetIndoorPoi", "(Lcom/baidu/platform/comapi/map/MapObj;)V");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_, __args);
        }

        /// <summary>
        /// The managed string is copied into a new Java string. That copy is a local reference
        /// owned here and deleted once the call returns.
        /// </summary>
        public unsafe void OnClickedStreetPopup(string p0)
        {
            if (id_onClickedStreetPopup_Ljava_lang_String_ == IntPtr.Zero)
                id_onClickedStreetPopup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onClickedStreetPopup", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedStreetPopup_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Sends a MapObj handle plus a bool. The bool is packed as a JNI jboolean, matching the
        /// trailing Z in "(Lcom/baidu/platform/comapi/map/MapObj;Z)V".
        /// </summary>
        public unsafe void OnClickedTrafficUgcEventMapObj(global::Com.Baidu.Platform.Comapi.Map.MapObj p0, bool p1)
        {
            if (id_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z == IntPtr.Zero)
                id_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z = JNIEnv.GetMethodID (class_ref, "onClickedTrafficUgcEventMapObj", "(Lcom/baidu/platform/comapi/map/MapObj;Z)V");
            JValue* __args = stackalloc JValue[2];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z, __args);
        }

        /// <summary>
        /// List path for onClickedUniversalLayerPoiEventMapObj.
        /// </summary>
        public unsafe void OnClickedUniversalLayerPoiEventMapObj(global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
        {
            if (id_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_ == IntPtr.Zero)
                id_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onClickedUniversalLayerPoiEventMapObj", "(Ljava/util/List;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Two ints with descriptor "(II)V". They are copied by value, so nothing needs releasing.
        /// </summary>
        public unsafe void OnClickedBackground(int p0, int p1)
        {
            if (id_onClickedBackground_II == IntPtr.Zero)
                id_onClickedBackground_II = JNIEnv.GetMethodID (class_ref, "onClickedBackground", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_onClickedBackground_II, __args);
        }

        /// <summary>
        /// The managed name MapAnimationFinishHandler maps to the Java method onMapAnimationFinish.
        /// That method takes no arguments, so the call uses the CallVoidMethod overload without an
        /// argument array and needs no unsafe code.
        /// </summary>
        public void MapAnimationFinishHandler()
        {
            if (id_onMapAnimationFinish == IntPtr.Zero)
                id_onMapAnimationFinish = JNIEnv.GetMethodID (class_ref, "onMapAnimationFinish", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onMapAnimationFinish);
        }

        /// <summary>
        /// The JNI class of the interface itself, taken from the shared _members and used by
        /// Validate. It differs from class_ref, which is the runtime class of one wrapped object.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes the shared member cache so the base Java.Lang.Object works with this interface's
        /// peer type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the wrapped object's runtime class to the base class. It holds a usable value
        /// only between construction and Dispose; after Dispose class_ref is zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is set once in the
        /// constructor, used for every method ID lookup, owned by this instance and released in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed IMapViewListener for a Java handle. transfer says whether the
        /// caller's reference passes to the returned object. The new modifier hides the base
        /// class's GetObject.
        /// </summary>
        public static new IMapViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMapViewListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type fails with
        /// InvalidCastException before any wrapper state exists. The message names the object's
        /// actual Java class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.MapViewListener"));
            // On success the handle passes unchanged to the base constructor.
            return handle;
        }

        /// <summary>
        /// The class reference is deleted and zeroed before base.Dispose runs. The zero check stops
        /// a second Dispose call from deleting the same global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validates the handle, lets the base class take it according to transfer, then keeps the
        /// object's class for method lookups.
        /// </summary>
        public IMapViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which stops being valid once the current
            // native frame ends.
            var class_ref = JNIEnv.GetObjectClass (Handle);
            // Promoting it to a global reference lets the class be used on later calls and on
            // other threads.
            this.class_ref = JNIEnv.NewGlobalRef (class_ref);
            // The local copy is no longer needed once the global reference exists.
            JNIEnv.DeleteLocalRef (class_ref);
        }

        /// <summary>
        /// Static cache for the delegate that handles Java calls to onClickPolymericMapObj. It is
        /// shared by all instances and built on first request.
        /// </summary>
        static Delegate cb_onClickPolymericMapObj_Ljava_util_List_;
        /// <summary>
        /// Per-instance method ID cache used by OnClickPolymericMapObj. IntPtr.Zero means the
        /// lookup has not happened yet.
        /// </summary>
        IntPtr id_onClickPolymericMapObj_Ljava_util_List_;
        /// <summary>
        /// Returns the cached delegate, building it on first request with
        /// JNINativeWrapper.CreateDelegate around n_OnClickPolymericMapObj_Ljava_util_List_. The
        /// Action type lists the JNI environment, the receiver and one reference argument.
        /// </summary>
        static Delegate GetOnClickPolymericMapObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickPolymericMapObj_Ljava_util_List_ == null)
                cb_onClickPolymericMapObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickPolymericMapObj_Ljava_util_List_);
            return cb_onClickPolymericMapObj_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point for calls coming from Java. jnienv and native__this come first, followed by
        /// the Java arguments as raw handles or primitives.
        /// </summary>
        static void n_OnClickPolymericMapObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed listener bound to the receiver. DoNotTransfer means the handle
            // still belongs to the JNI caller and the wrapper does not release it.
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.List as a managed IList without taking ownership of its
            // reference.
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickPolymericMapObj (p0);
        }
        
        static Delegate cb_onClickSdkMapObj_ILorg_json_JSONObject_;
        IntPtr id_onClickSdkMapObj_ILorg_json_JSONObject_;
        static Delegate GetOnClickSdkMapObj_ILorg_json_JSONObject_Handler ()
        {
            // The Action shape must match the Java signature: environment, receiver, the int, then
            // the JSONObject handle.
            if (cb_onClickSdkMapObj_ILorg_json_JSONObject_ == null)
                cb_onClickSdkMapObj_ILorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnClickSdkMapObj_ILorg_json_JSONObject_);
            return cb_onClickSdkMapObj_ILorg_json_JSONObject_;
        }

        static void n_OnClickSdkMapObj_ILorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The JSONObject handle is borrowed, not owned, and is wrapped only for the duration
            // of the forward below.
            global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickSdkMapObj (p0, p1);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickStreetArrow.
        /// </summary>
        static Delegate cb_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_;
        IntPtr id_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_;
        static Delegate GetOnClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_Handler ()
        {
            if (cb_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_ == null)
                cb_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_);
            return cb_onClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_;
        }

        /// <summary>
        /// Wraps the MapObj handle without ownership and forwards it to OnClickStreetArrow.
        /// </summary>
        static void n_OnClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapObj p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickStreetArrow (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickStreetSurface.
        /// </summary>
        static Delegate cb_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_;
        IntPtr id_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_;
        static Delegate GetOnClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_Handler ()
        {
            if (cb_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_ == null)
                cb_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_);
            return cb_onClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_;
        }

        /// <summary>
        /// Same unwrapping as the street-arrow entry point, forwarding to OnClickStreetSurface.
        /// </summary>
        static void n_OnClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapObj p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickStreetSurface (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedBackground.
        /// </summary>
        static Delegate cb_onClickedBackground_II;
        IntPtr id_onClickedBackground_II;
        static Delegate GetOnClickedBackground_IIHandler ()
        {
            if (cb_onClickedBackground_II == null)
                cb_onClickedBackground_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnClickedBackground_II);
            return cb_onClickedBackground_II;
        }

        /// <summary>
        /// Both ints arrive as plain parameters, so only the receiver needs a lookup before
        /// forwarding.
        /// </summary>
        static void n_OnClickedBackground_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedBackground (p0, p1);
        }

        /// <summary>
        /// Static delegate cache for the three-argument onClickedItem.
        /// </summary>
        static Delegate cb_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        IntPtr id_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        static Delegate GetOnClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_JHandler ()
        {
            if (cb_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J == null)
                cb_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_OnClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J);
            return cb_onClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        }

        /// <summary>
        /// Unwraps the GeoPoint handle without ownership. The int and long pass through as they
        /// arrived.
        /// </summary>
        static void n_OnClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedItem (p0, p1, p2);
        }
        
        /// <summary>
        /// Named after the Java method onClickedItem, but this cache belongs to the four-argument
        /// overload, whose entry point forwards to OnClickedItemHandler2.
        /// </summary>
        static Delegate cb_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        /// <summary>
        /// Per-instance ID for the four-argument onClickedItem. It is kept apart from the
        /// three-argument ID because the descriptors differ.
        /// </summary>
        IntPtr id_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        static Delegate GetOnClickedItemHandler2_IILcom_baidu_platform_comapi_basestruct_GeoPoint_JHandler ()
        {
            if (cb_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J == null)
                cb_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, long>) n_OnClickedItemHandler2_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J);
            return cb_onClickedItem_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J;
        }

        /// <summary>
        /// Receives two ints, a GeoPoint handle and a long, and forwards them in that order to
        /// OnClickedItemHandler2.
        /// </summary>
        static void n_OnClickedItemHandler2_IILcom_baidu_platform_comapi_basestruct_GeoPoint_J (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, long p3)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedItemHandler2 (p0, p1, p2, p3);
        }
        
        /// <summary>
        /// Static delegate cache for Java calls to onClickedItsMapObj.
        /// </summary>
        static Delegate cb_onClickedItsMapObj_Ljava_util_List_;
        IntPtr id_onClickedItsMapObj_Ljava_util_List_;
        static Delegate GetOnClickedItsMapObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedItsMapObj_Ljava_util_List_ == null)
                cb_onClickedItsMapObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedItsMapObj_Ljava_util_List_);
            return cb_onClickedItsMapObj_Ljava_util_List_;
        }

        static void n_OnClickedItsMapObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the list with ItsMapObj as its element type, which matches the managed
            // interface method it feeds.
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedItsMapObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedMapObj.
        /// </summary>
        static Delegate cb_onClickedMapObj_Ljava_util_List_;
        IntPtr id_onClickedMapObj_Ljava_util_List_;
        static Delegate GetOnClickedMapObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedMapObj_Ljava_util_List_ == null)
                cb_onClickedMapObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedMapObj_Ljava_util_List_);
            return cb_onClickedMapObj_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the receiver and list without ownership and forwards them to OnClickedMapObj.
        /// </summary>
        static void n_OnClickedMapObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedMapObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedOPPoiEventMapObj.
        /// </summary>
        static Delegate cb_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_;
        IntPtr id_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_;
        static Delegate GetOnClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Handler ()
        {
            if (cb_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ == null)
                cb_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_);
            return cb_onClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_;
        }

        /// <summary>
        /// Unwraps one MapObj handle and forwards it to OnClickedOPPoiEventMapObj.
        /// </summary>
        static void n_OnClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapObj p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedOPPoiEventMapObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedParticleEventMapObj.
        /// </summary>
        static Delegate cb_onClickedParticleEventMapObj_Ljava_util_List_;
        IntPtr id_onClickedParticleEventMapObj_Ljava_util_List_;
        static Delegate GetOnClickedParticleEventMapObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedParticleEventMapObj_Ljava_util_List_ == null)
                cb_onClickedParticleEventMapObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedParticleEventMapObj_Ljava_util_List_);
            return cb_onClickedParticleEventMapObj_Ljava_util_List_;
        }

        /// <summary>
        /// List entry point that forwards to OnClickedParticleEventMapObj.
        /// </summary>
        static void n_OnClickedParticleEventMapObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedParticleEventMapObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedPoiObj.
        /// </summary>
        static Delegate cb_onClickedPoiObj_Ljava_util_List_;
        IntPtr id_onClickedPoiObj_Ljava_util_List_;
        static Delegate GetOnClickedPoiObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedPoiObj_Ljava_util_List_ == null)
                cb_onClickedPoiObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedPoiObj_Ljava_util_List_);
            return cb_onClickedPoiObj_Ljava_util_List_;
        }

        /// <summary>
        /// List entry point that forwards to OnClickedPoiObj.
        /// </summary>
        static void n_OnClickedPoiObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedPoiObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedPopup.
        /// </summary>
        static Delegate cb_onClickedPopup_I;
        IntPtr id_onClickedPopup_I;
        static Delegate GetOnClickedPopup_IHandler ()
        {
            if (cb_onClickedPopup_I == null)
                cb_onClickedPopup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnClickedPopup_I);
            return cb_onClickedPopup_I;
        }

        /// <summary>
        /// The int passes straight through to OnClickedPopup.
        /// </summary>
        static void n_OnClickedPopup_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedPopup (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedRouteLabelObj.
        /// </summary>
        static Delegate cb_onClickedRouteLabelObj_Ljava_util_List_;
        IntPtr id_onClickedRouteLabelObj_Ljava_util_List_;
        static Delegate GetOnClickedRouteLabelObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedRouteLabelObj_Ljava_util_List_ == null)
                cb_onClickedRouteLabelObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedRouteLabelObj_Ljava_util_List_);
            return cb_onClickedRouteLabelObj_Ljava_util_List_;
        }

        /// <summary>
        /// List entry point that forwards to OnClickedRouteLabelObj.
        /// </summary>
        static void n_OnClickedRouteLabelObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedRouteLabelObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedRouteObj.
        /// </summary>
        static Delegate cb_onClickedRouteObj_Ljava_util_List_;
        IntPtr id_onClickedRouteObj_Ljava_util_List_;
        static Delegate GetOnClickedRouteObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedRouteObj_Ljava_util_List_ == null)
                cb_onClickedRouteObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedRouteObj_Ljava_util_List_);
            return cb_onClickedRouteObj_Ljava_util_List_;
        }

        /// <summary>
        /// List entry point that forwards to OnClickedRouteObj.
        /// </summary>
        static void n_OnClickedRouteObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedRouteObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedStreetIndoorPoi.
        /// </summary>
        static Delegate cb_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_;
        IntPtr id_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_;
        static Delegate GetOnClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_Handler ()
        {
            if (cb_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_ == null)
                cb_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_);
            return cb_onClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_;
        }

        /// <summary>
        /// Unwraps one MapObj handle and forwards it to OnClickedStreetIndoorPoi.
        /// </summary>
        static void n_OnClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapObj p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedStreetIndoorPoi (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedStreetPopup.
        /// </summary>
        static Delegate cb_onClickedStreetPopup_Ljava_lang_String_;
        IntPtr id_onClickedStreetPopup_Ljava_lang_String_;
        static Delegate GetOnClickedStreetPopup_Ljava_lang_String_Handler ()
        {
            if (cb_onClickedStreetPopup_Ljava_lang_String_ == null)
                cb_onClickedStreetPopup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedStreetPopup_Ljava_lang_String_);
            return cb_onClickedStreetPopup_Ljava_lang_String_;
        }

        static void n_OnClickedStreetPopup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. The caller keeps ownership of
            // native_p0, so it is not deleted here.
            string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedStreetPopup (p0);
        }
        
        /// <summary>
        /// Static delegate cache for Java calls to onClickedTrafficUgcEventMapObj.
        /// </summary>
        static Delegate cb_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z;
        IntPtr id_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z;
        static Delegate GetOnClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ZHandler ()
        {
            if (cb_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z == null)
                cb_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z);
            return cb_onClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z;
        }

        /// <summary>
        /// The MapObj arrives as a handle and the flag as a managed bool. Both are forwarded in
        /// Java parameter order.
        /// </summary>
        static void n_OnClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Baidu.Platform.Comapi.Map.MapObj p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedTrafficUgcEventMapObj (p0, p1);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onClickedUniversalLayerPoiEventMapObj.
        /// </summary>
        static Delegate cb_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_;
        IntPtr id_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_;
        static Delegate GetOnClickedUniversalLayerPoiEventMapObj_Ljava_util_List_Handler ()
        {
            if (cb_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_ == null)
                cb_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClickedUniversalLayerPoiEventMapObj_Ljava_util_List_);
            return cb_onClickedUniversalLayerPoiEventMapObj_Ljava_util_List_;
        }

        /// <summary>
        /// List entry point that forwards to OnClickedUniversalLayerPoiEventMapObj.
        /// </summary>
        static void n_OnClickedUniversalLayerPoiEventMapObj_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.MapObj>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnClickedUniversalLayerPoiEventMapObj (p0);
        }

        /// <summary>
        /// Static delegate cache for Java calls to onMapAnimationFinish, the Java name behind
        /// MapAnimationFinishHandler.
        /// </summary>
        static Delegate cb_onMapAnimationFinish;
        IntPtr id_onMapAnimationFinish;
        static Delegate GetMapAnimationFinishHandlerHandler ()
        {
            // Action<IntPtr, IntPtr> has no further parameters because onMapAnimationFinish takes
            // none.
            if (cb_onMapAnimationFinish == null)
                cb_onMapAnimationFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MapAnimationFinishHandler);
            return cb_onMapAnimationFinish;
        }

        /// <summary>
        /// Only the receiver needs unwrapping before it forwards to MapAnimationFinishHandler.
        /// </summary>
        static void n_MapAnimationFinishHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comapi.Map.IMapViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IMapViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.MapAnimationFinishHandler ();
        }
    }
}
