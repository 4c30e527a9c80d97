/*
 * Hands calls that arrive from Java into the managed ReceiverListenerStub, one callback per
 * listener notification such as file-record errors, base parameters, positions, network status and
 * GGA bytes. Each callback has two static members: a Get…Handler that builds a JNI-callable
 * delegate once and caches it in a static cb_… field, and an n_… method the delegate wraps. The
 * n_… method finds the managed peer of the Java object, turns the JNI arguments into managed
 * values and calls the instance method of the same name. Only the handler must run before Java can
 * reach an n_… method, because the handler supplies the delegate that wraps it.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	abstract public partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener, global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable

	{

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the no-argument error callback. The Action&lt;IntPtr,
		/// IntPtr&gt; shape matches n_GetCmdUpdateError, which takes only the JNI environment
		/// pointer and the Java object's handle.
		/// </summary>
		static Delegate GetGetCmdUpdateErrorHandler ()
		{
			// The static field works as a lazy cache. On the first call it is null and a delegate
			// is built; later calls skip this branch and return the same delegate object.
			if (cb_GetCmdUpdateError == null)
				cb_GetCmdUpdateError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetCmdUpdateError);
			// The returned delegate wraps n_GetCmdUpdateError, so a Java call through it lands in
			// the static method below rather than directly on an instance.
			return cb_GetCmdUpdateError;
		}
		
		/// <summary>
		/// jnienv is the JNI environment pointer for the calling thread, and native__this is the
		/// JNI reference to the Java object the call was made on.
		/// </summary>
		static void n_GetCmdUpdateError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the native__this reference with the caller, so the
			// managed wrapper does not release it. GetObject resolves the Java handle to the
			// ReceiverListenerStub instance that stands for it.
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the instance method, so a subclass's implementation decides what the
			// notification does; this wrapper adds no logic of its own.
			__this.GetCmdUpdateError ();
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Follows the same cache-then-return pattern as the command error handler. The delegate
		/// has no payload arguments, only the environment and object pointers.
		/// </summary>
		static Delegate GetUpdateFileRecordParamsErrorHandler ()
		{
			if (cb_UpdateFileRecordParamsError == null)
				cb_UpdateFileRecordParamsError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateFileRecordParamsError);
			return cb_UpdateFileRecordParamsError;
		}
		
		/// <summary>
		/// Forwards the file-record parameter error notification, which carries no data, to the
		/// instance method UpdateFileRecordParamsError on the resolved peer.
		/// </summary>
		static void n_UpdateFileRecordParamsError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFileRecordParamsError ();
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The long suffix spells out the JNI signature: two object parameters, BaseParams and
		/// WorkWay. That is why the delegate type has four IntPtr slots: environment, this, and one
		/// handle per argument.
		/// </summary>
		static Delegate GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler ()
		{
			if (cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ == null)
				cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_);
			return cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
		}
		
		/// <summary>
		/// native_p0 and native_p1 are JNI references to the two Java argument objects, in the same
		/// order as the Java method's parameters.
		/// </summary>
		static void n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object argument gets its own GetObject call, again with DoNotTransfer, so the
			// caller keeps ownership of the argument reference as well.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Conversion order follows parameter order. If the two handles were swapped, GetObject
			// would be asked to give the wrong managed type for each reference.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both converted arguments are passed in the order they arrived, so p0 is the
			// BaseParams value and p1 is the WorkWay value.
			__this.GetBaseParams (p0, p1);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// One object parameter, Position, so the delegate is Action&lt;IntPtr, IntPtr, IntPtr&gt;:
		/// environment, this, and the argument handle.
		/// </summary>
		static Delegate GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler ()
		{
			if (cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == null)
				cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_);
			return cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
		}
		
		/// <summary>
		/// Converts the Position handle to its managed wrapper type before calling GetBasePosition
		/// on the peer.
		/// </summary>
		static void n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetBasePosition (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The _F suffix is the JNI descriptor for a Java float. Primitives pass by value, so the
		/// delegate's third slot is float rather than IntPtr.
		/// </summary>
		static Delegate GetGetBasePositionDifference_FHandler ()
		{
			if (cb_getBasePositionDifference_F == null)
				cb_getBasePositionDifference_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_GetBasePositionDifference_F);
			return cb_getBasePositionDifference_F;
		}
		
		/// <summary>
		/// p0 arrives as a plain float and needs no GetObject conversion. It goes to
		/// GetBasePositionDifference exactly as received.
		/// </summary>
		static void n_GetBasePositionDifference_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetBasePositionDifference (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The argument is one BasePositionInfoArray object, handled like any other object
		/// reference through a single IntPtr slot, not as a native JNI array.
		/// </summary>
		static Delegate GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler ()
		{
			if (cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ == null)
				cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_);
			return cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
		}
		
		static void n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetBasePositionList (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The _I suffix marks a Java int, which maps to a C# int. The delegate carries the value
		/// directly, with no handle conversion.
		/// </summary>
		static Delegate GetGetBattteyLife_IHandler ()
		{
			if (cb_getBattteyLife_I == null)
				cb_getBattteyLife_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetBattteyLife_I);
			return cb_getBattteyLife_I;
		}
		
		/// <summary>
		/// Passes the int unchanged to GetBattteyLife. Any range checking is left to the overriding
		/// implementation, since none happens here.
		/// </summary>
		static void n_GetBattteyLife_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetBattteyLife (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// One Baudrate object argument, so the handler follows the single-object pattern: three
		/// IntPtr slots and one GetObject call in the callback.
		/// </summary>
		static Delegate GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler ()
		{
			if (cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ == null)
				cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_);
			return cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
		}
		
		/// <summary>
		/// Resolves both the peer and the Baudrate argument from their JNI handles, then calls
		/// GetComBaudrate.
		/// </summary>
		static void n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetComBaudrate (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the CorsInfo callback. It is built once per type because the cb_
		/// field is static.
		/// </summary>
		static Delegate GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler ()
		{
			if (cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ == null)
				cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_);
			return cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
		}
		
		static void n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCorsInfo (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single ModemDialStatus object argument. The cached delegate wraps n_GetCsdDialStatus,
		/// which turns the handle into the managed type.
		/// </summary>
		static Delegate GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
		{
			if (cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
				cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
			return cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		}
		
		static void n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCsdDialStatus (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Same single-object pattern, for a CsdInfo argument.
		/// </summary>
		static Delegate GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler ()
		{
			if (cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ == null)
				cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_);
			return cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
		}
		
		static void n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCsdInfo (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// No payload, like the error callbacks: the delegate type has only the environment and
		/// object pointer slots.
		/// </summary>
		static Delegate GetGetDiffDataTipHandler ()
		{
			if (cb_getDiffDataTip == null)
				cb_getDiffDataTip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetDiffDataTip);
			return cb_getDiffDataTip;
		}
		
		/// <summary>
		/// Resolves the peer and calls GetDiffDataTip with no arguments.
		/// </summary>
		static void n_GetDiffDataTip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetDiffDataTip ();
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the single EbubbleInfo object argument.
		/// </summary>
		static Delegate GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler ()
		{
			if (cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ == null)
				cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_);
			return cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
		}
		
		static void n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetEbubbleInfo (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the single ExpireDate object argument.
		/// </summary>
		static Delegate GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler ()
		{
			if (cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == null)
				cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_);
			return cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
		}
		
		static void n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetExpireDate (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The _Z suffix is the JNI descriptor for a Java boolean. The delegate takes it as a C#
		/// bool in its third slot, by value.
		/// </summary>
		static Delegate GetGetFileRecordAutoStart_ZHandler ()
		{
			if (cb_getFileRecordAutoStart_Z == null)
				cb_getFileRecordAutoStart_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetFileRecordAutoStart_Z);
			return cb_getFileRecordAutoStart_Z;
		}
		
		/// <summary>
		/// The bool flag goes straight to GetFileRecordAutoStart, with no handle lookup for the
		/// argument.
		/// </summary>
		static void n_GetFileRecordAutoStart_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFileRecordAutoStart (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// DataFrequencyArray is passed as one object handle, not a JNI primitive array, so
		/// GetObject wraps it and nothing is copied back afterwards.
		/// </summary>
		static Delegate GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler ()
		{
			if (cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ == null)
				cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_);
			return cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
		}
		
		static void n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFileRecordFrequencyList (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single FileRecordInfo object argument, using the usual three-IntPtr delegate.
		/// </summary>
		static Delegate GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler ()
		{
			if (cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ == null)
				cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_);
			return cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
		}
		
		static void n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFileRecordParams (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single FileRecordStatus object argument, using the usual three-IntPtr delegate.
		/// </summary>
		static Delegate GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler ()
		{
			if (cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ == null)
				cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_);
			return cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
		}
		
		static void n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFileRecordStatus (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single GeoidModelInfo object argument. The cached delegate wraps n_GetGeoidModelInfo.
		/// </summary>
		static Delegate GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler ()
		{
			if (cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ == null)
				cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_);
			return cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
		}
		
		static void n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetGeoidModelInfo (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single DopsInfo object argument. The cached delegate wraps n_GetGnssDops.
		/// </summary>
		static Delegate GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler ()
		{
			if (cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ == null)
				cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_);
			return cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
		}
		
		static void n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetGnssDops (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Another int callback (_I). The value travels by value in the delegate's third slot.
		/// </summary>
		static Delegate GetGetGnssElevmask_IHandler ()
		{
			if (cb_getGnssElevmask_I == null)
				cb_getGnssElevmask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssElevmask_I);
			return cb_getGnssElevmask_I;
		}
		
		/// <summary>
		/// Calls GetGnssElevmask with the int exactly as Java passed it.
		/// </summary>
		static void n_GetGnssElevmask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGnssElevmask (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Another int callback (_I), for the PDOP mask value.
		/// </summary>
		static Delegate GetGetGnssPdopMask_IHandler ()
		{
			if (cb_getGnssPdopMask_I == null)
				cb_getGnssPdopMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssPdopMask_I);
			return cb_getGnssPdopMask_I;
		}
		
		static void n_GetGnssPdopMask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGnssPdopMask (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// arrayB stands for the JNI descriptor [B, a Java byte[]. The delegate still receives it
		/// as an IntPtr handle, because JNI arrays are references and cannot be passed by value.
		/// </summary>
		static Delegate GetGetGpggaData_arrayBHandler ()
		{
			if (cb_getGpggaData_arrayB == null)
				cb_getGpggaData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGpggaData_arrayB);
			return cb_getGpggaData_arrayB;
		}
		
		/// <summary>
		/// Unlike the object callbacks, this one copies the array contents in both directions
		/// around the managed call.
		/// </summary>
		static void n_GetGpggaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray builds a managed byte[] from the Java array's contents. The instance
			// method therefore works on a managed copy, not on the Java storage.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The handler may read or change p0. Any changes exist only in the managed copy until
			// the write-back step below.
			__this.GetGpggaData (p0);
			// Copies the managed bytes back into the Java array after the call, so the Java caller
			// sees edits made by GetGpggaData. For example, if a 4-byte array comes in and the
			// handler sets p0[2] to 9, CopyArray writes 9 into index 2 of the Java array. The null
			// check skips the copy when GetArray produced no array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single GprsInfo object argument, using the standard lazy delegate cache.
		/// </summary>
		static Delegate GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler ()
		{
			if (cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ == null)
				cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_);
			return cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
		}
		
		static void n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetGprsInfo (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Boolean callback (_Z). The flag is delivered by value.
		/// </summary>
		static Delegate GetGetGprsLoginMdl_ZHandler ()
		{
			if (cb_getGprsLoginMdl_Z == null)
				cb_getGprsLoginMdl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetGprsLoginMdl_Z);
			return cb_getGprsLoginMdl_Z;
		}
		
		/// <summary>
		/// Forwards the bool to GetGprsLoginMdl on the resolved peer.
		/// </summary>
		static void n_GetGprsLoginMdl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGprsLoginMdl (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Single NetworkStatus object argument. The cached delegate wraps n_GetGprsStatus.
		/// </summary>
		static Delegate GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler ()
		{
			if (cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ == null)
				cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_);
			return cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
		}
		
		static void n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetGprsStatus (p0);
		}
		
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// The argument is a GnssDataConfigList object, so the delegate is the three-IntPtr
		/// single-object shape.
		/// </summary>
		static Delegate GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler ()
		{
			// As with every handler here, the delegate is created on first request and the cached
			// instance is returned from then on.
			if (cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ == null)
				cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_);
			return cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
		}
#pragma warning restore 0169
	}
}
