/*
 * Routes calls made from Java on the listener into the managed abstract class
 * ReceiverListenerStub, which derives from Binder and implements IReceiverListener. For each
 * listener method, a handler getter builds a JNI-callable delegate around a static n_ method on
 * first request and caches it in a static field. When Java calls, the n_ method receives the JNI
 * environment, the handle of the Java object the call arrived on, and the raw arguments. It
 * resolves that handle to the managed ReceiverListenerStub, converts each argument, and calls the
 * matching interface method on that instance. Objects go through GetObject, strings through
 * JNIEnv.GetString, and primitives pass unchanged; arrays are read with JNIEnv.GetArray and
 * written back with JNIEnv.CopyArray after the call.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver
{
    public abstract partial class ReceiverListenerStub : Binder, IReceiverListener
    {
        /// <summary>
        /// Receives the JNI call for getIoData. Both the receiver handle and the GnssDataConfigList
        /// handle are turned into managed wrappers before the interface method runs.
        /// </summary>
        private static void n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves ownership of the JNI reference with the caller's frame, so the
            // managed wrapper does not release a reference it did not create.
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java signature ends in V, so nothing is returned to Java; the implementation
            // only consumes p0.
            __this.GetIoData(p0);
        }

        /// <summary>
        /// Builds the delegate for getIoEnable, Java signature ([Z)V, on first request and stores
        /// it in cb_getIoEnable_arrayZ. Holding it in a static field keeps it reachable, so the
        /// garbage collector cannot reclaim it while native code may still call through it.
        /// </summary>
        private static Delegate GetGetIoEnable_arrayZHandler()
        {
            // The null check makes creation lazy: later requests reuse the cached delegate instead
            // of wrapping n_GetIoEnable_arrayZ again.
            if (cb_getIoEnable_arrayZ == null)
                cb_getIoEnable_arrayZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetIoEnable_arrayZ);
            return cb_getIoEnable_arrayZ;
        }

        /// <summary>
        /// Handles getIoEnable, whose only argument is a Java boolean array. Unlike object
        /// arguments, it is turned into a managed bool[] and synchronized back after the call.
        /// </summary>
        private static void n_GetIoEnable_arrayZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with typeof(bool) yields a managed array holding the Java array's elements;
            // the cast is needed because GetArray returns a general Array.
            var p0 = (bool[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(bool));
            // The implementation receives the managed array and may change its elements before
            // returning.
            __this.GetIoEnable(p0);
            // CopyArray writes the managed elements back into the Java array so that changes reach
            // the Java caller. For example, if Java passes {false, false, false} and the
            // implementation sets p0[2] = true, Java reads {false, false, true} afterwards. The
            // write-back is skipped when no managed array was produced.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Same lazy, cached pattern for getMagnetometerInfo. The cast to Action&lt;IntPtr, IntPtr,
        /// IntPtr&gt; fixes the delegate shape to JNI environment, receiver handle and one object
        /// handle.
        /// </summary>
        private static Delegate GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler()
        {
            if (cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ == null)
                cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_);
            return cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
        }

        /// <summary>
        /// Converts the MagnetometerInfo handle to its managed binding type and forwards it. There
        /// is no write-back because the argument is a single object reference, not an array.
        /// </summary>
        private static void n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetMagnetometerInfo(p0);
        }

        /// <summary>
        /// For getModemAutoDial, signature (Z)V, the delegate's third parameter is bool rather than
        /// IntPtr, because a Java boolean arrives by value instead of as a handle.
        /// </summary>
        private static Delegate GetGetModemAutoDial_ZHandler()
        {
            if (cb_getModemAutoDial_Z == null)
                cb_getModemAutoDial_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_GetModemAutoDial_Z);
            return cb_getModemAutoDial_Z;
        }

        /// <summary>
        /// The boolean needs no conversion, so only the receiver handle is resolved before the
        /// call.
        /// </summary>
        private static void n_GetModemAutoDial_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetModemAutoDial(p0);
        }

        /// <summary>
        /// Caches the delegate for getModemAutoDialParams; repeated lookups return the instance
        /// already stored in the static field.
        /// </summary>
        private static Delegate GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler()
        {
            if (cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ == null)
                cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_);
            return cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
        }

        /// <summary>
        /// Wraps the ModemDialParams handle as a managed object and passes it to
        /// GetModemAutoDialParams on the resolved listener.
        /// </summary>
        private static void n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemAutoDialParams(p0);
        }

        /// <summary>
        /// Handler for getModemAutoPowerOn. Like the other boolean callbacks, its delegate carries
        /// the value as bool.
        /// </summary>
        private static Delegate GetGetModemAutoPowerOn_ZHandler()
        {
            if (cb_getModemAutoPowerOn_Z == null)
                cb_getModemAutoPowerOn_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_GetModemAutoPowerOn_Z);
            return cb_getModemAutoPowerOn_Z;
        }

        /// <summary>
        /// Forwards the boolean unchanged to GetModemAutoPowerOn.
        /// </summary>
        private static void n_GetModemAutoPowerOn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetModemAutoPowerOn(p0);
        }
        
        /// <summary>
        /// Creates the getModemBandMode delegate once and returns the cached instance on later
        /// calls.
        /// </summary>
        private static Delegate GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler()
        {
            if (cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ == null)
                cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_);
            return cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
        }

        /// <summary>
        /// Resolves the receiver first, then the ModemBandMode argument, and calls GetModemBandMode
        /// with the managed wrapper.
        /// </summary>
        private static void n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemBandMode(p0);
        }

        /// <summary>
        /// Handler for getModemCommunicationMode. Its cache field name encodes the JNI method name
        /// and signature, keeping it distinct from every other handler's field.
        /// </summary>
        private static Delegate GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler()
        {
            if (cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ == null)
                cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_);
            return cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
        }

        /// <summary>
        /// Wraps the ModemCommunicationMode handle and forwards it with borrowed ownership, like
        /// the other object callbacks.
        /// </summary>
        private static void n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemCommunicationMode(p0);
        }

        /// <summary>
        /// Lazily builds and caches the getModemDialStatus delegate.
        /// </summary>
        private static Delegate GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler()
        {
            if (cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
                cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
            return cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
        }

        /// <summary>
        /// Converts the ModemDialStatus handle and calls GetModemDialStatus on the managed
        /// listener.
        /// </summary>
        private static void n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemDialStatus(p0);
        }

        /// <summary>
        /// The modem power callback takes a PowerStatus argument. The radio power callback takes
        /// the same type but has its own handler and cache field, so the two never share a
        /// delegate.
        /// </summary>
        private static Delegate GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler()
        {
            if (cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
                cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
            return cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
        }

        /// <summary>
        /// Wraps the PowerStatus handle and forwards it to GetModemPowerStatus.
        /// </summary>
        private static void n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemPowerStatus(p0);
        }

        /// <summary>
        /// Lazily builds and caches the getModemSignal delegate.
        /// </summary>
        private static Delegate GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler()
        {
            if (cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ == null)
                cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_);
            return cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
        }

        /// <summary>
        /// Converts the ModemSignal handle and forwards it to GetModemSignal.
        /// </summary>
        private static void n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetModemSignal(p0);
        }

        /// <summary>
        /// getNmeaOutputList takes a Java object array, ([L...NmeaData;)V. The array still arrives
        /// as one IntPtr handle, so the delegate shape matches the single-object callbacks.
        /// </summary>
        private static Delegate GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler()
        {
            if (cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ == null)
                cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_);
            return cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
        }

        /// <summary>
        /// Converts the NmeaData array, calls the listener, then synchronizes the array back,
        /// following the same steps as the boolean array handler.
        /// </summary>
        private static void n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with the NmeaData element type produces a managed array of wrappers, one
            // per element of the Java array.
            var p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData));
            __this.GetNmeaOutputList(p0);
            // After the call, CopyArray stores the elements back into the Java array. For example,
            // assigning a different NmeaData to p0[0] becomes visible to the Java caller. The step
            // is skipped when p0 is null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Lazily builds and caches the getPosDataFrequency delegate.
        /// </summary>
        private static Delegate GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler()
        {
            if (cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ == null)
                cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_);
            return cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
        }

        /// <summary>
        /// Wraps the DataFrequency handle and forwards it to GetPosDataFrequency.
        /// </summary>
        private static void n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetPosDataFrequency(p0);
        }

        /// <summary>
        /// getPositionEx has two object parameters, so its delegate is Action&lt;IntPtr, IntPtr,
        /// IntPtr, IntPtr&gt;: environment, receiver, PositionInfo handle and Course handle, in
        /// that order.
        /// </summary>
        private static Delegate GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler()
        {
            if (cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ == null)
                cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_);
            return cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
        }

        /// <summary>
        /// Each handle is wrapped separately in parameter order, and both go into one call. The
        /// implementation therefore receives position and course from the same Java invocation.
        /// </summary>
        private static void n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.GetPositionEx(p0, p1);
        }

        /// <summary>
        /// Lazily builds and caches the getProjectionInfo delegate.
        /// </summary>
        private static Delegate GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler()
        {
            if (cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ == null)
                cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_);
            return cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
        }

        /// <summary>
        /// Converts the ProjectionInfo handle and forwards it to GetProjectionInfo.
        /// </summary>
        private static void n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetProjectionInfo(p0);
        }

        /// <summary>
        /// Handler for getRadioAutoPowerOn, signature (Z)V. The boolean is carried by value in the
        /// delegate.
        /// </summary>
        private static Delegate GetGetRadioAutoPowerOn_ZHandler()
        {
            if (cb_getRadioAutoPowerOn_Z == null)
                cb_getRadioAutoPowerOn_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_GetRadioAutoPowerOn_Z);
            return cb_getRadioAutoPowerOn_Z;
        }

        /// <summary>
        /// Forwards the boolean unchanged to GetRadioAutoPowerOn.
        /// </summary>
        private static void n_GetRadioAutoPowerOn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetRadioAutoPowerOn(p0);
        }
        
        /// <summary>
        /// Lazily builds and caches the getRadioChannelList delegate.
        /// </summary>
        private static Delegate GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler()
        {
            if (cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ == null)
                cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_);
            return cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
        }

        /// <summary>
        /// RadioChannelArray is a single object type here, not a Java array, so it goes through
        /// GetObject and has no CopyArray write-back.
        /// </summary>
        private static void n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetRadioChannelList(p0);
        }

        /// <summary>
        /// Lazily builds and caches the getRadioInfo delegate.
        /// </summary>
        private static Delegate GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler()
        {
            if (cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ == null)
                cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_);
            return cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
        }

        /// <summary>
        /// Wraps the RadioInfo handle and forwards it to GetRadioInfo.
        /// </summary>
        private static void n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetRadioInfo(p0);
        }

        /// <summary>
        /// Handler for the radio power callback. It reuses the PowerStatus argument type of the
        /// modem callback but has a separate cache field.
        /// </summary>
        private static Delegate GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler()
        {
            if (cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
                cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
            return cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
        }

        /// <summary>
        /// Converts the PowerStatus handle and calls GetRadioPowerStatus, not the modem variant.
        /// </summary>
        private static void n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetRadioPowerStatus(p0);
        }

        /// <summary>
        /// Lazily builds and caches the getReceiverInfo delegate.
        /// </summary>
        private static Delegate GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler()
        {
            if (cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ == null)
                cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_);
            return cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
        }

        /// <summary>
        /// Wraps the ReceiverInfo handle and forwards it to GetReceiverInfo.
        /// </summary>
        private static void n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetReceiverInfo(p0);
        }

        /// <summary>
        /// getRegCode, signature (Ljava/lang/String;)V, receives the string as an object handle,
        /// which is why its delegate uses IntPtr rather than a managed string.
        /// </summary>
        private static Delegate GetGetRegCode_Ljava_lang_String_Handler()
        {
            if (cb_getRegCode_Ljava_lang_String_ == null)
                cb_getRegCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetRegCode_Ljava_lang_String_);
            return cb_getRegCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the java.lang.String handle to a .NET string before calling GetRegCode.
        /// </summary>
        private static void n_GetRegCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is not written back. Since .NET strings are immutable, nothing the
            // implementation does to p0 can flow back to Java.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetRegCode(p0);
        }

        /// <summary>
        /// getSatelliteConstellations, signature (I)V, maps a Java int to a C# int; both are
        /// 32-bit, so the value passes directly in the delegate.
        /// </summary>
        private static Delegate GetGetSatelliteConstellations_IHandler()
        {
            if (cb_getSatelliteConstellations_I == null)
                cb_getSatelliteConstellations_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_GetSatelliteConstellations_I);
            return cb_getSatelliteConstellations_I;
        }

        /// <summary>
        /// The integer needs no conversion, so only the receiver handle is resolved before the
        /// call.
        /// </summary>
        private static void n_GetSatelliteConstellations_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetSatelliteConstellations(p0);
        }

        /// <summary>
        /// getSatelliteInfos takes an array of SatelliteInfo from the gnss.data package rather than
        /// gnss.data.receiver, so its element type differs from the other receiver callbacks.
        /// </summary>
        private static Delegate GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler()
        {
            if (cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ == null)
                cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_);
            return cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
        }

        /// <summary>
        /// Converts the SatelliteInfo array, calls the listener, then copies the elements back into
        /// the Java array.
        /// </summary>
        private static void n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with typeof(SatelliteInfo) creates one managed wrapper per Java element;
            // the cast gives the listener a typed array.
            var p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo));
            __this.GetSatelliteInfos(p0);
            // The write-back keeps element changes made by GetSatelliteInfos visible to Java. It
            // is skipped when no managed array was produced.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Lazily builds and caches the getSatelliteUsedNums delegate.
        /// </summary>
        private static Delegate GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler()
        {
            if (cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ == null)
                cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_);
            return cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
        }

        /// <summary>
        /// Wraps the SatelliteNumber handle and forwards it to GetSatelliteUsedNums.
        /// </summary>
        private static void n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetSatelliteUsedNums(p0);
        }

        /// <summary>
        /// Builds and caches the getSourceTable delegate, wrapping n_GetSourceTable with the
        /// one-object delegate shape used for DataSourceList.
        /// </summary>
        private static Delegate GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler()
        {
            if (cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == null)
                cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_);
            return cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
        }
    }
}
