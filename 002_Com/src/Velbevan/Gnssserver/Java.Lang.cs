/*
 * Bridges receiver-listener callbacks in both directions between Java and managed code for the
 * nested Proxy class. Each Java method has three parts. A static handler getter lazily builds and
 * caches a delegate. A static n_ entry point, reached from Java through that delegate, turns raw
 * JNI handles back into managed objects and calls the virtual method. A public virtual method goes
 * the other way: it packs its one argument into a JNI argument block and invokes the Java method
 * by name and signature. Object arguments cross as handles, booleans cross by value, and arrays
 * are copied to the other side and copied back after the call.
 */
using System;
using Android.Runtime;
using Com.Velbevan.Gnssserver.Gnss.Data.Receiver;
using Java.Interop;

namespace Com.Velbevan.Gnssserver
{
    public abstract partial class ReceiverListenerStub
    {
        public partial class Proxy
        {
#pragma warning disable 0169
            /// <summary>
            /// Entry point for a call from Java to getGprsInfo. jnienv is the calling thread's JNI
            /// environment, native__this is the Java object being called, and native_p0 is a JNI
            /// reference to the GprsInfo argument. The work is handed to the virtual GetGprsInfo,
            /// so a managed subclass that overrides it receives the call.
            /// </summary>
            static void n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
                // this lookup neither frees nor takes over native__this. It returns the managed
                // Proxy peer for that Java object.
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped the same way, again without taking ownership, so nothing
                // in this method releases the JNI reference it was given.
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The call is virtual. An override runs if there is one; otherwise the base
                // GetGprsInfo below runs and calls back out to Java.
                __this.GetGprsInfo (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Links this method to the Java method getGprsInfo, whose JNI signature takes one
            /// GprsInfo object and returns void (V). It also names the static getter that supplies
            /// the delegate for the Java-to-managed direction.
            /// </summary>
            [Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
            public unsafe virtual void GetGprsInfo (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0)
            {
                // __id joins the Java method name and its JNI signature with a dot. _members uses
                // this string to find the Java method to invoke, so it must match the Register
                // attribute above exactly.
                const string __id = "getGprsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V";
                // One stack slot is enough because the Java method takes exactly one argument.
                // stackalloc memory goes away when the method returns, so there is nothing to
                // free.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent as a zero handle, which JNI reads as Java null. Otherwise the
                // cast to Java.Lang.Object exposes the Handle of the Java object behind p0.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // Dispatch is virtual on the Java side, so the Java class of this object decides
                // which getGprsInfo implementation runs. Nothing is returned and nothing is copied
                // back into p0.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate on the first call and stores it in the static
            /// cb_getGprsLoginMdl_Z. Every later call, from any Proxy instance, gets that same
            /// delegate back.
            /// </summary>
            static Delegate GetGetGprsLoginMdl_ZHandler ()
            {
                // CreateDelegate wraps n_GetGprsLoginMdl_Z. The cast to Action<IntPtr, IntPtr,
                // bool> fixes the delegate's shape: JNI environment, Java object, and a boolean,
                // matching the (Z)V signature.
                if (cb_getGprsLoginMdl_Z == null)
                    cb_getGprsLoginMdl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetGprsLoginMdl_Z);
                // Returns the cached delegate, whether it was created now or on an earlier call.
                return cb_getGprsLoginMdl_Z;
            }

            /// <summary>
            /// A Java boolean arrives already as a bool. Unlike the object-taking entry points,
            /// there is no GetObject step for the argument, only for native__this.
            /// </summary>
            static void n_GetGprsLoginMdl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Forwards the flag unchanged to the virtual method. Because a primitive travels
                // by value, nothing the managed side does to p0 can reach the Java caller.
                __this.GetGprsLoginMdl (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Signature (Z)V: Z marks a single boolean parameter and V a void result.
            /// </summary>
            [Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
            public unsafe virtual void GetGprsLoginMdl (bool p0)
            {
                // Worked example of the id format: method name getGprsLoginMdl, then a dot, then
                // (Z)V. That reads as one boolean in and no value out.
                const string __id = "getGprsLoginMdl.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The bool is placed in the argument slot by value, so there is no null case and
                // no handle to release afterwards.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Same lazy caching as the other getters. Here the delegate takes three IntPtr values
            /// because NetworkStatus crosses JNI as an object reference, not a primitive.
            /// </summary>
            static Delegate GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler ()
            {
                if (cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ == null)
                    cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_);
                return cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
            }

            /// <summary>
            /// Java-to-managed entry for getGprsStatus. It resolves the Proxy peer and the
            /// NetworkStatus wrapper from their handles before dispatching.
            /// </summary>
            static void n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps native_p0 as a NetworkStatus without owning the reference, as the other
                // object-taking entry points do.
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetGprsStatus (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetGprsStatus to the Java getGprsStatus, which takes one NetworkStatus object
            /// and returns void.
            /// </summary>
            [Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
            public unsafe virtual void GetGprsStatus (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0)
            {
                const string __id = "getGprsStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null NetworkStatus becomes a zero handle; a non-null one contributes its Java
                // object handle.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for getIoData in its own static field. Each Java method keeps a
            /// separate cache, so these getters never share state with each other.
            /// </summary>
            static Delegate GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler ()
            {
                if (cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ == null)
                    cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_);
                return cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
            }

            /// <summary>
            /// Called from Java with a GnssDataConfigList reference. It turns that reference into a
            /// managed wrapper and hands it to the virtual GetIoData.
            /// </summary>
            static void n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetIoData (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetIoData to the Java getIoData with a single GnssDataConfigList parameter and
            /// a void result.
            /// </summary>
            [Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
            public unsafe virtual void GetIoData (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList p0)
            {
                const string __id = "getIoData.(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only the handle is passed, so the Java method works on the same Java object that
                // p0 wraps, not on a copy.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate still uses IntPtr for the argument because a Java boolean[] arrives as
            /// a JNI array reference, not as a managed bool[].
            /// </summary>
            static Delegate GetGetIoEnable_arrayZHandler ()
            {
                if (cb_getIoEnable_arrayZ == null)
                    cb_getIoEnable_arrayZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIoEnable_arrayZ);
                return cb_getIoEnable_arrayZ;
            }

            /// <summary>
            /// Entry from Java for getIoEnable. Its boolean array argument has to be copied into
            /// managed memory before the call and written back after it.
            /// </summary>
            static void n_GetIoEnable_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetArray builds a new managed bool[] holding the Java array's elements;
                // DoNotTransfer leaves the JNI reference owned by the caller. The managed method
                // therefore works on a copy, not on the Java array itself.
                bool[] p0 = (bool[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (bool));
                __this.GetIoEnable (p0);
                // Copies the managed array back into the Java array so the Java caller sees
                // changes. Example: Java passes {false, false}; an override sets p0[1] = true;
                // after CopyArray the Java array holds {false, true}. A null p0 skips the copy.
                if (p0 != null)
                    JNIEnv.CopyArray (p0, native_p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Signature ([Z)V: one boolean array parameter and a void result.
            /// </summary>
            [Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
            public unsafe virtual void GetIoEnable (bool[] p0)
            {
                const string __id = "getIoEnable.([Z)V";
                // NewArray creates a Java boolean array filled from p0. The Java method sees this
                // new array rather than p0, which is why its contents are copied back afterwards.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                // The try makes sure the copy-back and the reference release below happen even if
                // the Java call throws.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Java receives only native_p0, so any writes it makes land in the Java array
                    // until the finally block copies them out.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Copy-back and release run only for a non-null p0, since there is no managed
                    // array to refill otherwise.
                    if (p0 != null) {
                        // Refreshes p0 from the Java array element by element. Example: p0 =
                        // {true, false, true}; if Java sets index 1 to true, p0 ends as {true,
                        // true, true}.
                        JNIEnv.CopyArray (native_p0, p0);
                        // Frees the local reference created by NewArray so it does not stay alive
                        // in the thread's JNI local reference table after this call returns.
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Lazily creates and caches the delegate for getMagnetometerInfo, which carries one
            /// object reference.
            /// </summary>
            static Delegate GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler ()
            {
                if (cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ == null)
                    cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_);
                return cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
            }

            /// <summary>
            /// Converts the Java MagnetometerInfo reference and the target object into managed
            /// wrappers, then calls the virtual GetMagnetometerInfo.
            /// </summary>
            static void n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetMagnetometerInfo (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetMagnetometerInfo to the Java method of the same name, which takes one
            /// MagnetometerInfo and returns void.
            /// </summary>
            [Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
            public unsafe virtual void GetMagnetometerInfo (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo p0)
            {
                const string __id = "getMagnetometerInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null MagnetometerInfo becomes a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Same shape as the getGprsLoginMdl getter: a delegate taking the JNI environment, the
            /// Java object and one bool.
            /// </summary>
            static Delegate GetGetModemAutoDial_ZHandler ()
            {
                if (cb_getModemAutoDial_Z == null)
                    cb_getModemAutoDial_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetModemAutoDial_Z);
                return cb_getModemAutoDial_Z;
            }

            /// <summary>
            /// Java-to-managed entry for getModemAutoDial. The boolean needs no conversion, so only
            /// the target object is looked up.
            /// </summary>
            static void n_GetModemAutoDial_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetModemAutoDial (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Signature (Z)V again: one boolean in, nothing out.
            /// </summary>
            [Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
            public unsafe virtual void GetModemAutoDial (bool p0)
            {
                const string __id = "getModemAutoDial.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The flag is copied into the argument slot; there is no handle here and so no
                // null check.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for getModemAutoDialParams the first time the runtime asks for
            /// it.
            /// </summary>
            static Delegate GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler ()
            {
                if (cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ == null)
                    cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_);
                return cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
            }

            /// <summary>
            /// Resolves the Proxy peer and the ModemDialParams wrapper, neither taking ownership,
            /// before the virtual call.
            /// </summary>
            static void n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemAutoDialParams (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemAutoDialParams to the Java method taking one ModemDialParams object.
            /// </summary>
            [Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
            public unsafe virtual void GetModemAutoDialParams (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams p0)
            {
                const string __id = "getModemAutoDialParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument crosses as a zero handle; otherwise the Java object behind the
                // wrapper is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Getter for the boolean-valued getModemAutoPowerOn callback, built once and then
            /// reused.
            /// </summary>
            static Delegate GetGetModemAutoPowerOn_ZHandler ()
            {
                if (cb_getModemAutoPowerOn_Z == null)
                    cb_getModemAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetModemAutoPowerOn_Z);
                return cb_getModemAutoPowerOn_Z;
            }

            /// <summary>
            /// The bool is forwarded as-is to the virtual GetModemAutoPowerOn.
            /// </summary>
            static void n_GetModemAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetModemAutoPowerOn (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemAutoPowerOn to the Java getModemAutoPowerOn with signature (Z)V.
            /// </summary>
            [Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
            public unsafe virtual void GetModemAutoPowerOn (bool p0)
            {
                const string __id = "getModemAutoPowerOn.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate for getModemBandMode takes three IntPtr values because ModemBandMode
            /// arrives as an object reference.
            /// </summary>
            static Delegate GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler ()
            {
                if (cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ == null)
                    cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_);
                return cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
            }

            /// <summary>
            /// Wraps the ModemBandMode reference for the managed call without releasing it.
            /// </summary>
            static void n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemBandMode (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemBandMode to the Java method with one ModemBandMode parameter and a
            /// void result.
            /// </summary>
            [Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
            public unsafe virtual void GetModemBandMode (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode p0)
            {
                const string __id = "getModemBandMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for getModemCommunicationMode in its own static field.
            /// </summary>
            static Delegate GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler ()
            {
                if (cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ == null)
                    cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_);
                return cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
            }

            /// <summary>
            /// Java-to-managed entry: looks up the Proxy, wraps the ModemCommunicationMode
            /// argument, then dispatches virtually.
            /// </summary>
            static void n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemCommunicationMode (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemCommunicationMode to the Java method taking one
            /// ModemCommunicationMode.
            /// </summary>
            [Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
            public unsafe virtual void GetModemCommunicationMode (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode p0)
            {
                const string __id = "getModemCommunicationMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Getter for the getModemDialStatus callback, following the same create-once pattern.
            /// </summary>
            static Delegate GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
            {
                if (cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
                    cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
                return cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
            }

            /// <summary>
            /// Turns the ModemDialStatus reference into a managed wrapper before calling the
            /// virtual GetModemDialStatus.
            /// </summary>
            static void n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemDialStatus (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemDialStatus to the Java method with one ModemDialStatus parameter.
            /// </summary>
            [Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
            public unsafe virtual void GetModemDialStatus (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0)
            {
                const string __id = "getModemDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate cache for getModemPowerStatus, whose argument is a PowerStatus object
            /// reference.
            /// </summary>
            static Delegate GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
            {
                if (cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
                    cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
                return cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
            }

            /// <summary>
            /// Resolves the Proxy and the PowerStatus wrapper, then calls the virtual
            /// GetModemPowerStatus.
            /// </summary>
            static void n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemPowerStatus (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemPowerStatus to the Java getModemPowerStatus, which takes one
            /// PowerStatus and returns void.
            /// </summary>
            [Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
            public unsafe virtual void GetModemPowerStatus (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
            {
                const string __id = "getModemPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for getModemSignal, built the first time the runtime requests
            /// it.
            /// </summary>
            static Delegate GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler ()
            {
                if (cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ == null)
                    cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_);
                return cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
            }

            /// <summary>
            /// Java-to-managed entry for getModemSignal. The ModemSignal argument is wrapped
            /// without taking ownership.
            /// </summary>
            static void n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetModemSignal (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Binds GetModemSignal to the Java method with one ModemSignal parameter.
            /// </summary>
            [Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
            public unsafe virtual void GetModemSignal (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0)
            {
                const string __id = "getModemSignal.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate for getNmeaOutputList receives the object array as a single IntPtr JNI
            /// array reference.
            /// </summary>
            static Delegate GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler ()
            {
                if (cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ == null)
                    cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_);
                return cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
            }

            /// <summary>
            /// Entry from Java for getNmeaOutputList. Its NmeaData array is copied into a managed
            /// array for the call and written back afterwards, like the boolean array in
            /// getIoEnable.
            /// </summary>
            static void n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetArray builds a managed NmeaData[] whose elements wrap the Java array's
                // elements. typeof(NmeaData) tells it which wrapper type to create for each
                // element.
                Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0 = (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData));
                __this.GetNmeaOutputList (p0);
                // Writes the managed array's elements back into the Java array, so a slot that the
                // managed method replaced is changed for the Java caller too.
                if (p0 != null)
                    JNIEnv.CopyArray (p0, native_p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Signature starting with [L...NmeaData; marks a single NmeaData array parameter, and
            /// V marks a void result.
            /// </summary>
            [Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
            public unsafe virtual void GetNmeaOutputList (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0)
            {
                const string __id = "getNmeaOutputList.([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V";
                // NewArray builds a Java NmeaData array whose slots refer to the Java objects
                // behind p0's elements.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    if (p0 != null) {
                        // Each slot of p0 is refreshed from the Java array, so a slot the Java
                        // method replaced now points to a wrapper for the new Java object.
                        JNIEnv.CopyArray (native_p0, p0);
                        // Frees the local reference to the temporary Java array once its contents
                        // have been copied back into p0.
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }
        }
    }
}
