/*
 * Connects a Java listener interface for receiver events with managed code, in both directions. On
 * the stub side, static n_ callbacks receive raw JNI handles from Java and wrap them as managed
 * objects without taking ownership. They then forward to the matching virtual method on the
 * managed instance. Each Get...Handler builds its callback delegate once and caches it in a static
 * field. The nested Proxy wraps an existing Java object and turns each managed call into a JNI
 * virtual call, looked up by a "name.descriptor" string through _members. Object arguments cross
 * as JNI handles, with null sent as a zero handle, while int, float and bool go by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {

		/// <summary>
		/// Java calls this through the registered native method. jnienv is the JNI environment,
		/// native__this is the Java object whose managed peer receives the call, and native_p0 is
		/// the DataSourceList argument.
		/// </summary>
		static void n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the handle belongs to the current JNI call, so the wrapper must
			// not delete it. GetObject finds or creates the managed peer for the Java object.
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle here yields null, and null is then passed on to GetSourceTable
			// unchanged.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so the override in the concrete managed listener runs. Nothing
			// is returned to Java because the Java method is void.
			__this.GetSourceTable (p0);
		}

		/// <summary>
		/// Returns the delegate the runtime registers for the Java getTransformInfo native method.
		/// The cast to Action&lt;IntPtr, IntPtr, IntPtr&gt; must match the n_ callback's signature:
		/// environment, this handle and one object handle.
		/// </summary>
		static Delegate GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler ()
		{
			// Builds the delegate only on the first request. Holding it in a static field keeps it
			// reachable, so the garbage collector cannot reclaim it while Java still holds the
			// native entry point.
			if (cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == null)
				cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_);
			return cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
		}

		/// <summary>
		/// Native entry for getTransformInfo. It unwraps the receiver and the TransformInfo handle,
		/// then dispatches to the managed method.
		/// </summary>
		static void n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is borrowed from the JNI call, so it stays owned by Java and a
			// zero handle becomes null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetTransformInfo (p0);
		}

		/// <summary>
		/// Handler for the byte-array method. Its delegate shape is the same as the object-argument
		/// handlers because a Java array also arrives as a single handle.
		/// </summary>
		static Delegate GetGetTransmissionInfo_arrayBHandler ()
		{
			if (cb_getTransmissionInfo_arrayB == null)
				cb_getTransmissionInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTransmissionInfo_arrayB);
			return cb_getTransmissionInfo_arrayB;
		}

		/// <summary>
		/// The byte-array callback differs from the others: it marshals the array in both
		/// directions, so that changes made by the handler are seen by the Java caller.
		/// </summary>
		static void n_GetTransmissionInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] contents into a new managed array. The managed handler works
			// on this copy, not on Java memory, and a zero handle gives null.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Any writes the handler makes stay in the managed copy until the copy-back step
			// below.
			__this.GetTransmissionInfo (p0);
			// Writes the managed array back into the Java array, so a Java caller that passed a
			// buffer to be filled sees the handler's changes. This is skipped when Java passed
			// null, because there is no array to write into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// The third delegate parameter is bool, matching the JNI boolean (Z) argument, which is
		/// passed by value instead of as a handle.
		/// </summary>
		static Delegate GetGetWifiAutoPowerOn_ZHandler ()
		{
			if (cb_getWifiAutoPowerOn_Z == null)
				cb_getWifiAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetWifiAutoPowerOn_Z);
			return cb_getWifiAutoPowerOn_Z;
		}

		/// <summary>
		/// No wrapping is needed for p0 because a primitive boolean arrives directly. Only the
		/// receiver handle is converted to a managed object.
		/// </summary>
		static void n_GetWifiAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetWifiAutoPowerOn (p0);
		}

		/// <summary>
		/// Same lazy-create-and-cache pattern as the other handlers, here for the ReceiverWifiInfo
		/// object argument.
		/// </summary>
		static Delegate GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler ()
		{
			if (cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
				cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_);
			return cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		}

		/// <summary>
		/// Native entry for getWifiInfo. It converts both handles with DoNotTransfer and forwards
		/// to GetWifiInfo.
		/// </summary>
		static void n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ReceiverWifiInfo without taking ownership, so the Java side keeps control
			// of the reference's lifetime.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetWifiInfo (p0);
		}

		/// <summary>
		/// Handler for getWifiStatus. The PowerStatus argument is carried as an object handle in
		/// the delegate's third slot.
		/// </summary>
		static Delegate GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
		{
			if (cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
				cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
			return cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		}

		/// <summary>
		/// Native entry for getWifiStatus. It unwraps the PowerStatus argument and calls the
		/// managed method on the peer.
		/// </summary>
		static void n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetWifiStatus (p0);
		}

		/// <summary>
		/// Binds Stub to the Java class "IReceiverListener$Stub". Method lookups by
		/// "name.descriptor" resolve against this class. Proxy declares its own instance, bound to
		/// its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/IReceiverListener$Stub", typeof (ReceiverListenerStub));

		[global::Android.Runtime.Register ("com/velbevan/gnssserver/IReceiverListener$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IReceiverListener {

#pragma warning disable 0169
			/// <summary>
			/// Holds the delegate built by GetGetInterfaceDescriptorHandler. It stays null until
			/// the runtime first asks for that handler, and each cb_ field below works the same way
			/// for its own method.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_GetCmdUpdateError;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_UpdateFileRecordParamsError;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_asBinder;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getBasePositionDifference_F;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getBattteyLife_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getDiffDataTip;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getFileRecordAutoStart_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGnssElevmask_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGnssPdopMask_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGpggaData_arrayB;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGprsLoginMdl_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getIoEnable_arrayZ;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemAutoDial_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemAutoPowerOn_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getRadioAutoPowerOn_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getRegCode_Ljava_lang_String_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getSatelliteConstellations_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getTransmissionInfo_arrayB;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getWifiAutoPowerOn_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning restore 0169

			/// <summary>
			/// This is the JNI class handle of the Java type that _members is bound to. It is read
			/// from the peer type's existing reference rather than created, so callers must not
			/// delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The base Java.Lang.Object uses this table to resolve method IDs. Every
			/// InvokeVirtual... call in this class therefore goes through _members and its cached
			/// lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the base class which Java class and managed
			/// type this binding represents. The runtime compares an instance's actual type against
			/// them when it chooses how to dispatch calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This is the managed type recorded in _members, paired with ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object handle that already exists.
			/// transfer says whether the wrapper takes over the reference, as with
			/// TransferLocalRef, or leaves it with the caller, as with DoNotTransfer.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Handler for getInterfaceDescriptor. Its Func delegate has an IntPtr return because
			/// the Java method returns a String reference.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Java calls this when it invokes getInterfaceDescriptor on an object whose override
			/// lives in managed code. The managed string is converted back into a Java string
			/// handle.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a new local reference to a Java string. That reference is
				// handed back to Java as the method's return value.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// The JNI call returns a fresh local reference. TransferLocalRef lets
					// GetString delete it after copying the characters into a managed string, so
					// repeated calls do not pile up references.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaceDescriptor.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='GetCmdUpdateError' and count(parameter)=0]"
			[Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
			public virtual unsafe void GetCmdUpdateError ()
			{
				// null stands for an empty argument list. The lookup string is the Java name
				// followed by its JNI descriptor, where ()V means no parameters and a void return.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("GetCmdUpdateError.()V", this, null);
			}

			/// <summary>
			/// Handler for GetCmdUpdateError. Action&lt;IntPtr, IntPtr&gt; carries only the
			/// environment and the receiver, because the method has no parameters.
			/// </summary>
			static Delegate GetGetCmdUpdateErrorHandler ()
			{
				if (cb_GetCmdUpdateError == null)
					cb_GetCmdUpdateError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetCmdUpdateError);
				return cb_GetCmdUpdateError;
			}

			/// <summary>
			/// Native entry for GetCmdUpdateError. It finds the managed peer and calls its virtual
			/// method, which a managed subclass may override.
			/// </summary>
			static void n_GetCmdUpdateError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetCmdUpdateError ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='UpdateFileRecordParamsError' and count(parameter)=0]"
			[Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
			public virtual unsafe void UpdateFileRecordParamsError ()
			{
				// Calls the Java method by its descriptor with no arguments. The Java
				// implementation on the wrapped object decides what happens.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("UpdateFileRecordParamsError.()V", this, null);
			}

			/// <summary>
			/// Builds and caches the delegate for UpdateFileRecordParamsError once. Later requests
			/// return the same instance.
			/// </summary>
			static Delegate GetUpdateFileRecordParamsErrorHandler ()
			{
				if (cb_UpdateFileRecordParamsError == null)
					cb_UpdateFileRecordParamsError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateFileRecordParamsError);
				return cb_UpdateFileRecordParamsError;
			}

			/// <summary>
			/// Native entry for UpdateFileRecordParamsError. It needs only the receiver handle,
			/// since the method takes no arguments.
			/// </summary>
			static void n_UpdateFileRecordParamsError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateFileRecordParamsError ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// Wraps the returned local reference as a managed IBinder and takes ownership of
				// it, so the local reference is released by the wrapper rather than leaked.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Handler for asBinder, using a Func because the Java method returns an object handle.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Native entry for asBinder, used when Java asks a managed implementation for its
			/// binder.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a new local reference for Java to receive as the return
				// value. A null binder becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBaseParams' and count(parameter)=2 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.BaseParams'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.WorkWay']]"
			[Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
			public virtual unsafe void GetBaseParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1)
			{
				// Reserves two argument slots on the stack, in Java parameter order. The memory
				// goes away when the method returns, so the handles must only be used during the
				// call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The second slot carries the WorkWay. Its position must match the order in the
				// descriptor string on the next call.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The descriptor lists BaseParams before WorkWay. If it were out of step with
				// __args, Java would receive the arguments under the wrong types.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getBaseParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", this, __args);
			}

			/// <summary>
			/// Handler for the two-argument getBaseParams. Its delegate has four IntPtr parameters:
			/// environment, receiver and two object handles.
			/// </summary>
			static Delegate GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler ()
			{
				if (cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ == null)
					cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_);
				return cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
			}

			/// <summary>
			/// Native entry for getBaseParams. Both argument handles are borrowed from the JNI call
			/// and unwrapped in parameter order.
			/// </summary>
			static void n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Forwards both wrapped arguments. Either one is null when Java passed null.
				__this.GetBaseParams (p0, p1);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePosition' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.Position']]"
			[Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
			public virtual unsafe void GetBasePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0)
			{
				// A single stack slot holds the Position argument for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Position is sent to Java as a zero handle. A non-null one passes its
				// existing handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getBasePosition.(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", this, __args);
			}

			/// <summary>
			/// Builds and caches the delegate for getBasePosition with one object-handle parameter.
			/// </summary>
			static Delegate GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler ()
			{
				if (cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == null)
					cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_);
				return cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
			}

			/// <summary>
			/// Native entry for getBasePosition. It unwraps the receiver and the Position, then
			/// calls the managed method.
			/// </summary>
			static void n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetBasePosition (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePositionDifference' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
			public virtual unsafe void GetBasePositionDifference (float p0)
			{
				// A float goes by value in the slot, so no null check or handle conversion is
				// needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// (F)V in the descriptor means one float parameter and a void return. It must
				// agree with the float stored in slot 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getBasePositionDifference.(F)V", this, __args);
			}

			/// <summary>
			/// Handler whose delegate takes a float third parameter, matching the primitive Java
			/// argument.
			/// </summary>
			static Delegate GetGetBasePositionDifference_FHandler ()
			{
				if (cb_getBasePositionDifference_F == null)
					cb_getBasePositionDifference_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_GetBasePositionDifference_F);
				return cb_getBasePositionDifference_F;
			}

			/// <summary>
			/// The float arrives directly from JNI. Only the receiver handle needs wrapping before
			/// the managed call.
			/// </summary>
			static void n_GetBasePositionDifference_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetBasePositionDifference (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePositionList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.BasePositionInfoArray']]"
			[Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
			public virtual unsafe void GetBasePositionList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0)
			{
				// One slot holds the BasePositionInfoArray. The parameter is an object type here,
				// not a Java array, so it is passed as a plain handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls getBasePositionList on the wrapped Java object. A null list reaches Java
				// as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getBasePositionList.(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", this, __args);
			}

			/// <summary>
			/// Builds and caches the delegate for getBasePositionList. Later registrations reuse
			/// the same delegate.
			/// </summary>
			static Delegate GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler ()
			{
				if (cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ == null)
					cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_);
				return cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
			}

			/// <summary>
			/// Native entry for getBasePositionList. The argument is wrapped without taking
			/// ownership and forwarded.
			/// </summary>
			static void n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetBasePositionList (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBattteyLife' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
			public virtual unsafe void GetBattteyLife (int p0)
			{
				// An int goes by value in the single slot, and the descriptor (I)V matches it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getBattteyLife.(I)V", this, __args);
			}

			/// <summary>
			/// Handler whose delegate takes an int third parameter for the primitive Java argument.
			/// </summary>
			static Delegate GetGetBattteyLife_IHandler ()
			{
				if (cb_getBattteyLife_I == null)
					cb_getBattteyLife_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetBattteyLife_I);
				return cb_getBattteyLife_I;
			}

			/// <summary>
			/// Native entry for getBattteyLife. The int arrives by value, so only the receiver is
			/// looked up.
			/// </summary>
			static void n_GetBattteyLife_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetBattteyLife (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getComBaudrate' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.Baudrate']]"
			[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
			public virtual unsafe void GetComBaudrate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0)
			{
				// One slot holds the Baudrate argument, converted to a zero handle when it is
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes getComBaudrate on the wrapped Java object, with the descriptor naming
				// the Baudrate class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getComBaudrate.(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", this, __args);
			}

			/// <summary>
			/// Builds and caches the delegate for getComBaudrate once, with one object-handle
			/// parameter.
			/// </summary>
			static Delegate GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler ()
			{
				if (cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ == null)
					cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_);
				return cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
			}

			/// <summary>
			/// Native entry for getComBaudrate. It unwraps the receiver and the Baudrate with
			/// DoNotTransfer, then forwards to the virtual method.
			/// </summary>
			static void n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetComBaudrate (p0);
			}
		}
	}
}
