/*
 * Binds the Java class com/velbevan/gnssserver/IReceiverListener$Stub as an abstract Android
 * Binder that managed code subclasses to receive IReceiverListener callbacks. Calls from Java
 * reach managed code through static n_ methods. Their delegates are created on first request and
 * cached in the static cb_ fields, and each n_ method finds the managed peer from its JNI handle
 * and forwards to the virtual member. Calls in the other direction go through _members, which
 * invokes the Java methods by name-plus-descriptor strings. A concrete subclass must implement
 * every abstract callback, and the parameterless constructor creates a Java peer only when no
 * handle is set yet.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/IReceiverListener$Stub", DoNotGenerateAcw=true)]
	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {

		/// <summary>
		/// Static cache of marshaling delegates, with one field per Java-callable member, named
		/// after the member and its JNI parameter types. They start null. GetAsBinderHandler and
		/// GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler show the pattern: fill the
		/// field on the first request, then return the same delegate afterward. Being static, the
		/// cache is shared by every instance and every subclass.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_GetCmdUpdateError;
		static Delegate cb_UpdateFileRecordParamsError;
		static Delegate cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
		static Delegate cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
		/// <summary>
		/// The field suffix encodes the JNI parameter types: _F is one float, _Z a boolean, _I an
		/// int, arrayB a byte array and _L..._ an object type. The matching Register attributes
		/// below carry the same types as full descriptors.
		/// </summary>
		static Delegate cb_getBasePositionDifference_F;
		static Delegate cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
		static Delegate cb_getBattteyLife_I;
		static Delegate cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
		static Delegate cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
		static Delegate cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		static Delegate cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
		static Delegate cb_getDiffDataTip;
		static Delegate cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
		static Delegate cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
		static Delegate cb_getFileRecordAutoStart_Z;
		static Delegate cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
		static Delegate cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
		static Delegate cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
		static Delegate cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
		static Delegate cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
		static Delegate cb_getGnssElevmask_I;
		static Delegate cb_getGnssPdopMask_I;
		static Delegate cb_getGpggaData_arrayB;
		static Delegate cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
		static Delegate cb_getGprsLoginMdl_Z;
		static Delegate cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
		static Delegate cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
		static Delegate cb_getIoEnable_arrayZ;
		static Delegate cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
		static Delegate cb_getModemAutoDial_Z;
		static Delegate cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
		static Delegate cb_getModemAutoPowerOn_Z;
		static Delegate cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
		static Delegate cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
		static Delegate cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		static Delegate cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		static Delegate cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
		static Delegate cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
		static Delegate cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
		static Delegate cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
		static Delegate cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
		static Delegate cb_getRadioAutoPowerOn_Z;
		static Delegate cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
		static Delegate cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
		static Delegate cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		static Delegate cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
		static Delegate cb_getRegCode_Ljava_lang_String_;
		static Delegate cb_getSatelliteConstellations_I;
		static Delegate cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
		static Delegate cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
		static Delegate cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
		static Delegate cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
		static Delegate cb_getTransmissionInfo_arrayB;
		static Delegate cb_getWifiAutoPowerOn_Z;
		static Delegate cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		static Delegate cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;

		/// <summary>
		/// Raw JNI handle of the Java class this type binds, read from the shared _members table.
		/// Being internal, it is visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the same static _members table for every instance. Each Java call in this class
		/// looks up its method ID through it, using the __id strings as keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type at which this binding
		/// sits. This lets the Java.Lang.Object base tell an instance of exactly this type apart
		/// from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ReceiverListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java peer for a new managed instance. The base call passes IntPtr.Zero, so
		/// the body must allocate the Java object and attach it itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ReceiverListenerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so the
			// method returns instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type from GetType rather than ReceiverListenerStub, so a subclass
			// instance gets created for the subclass's own type; null means the ()V constructor
			// takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this object as its handle. This
			// has to happen before FinishCreateInstance, which runs the Java constructor on the
			// object this instance now refers to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns the delegate Java uses to call asBinder on a managed subclass, creating it only
		/// on the first call. JNINativeWrapper.CreateDelegate wraps n_AsBinder so that managed
		/// exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Bridge for Java's asBinder. It resolves the managed peer for native__this without taking
		/// over that reference, then calls the virtual AsBinder so any override runs. The result
		/// goes back as a new local JNI handle for Java to consume.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The __id is the Java method name plus its JNI descriptor and serves as the lookup
			// key. The returned local reference is taken over by GetObject through
			// TransferLocalRef, and a zero handle becomes null.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/velbevan/gnssserver/IReceiverListener;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.IReceiverListener AsInterface (global::Android.OS.IBinder p0)
		{
			// Static wrapper for Java's asInterface. A null binder is sent as a zero handle.
			// Arguments go in a one-slot stackalloc buffer, so the call needs no heap array, and
			// the returned reference is wrapped as IReceiverListener with ownership taken over.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/velbevan/gnssserver/IReceiverListener;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Follows the same lazy pattern as GetAsBinderHandler. The Func type lists the JNIEnv, the
		/// Java this, then the four onTransact arguments, with the two Parcels arriving as raw
		/// IntPtr handles and the result as bool.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Bridge for Java's onTransact. Both Parcels are wrapped with DoNotTransfer, so the
		/// references stay owned by the Java caller. The virtual OnTransact is then called, letting
		/// a subclass override decide the boolean that Java receives.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Follows Android's Binder.onTransact signature: p0 is the transaction code, p1 the
			// incoming data Parcel, p2 the reply Parcel and p3 the flags. Null Parcels are sent as
			// zero handles, the ints go by value, and Java's boolean result is returned unchanged.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The abstract callbacks start here. Each Register attribute ties a Java name and JNI
		/// descriptor to the handler getter Java uses to reach the method. Every descriptor ends in
		/// V, so none returns a value and results arrive only as arguments. This one and
		/// UpdateFileRecordParamsError keep capitalized Java names, while the rest map a lowercase
		/// Java name to a capitalized C# one.
		/// </summary>
		[Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
		public abstract void GetCmdUpdateError ();

		/// <summary>
		/// Like GetCmdUpdateError, it takes no arguments under the ()V descriptor, so the call
		/// itself is the only information delivered.
		/// </summary>
		[Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
		public abstract void UpdateFileRecordParamsError ();

		/// <summary>
		/// Receives two objects in one call. Java passes a BaseParams first and a WorkWay second,
		/// in the order the descriptor lists them.
		/// </summary>
		[Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
		public abstract void GetBaseParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1);

		[Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
		public abstract void GetBasePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0);

		/// <summary>
		/// (F)V: receives a single Java float, which maps directly to a C# float.
		/// </summary>
		[Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
		public abstract void GetBasePositionDifference (float p0);

		[Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
		public abstract void GetBasePositionList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0);

		/// <summary>
		/// (I)V: receives one Java int as a C# int. The C# and Java names both keep the spelling
		/// Battteye.
		/// </summary>
		[Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
		public abstract void GetBattteyLife (int p0);

		[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
		public abstract void GetComBaudrate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0);

		[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
		public abstract void GetCorsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0);

		/// <summary>
		/// GetModemDialStatus also receives a ModemDialStatus. Since two separate Java methods
		/// share this parameter type, an implementation can tell them apart only by which method
		/// was called.
		/// </summary>
		[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public abstract void GetCsdDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0);

		[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
		public abstract void GetCsdInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0);

		/// <summary>
		/// Takes no arguments under ()V, the same as GetCmdUpdateError.
		/// </summary>
		[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
		public abstract void GetDiffDataTip ();

		[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
		public abstract void GetEbubbleInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0);

		[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
		public abstract void GetExpireDate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0);

		/// <summary>
		/// (Z)V: receives a Java boolean as a C# bool. GetGprsLoginMdl, GetModemAutoDial and the
		/// three AutoPowerOn callbacks use the same shape.
		/// </summary>
		[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
		public abstract void GetFileRecordAutoStart (bool p0);

		[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
		public abstract void GetFileRecordFrequencyList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0);

		[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
		public abstract void GetFileRecordParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0);

		[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
		public abstract void GetFileRecordStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0);

		[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
		public abstract void GetGeoidModelInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0);

		[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
		public abstract void GetGnssDops (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0);

		/// <summary>
		/// GetGnssElevmask and GetGnssPdopMask each receive a single int, with no range check at
		/// this layer.
		/// </summary>
		[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
		public abstract void GetGnssElevmask (int p0);

		[Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
		public abstract void GetGnssPdopMask (int p0);

		/// <summary>
		/// ([B)V: receives a Java byte array as a C# byte[]. The bytes come raw, with no text
		/// decoding at this layer.
		/// </summary>
		[Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
		public abstract void GetGpggaData (byte[] p0);

		[Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
		public abstract void GetGprsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0);

		[Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
		public abstract void GetGprsLoginMdl (bool p0);

		[Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
		public abstract void GetGprsStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0);

		[Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
		public abstract void GetIoData (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList p0);

		/// <summary>
		/// ([Z)V: receives a Java boolean array marshaled to bool[].
		/// </summary>
		[Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
		public abstract void GetIoEnable (bool[] p0);

		[Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
		public abstract void GetMagnetometerInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo p0);

		[Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
		public abstract void GetModemAutoDial (bool p0);

		[Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
		public abstract void GetModemAutoDialParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams p0);

		[Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
		public abstract void GetModemAutoPowerOn (bool p0);

		[Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
		public abstract void GetModemBandMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode p0);

		[Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
		public abstract void GetModemCommunicationMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode p0);

		[Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public abstract void GetModemDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0);

		/// <summary>
		/// PowerStatus is shared by GetModemPowerStatus, GetRadioPowerStatus and GetWifiStatus, so
		/// the method called is what tells the three apart.
		/// </summary>
		[Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetModemPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);

		[Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
		public abstract void GetModemSignal (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0);

		/// <summary>
		/// The [L...; descriptor marks an array of bound NmeaData objects, so each element arrives
		/// as a wrapped Java object rather than as raw bytes.
		/// </summary>
		[Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
		public abstract void GetNmeaOutputList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0);

		[Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
		public abstract void GetPosDataFrequency (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency p0);

		/// <summary>
		/// Receives a PositionInfo and a Course together, in that order, in one call.
		/// </summary>
		[Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
		public abstract void GetPositionEx (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course p1);

		[Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
		public abstract void GetProjectionInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p0);

		[Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
		public abstract void GetRadioAutoPowerOn (bool p0);

		[Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
		public abstract void GetRadioChannelList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray p0);

		[Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
		public abstract void GetRadioInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo p0);

		[Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetRadioPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);

		[Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
		public abstract void GetReceiverInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo p0);

		/// <summary>
		/// (Ljava/lang/String;)V: receives a java.lang.String surfaced as a C# string.
		/// </summary>
		[Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
		public abstract void GetRegCode (string p0);

		[Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
		public abstract void GetSatelliteConstellations (int p0);

		/// <summary>
		/// Unlike most parameter types here, SatelliteInfo lives in the gnss/data package rather
		/// than gnss/data/receiver, as both the descriptor and the C# namespace show.
		/// </summary>
		[Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
		public abstract void GetSatelliteInfos (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[] p0);

		[Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
		public abstract void GetSatelliteUsedNums (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber p0);

		[Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
		public abstract void GetSourceTable (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList p0);

		[Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
		public abstract void GetTransformInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p0);

		/// <summary>
		/// Same ([B)V shape as GetGpggaData: one raw byte array per call.
		/// </summary>
		[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
		public abstract void GetTransmissionInfo (byte[] p0);

		[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
		public abstract void GetWifiAutoPowerOn (bool p0);

		[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
		public abstract void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0);

		/// <summary>
		/// Last abstract callback. Any new Java callback needs its own Register attribute, its own
		/// abstract method and its own cached delegate field.
		/// </summary>
		[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);
	}
}
