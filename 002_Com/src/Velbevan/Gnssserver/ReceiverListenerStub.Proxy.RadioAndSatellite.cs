/*
 * Lets managed code and Java call each other through the IReceiverListener callbacks on the nested
 * Proxy peer, in both directions. Each public method converts its managed arguments into JNI
 * argument values and invokes the Java method of the same name through the shared _members table,
 * so a call from C# runs on the Java object. Each static n_ method goes the other way: Java code
 * enters through a cached delegate, the raw handles are turned back into managed objects, and the
 * virtual managed method is called. The Register attribute on every public method ties the Java
 * name and JNI signature to the static method that hands out that delegate. Strings and arrays
 * need extra steps: a temporary Java copy is made, and it is released or copied back once the call
 * ends.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.OS;
using Com.Velbevan.Gnssserver.Gnss.Data.Receiver;
using Com.Velbevan.Gnssserver.Gnss.Data;

namespace Com.Velbevan.Gnssserver
{
    public abstract partial class ReceiverListenerStub : Binder, IReceiverListener
    {
        public partial class Proxy : Java.Lang.Object, IReceiverListener
        {
            /// <summary>
            /// The attribute holds three strings: the Java method name, its JNI signature (an L...;
            /// class argument and V for a void result), and the name of the static method further
            /// down that returns the native callback delegate. All three must stay in step with the
            /// Java class, or the method cannot be found or registered.
            /// </summary>
            [Register("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
            public virtual unsafe void GetPosDataFrequency(Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency p0)
            {
                // The argument buffer is stack memory that lives only for this call. It has one
                // slot per Java parameter, and it must not be stored or used after the method
                // returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null managed argument is sent as IntPtr.Zero, which JNI reads as Java null.
                // Any other value is cast to Java.Lang.Object so that the JNI handle of its
                // existing Java peer can be passed.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The lookup key is the Java name joined to its JNI signature by a dot. It must
                // match the Register attribute exactly, because it is how the method ID is
                // resolved on the Java class of this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getPosDataFrequency.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", this, __args);
            }

            /// <summary>
            /// The signature lists two object parameters before the void result, so Java callers
            /// pass a PositionInfo and a Course in that order.
            /// </summary>
            [Register("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
            public virtual unsafe void GetPositionEx(Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo p0, Velbevan.Gnssserver.Gnss.Data.Receiver.Course p1)
            {
                // Two slots, one for each Java parameter in signature order. Slot 0 must be the
                // PositionInfo and slot 1 the Course.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Each argument is null-checked on its own, so either one may be passed as Java
                // null while the other is still sent as a real handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The argument order in the buffer must follow the order in this signature string,
                // or Java receives the objects in the wrong parameters.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getPositionEx.(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", this, __args);
            }

            /// <summary>
            /// Same marshalling as GetPosDataFrequency, for a ProjectionInfo argument.
            /// </summary>
            [Register("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
            public virtual unsafe void GetProjectionInfo(Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getProjectionInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", this, __args);
            }

            /// <summary>
            /// In JNI signatures Z means a Java boolean, so this method takes a primitive and no
            /// object handle.
            /// </summary>
            [Register("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
            public virtual unsafe void GetRadioAutoPowerOn(bool p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A bool is stored directly in the argument value. No handle is created, so there
                // is nothing to release after the call.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getRadioAutoPowerOn.(Z)V", this, __args);
            }

            /// <summary>
            /// Takes a RadioChannelArray object, not a Java array. It is marshalled like any other
            /// single object handle, and nothing is copied back afterward.
            /// </summary>
            [Register("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
            public virtual unsafe void GetRadioChannelList(Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getRadioChannelList.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", this, __args);
            }

            /// <summary>
            /// Same single-object marshalling, for a RadioInfo argument.
            /// </summary>
            [Register("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
            public virtual unsafe void GetRadioInfo(Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getRadioInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", this, __args);
            }

            /// <summary>
            /// Same single-object marshalling, for a PowerStatus argument.
            /// </summary>
            [Register("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
            public virtual unsafe void GetRadioPowerStatus(Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getRadioPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", this, __args);
            }

            /// <summary>
            /// Same single-object marshalling, for a ReceiverInfo argument.
            /// </summary>
            [Register("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
            public virtual unsafe void GetReceiverInfo(Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getReceiverInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", this, __args);
            }

            /// <summary>
            /// A managed string has no Java peer, so unlike the object methods this one must build
            /// a java.lang.String before it can make the call.
            /// </summary>
            [Register("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
            public virtual unsafe void GetRegCode(string p0)
            {
                // NewString makes a new JNI local reference to a Java string holding the text of
                // p0. This method owns that reference and must release it.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The try block makes sure the local reference is deleted even if the Java call
                // throws. Otherwise, repeated failures would pile up local references on this
                // thread.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("getRegCode.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Deletes the temporary Java string once the call has ended. The Java callee
                    // only borrowed it for the length of the call.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
            public virtual unsafe void GetSatelliteConstellations(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int goes into the argument buffer unchanged. Nothing is allocated, so no
                // cleanup is needed.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getSatelliteConstellations.(I)V", this, __args);
            }

            /// <summary>
            /// The leading [ in the signature marks a Java array of SatelliteInfo. Because arrays
            /// have no shared peer, their contents must be copied in both directions.
            /// </summary>
            [Register("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
            public virtual unsafe void GetSatelliteInfos(Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[] p0)
            {
                // NewArray builds a new Java array from the managed elements and returns a local
                // reference that this method owns.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("getSatelliteInfos.([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", this, __args);
                } finally {
                    // Cleanup runs only when a managed array was given. For a null argument, there
                    // is no managed array to copy back into.
                    if (p0 != null) {
                        // Copies the Java array back into p0 after the call. Any element the Java
                        // method replaced becomes visible to the C# caller, so the managed array
                        // works as an in/out argument.
                        JNIEnv.CopyArray(native_p0, p0);
                        // The local reference is deleted only after the copy-back, because
                        // CopyArray still reads from it.
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Same single-object marshalling, for a SatelliteNumber argument.
            /// </summary>
            [Register("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
            public virtual unsafe void GetSatelliteUsedNums(Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getSatelliteUsedNums.(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", this, __args);
            }

            /// <summary>
            /// Same single-object marshalling, for a DataSourceList argument.
            /// </summary>
            [Register("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
            public virtual unsafe void GetSourceTable(Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getSourceTable.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", this, __args);
            }

            /// <summary>
            /// Same single-object marshalling, for a TransformInfo argument.
            /// </summary>
            [Register("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
            public virtual unsafe void GetTransformInfo(Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("getTransformInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", this, __args);
            }
            /// <summary>
            /// This is the connector named in the Register attribute of GetPosDataFrequency. It is
            /// asked for the delegate that Java calls will be routed to.
            /// </summary>
            static Delegate GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler ()
            {
                // The delegate is built on first request and then kept in a static field. Later
                // requests return the same instance, and keeping the reference also stops the
                // delegate from being garbage-collected while native code still points at it.
                if (cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ == null)
                    cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_);
                // Returns the cached delegate, so every registration of this method shares one
                // wrapper.
                return cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
            }

            /// <summary>
            /// Entry point for calls that come from Java. The first two handles are always the JNI
            /// environment and the Java this; after them come the method's own parameters, one
            /// IntPtr for each object.
            /// </summary>
            static void n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Finds or creates the managed Proxy for the Java this handle. DoNotTransfer
                // leaves the handle owned by the JNI caller, so the managed side does not release
                // it.
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the incoming handle as a managed DataFrequency without taking ownership. A
                // zero handle gives null.
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency>(native_p0, JniHandleOwnership.DoNotTransfer);
                // A virtual call, so a subclass override of GetPosDataFrequency gets the Java
                // callback. Without an override, the base method above forwards the call back into
                // Java.
                __this.GetPosDataFrequency(p0);
            }
            /// <summary>
            /// Connector for GetPositionEx. Its delegate type has four IntPtr parameters:
            /// environment, this, PositionInfo and Course.
            /// </summary>
            static Delegate GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler ()
            {
                // Uses the same lazy caching as the other connectors. The Action type must match
                // n_GetPositionEx exactly, or the cast fails.
                if (cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ == null)
                    cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_);
                return cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
            }

            /// <summary>
            /// Receives two object handles, in the same order as the JNI signature in the Register
            /// attribute.
            /// </summary>
            static void n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                // Resolves the managed Proxy for the Java this, as in every other n_ method here.
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The Course handle is converted on its own. A null Course reaches the managed
                // method as null even when PositionInfo is present.
                var p1 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.Course>(native_p1, JniHandleOwnership.DoNotTransfer);
                // Passes both converted objects on in signature order, so the managed override
                // sees exactly what Java sent.
                __this.GetPositionEx(p0, p1);
            }
            /// <summary>
            /// Connector for GetProjectionInfo, with the same caching pattern.
            /// </summary>
            static Delegate GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler ()
            {
                if (cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ == null)
                    cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_);
                return cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
            }

            /// <summary>
            /// Entry point from Java that turns the ProjectionInfo handle into a managed object
            /// before dispatch.
            /// </summary>
            static void n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetProjectionInfo(p0);
            }
            /// <summary>
            /// Connector for the boolean callback. The Z in its name reflects the JNI boolean
            /// parameter.
            /// </summary>
            static Delegate GetGetRadioAutoPowerOn_ZHandler ()
            {
                // The delegate takes a bool as its third parameter instead of an IntPtr, because a
                // Java boolean comes in as a primitive, not a handle.
                if (cb_getRadioAutoPowerOn_Z == null)
                    cb_getRadioAutoPowerOn_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_GetRadioAutoPowerOn_Z);
                return cb_getRadioAutoPowerOn_Z;
            }

            /// <summary>
            /// The primitive comes in directly, so no object lookup is needed for p0.
            /// </summary>
            static void n_GetRadioAutoPowerOn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Only the this handle needed converting before the virtual dispatch.
                __this.GetRadioAutoPowerOn(p0);
            }
            /// <summary>
            /// Connector for GetRadioChannelList, with the same caching pattern.
            /// </summary>
            static Delegate GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler ()
            {
                if (cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ == null)
                    cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_);
                return cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
            }

            /// <summary>
            /// Entry point from Java for a RadioChannelArray. It is treated as one object, with no
            /// element copying.
            /// </summary>
            static void n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetRadioChannelList(p0);
            }
            /// <summary>
            /// Connector for GetRadioInfo, with the same caching pattern.
            /// </summary>
            static Delegate GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler ()
            {
                if (cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ == null)
                    cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_);
                return cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
            }

            /// <summary>
            /// Entry point from Java that converts the RadioInfo handle and dispatches to the
            /// managed method.
            /// </summary>
            static void n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetRadioInfo(p0);
            }
            /// <summary>
            /// Connector for GetRadioPowerStatus, with the same caching pattern.
            /// </summary>
            static Delegate GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
            {
                if (cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
                    cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
                return cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
            }

            /// <summary>
            /// Entry point from Java that converts the PowerStatus handle and dispatches to the
            /// managed method.
            /// </summary>
            static void n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetRadioPowerStatus(p0);
            }
            /// <summary>
            /// Connector for GetReceiverInfo, with the same caching pattern.
            /// </summary>
            static Delegate GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler ()
            {
                if (cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ == null)
                    cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_);
                return cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
            }

            /// <summary>
            /// Entry point from Java that converts the ReceiverInfo handle and dispatches to the
            /// managed method.
            /// </summary>
            static void n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetReceiverInfo(p0);
            }
            /// <summary>
            /// Connector for GetRegCode. The string still arrives as an IntPtr, since a
            /// java.lang.String is an object reference.
            /// </summary>
            static Delegate GetGetRegCode_Ljava_lang_String_Handler ()
            {
                if (cb_getRegCode_Ljava_lang_String_ == null)
                    cb_getRegCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetRegCode_Ljava_lang_String_);
                return cb_getRegCode_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point from Java that receives a java.lang.String handle.
            /// </summary>
            static void n_GetRegCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetString copies the Java characters into a new managed string. DoNotTransfer
                // leaves the local reference with the JNI caller, so this method deletes nothing,
                // unlike GetRegCode above.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetRegCode(p0);
            }
            static Delegate GetGetSatelliteConstellations_IHandler ()
            {
                if (cb_getSatelliteConstellations_I == null)
                    cb_getSatelliteConstellations_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_GetSatelliteConstellations_I);
                return cb_getSatelliteConstellations_I;
            }

            /// <summary>
            /// The int arrives as a primitive, so only the this handle needs to be resolved.
            /// </summary>
            static void n_GetSatelliteConstellations_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Passes the value through unchanged to the virtual managed method.
                __this.GetSatelliteConstellations(p0);
            }
            /// <summary>
            /// Connector for GetSatelliteInfos. The array arrives as one IntPtr referring to a Java
            /// object array.
            /// </summary>
            static Delegate GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler ()
            {
                if (cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ == null)
                    cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_);
                return cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
            }

            /// <summary>
            /// Entry point from Java for the SatelliteInfo array. It mirrors the copy-in and
            /// copy-out steps of the public GetSatelliteInfos.
            /// </summary>
            static void n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetArray copies the Java array into a new managed SatelliteInfo array, using the
                // element type given as the third argument. A cast is needed because the call
                // returns a general Array.
                var p0 = (Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[]) JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Velbevan.Gnssserver.Gnss.Data.SatelliteInfo));
                __this.GetSatelliteInfos(p0);
                // After the managed method runs, its changes are written back to the Java array so
                // the Java caller sees them. This is skipped when the managed array is null.
                if (p0 != null)
                    JNIEnv.CopyArray(p0, native_p0);
            }
            /// <summary>
            /// Connector for GetSatelliteUsedNums, with the same caching pattern.
            /// </summary>
            static Delegate GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler ()
            {
                if (cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ == null)
                    cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_);
                return cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
            }

            /// <summary>
            /// Entry point from Java that converts the SatelliteNumber handle and dispatches to the
            /// managed method.
            /// </summary>
            static void n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetSatelliteUsedNums(p0);
            }
            /// <summary>
            /// Connector for GetSourceTable, with the same caching pattern.
            /// </summary>
            static Delegate GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler ()
            {
                if (cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == null)
                    cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_);
                return cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
            }

            /// <summary>
            /// Entry point from Java that converts the DataSourceList handle and dispatches to the
            /// managed method.
            /// </summary>
            static void n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetSourceTable(p0);
            }
            /// <summary>
            /// Connector for GetTransformInfo, with the same caching pattern.
            /// </summary>
            static Delegate GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler ()
            {
                if (cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == null)
                    cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_);
                return cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
            }

            /// <summary>
            /// Entry point from Java for a TransformInfo handle. It follows the same resolve,
            /// convert and dispatch order as the other single-object callbacks.
            /// </summary>
            static void n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches virtually, so the managed override runs for calls that come from
                // Java.
                __this.GetTransformInfo(p0);
            }
        }
    }
}
