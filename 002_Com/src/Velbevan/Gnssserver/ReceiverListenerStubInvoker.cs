/*
 * Lets managed code call into an existing Java object of the abstract class
 * com/velbevan/gnssserver/IReceiverListener$Stub by wrapping its JNI handle. Each override
 * converts its managed arguments into a JniArgumentValue buffer. It then passes that buffer, with
 * a "name.signature" id, to _members.InstanceMethods.InvokeAbstractVoidMethod, which finds the
 * Java method and calls it on the wrapped object. Object arguments pass their existing Java
 * handles and primitives pass by value. Arrays and strings are copied into temporary Java objects
 * that are released in a finally block. All methods share the static _members table, so the Java
 * class name it is built from ties every call together.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	/// <summary>
	/// Binds this type to the Java class name shown. DoNotGenerateAcw=true means no Java wrapper
	/// class is made for this type, so the Java side must already provide IReceiverListener$Stub.
	/// The class is internal, so only this assembly can create instances directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/IReceiverListener$Stub", DoNotGenerateAcw=true)]
	internal class ReceiverListenerStubInvoker : ReceiverListenerStub {

		/// <summary>
		/// One member table per Java class, built from the JNI class name and this managed type.
		/// Every method below looks up its Java method through this table, so the class name must
		/// match the Java class exactly or no method can be resolved.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velbevan/gnssserver/IReceiverListener$Stub", typeof (ReceiverListenerStubInvoker));

		/// <summary>
		/// Overrides the base property so that any code asking this peer for its members gets the
		/// IReceiverListener$Stub table rather than one for a different class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Android.Runtime compares an instance's runtime type with ThresholdType to choose between
		/// virtual and non-virtual Java calls. ManagedPeerType is ReceiverListenerStubInvoker here,
		/// because that is the type passed when _members was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer tells the base class whether to
		/// copy the handle, take it over or leave it alone, so it must match how handle was
		/// obtained. No other state is set up here; this (IntPtr, JniHandleOwnership) shape is the
		/// one Android.Runtime uses to wrap Java references.
		/// </summary>
		public ReceiverListenerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Takes no parameters, so a null argument pointer is passed. The Java name begins with a
		/// capital letter, and the id must spell it exactly, case included, or the lookup finds no
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
		public override unsafe void GetCmdUpdateError ()
		{
			// The id is the Java method name and its JNI signature joined by a dot; ()V means no
			// parameters and a void return.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("GetCmdUpdateError.()V", this, null);
		}

		/// <summary>
		/// Same shape as GetCmdUpdateError: no parameters, a null argument buffer, and the
		/// capitalized Java name kept unchanged in the id.
		/// </summary>
		[global::Android.Runtime.Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
		public override unsafe void UpdateFileRecordParamsError ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("UpdateFileRecordParamsError.()V", this, null);
		}

		/// <summary>
		/// Takes two object arguments. The buffer slots must follow the order of the JNI signature,
		/// BaseParams first and WorkWay second, because JNI matches arguments by position only.
		/// </summary>
		[global::Android.Runtime.Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
		public override unsafe void GetBaseParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1)
		{
			// __id repeats the name and signature from the Register attribute. If the two ever
			// differ, the registration and the actual call point at different Java methods.
			const string __id = "getBaseParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V";
			// stackalloc puts the argument buffer on the stack for this call only, which is why
			// the method is marked unsafe; a two-argument signature needs two slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null p0 becomes IntPtr.Zero, which Java receives as null. Otherwise the cast to
			// Java.Lang.Object exposes the peer's existing JNI handle, so no new Java object is
			// made and the callee sees the same instance.
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same conversion as slot 0; each argument can be null independently of the other.
			__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the method virtually on the wrapped Java object, so a Java subclass that
			// overrides getBaseParams has its own version run.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes one Position handle, or Java null when p0 is null, using the same conversion as
		/// GetBaseParams with a one-slot buffer.
		/// </summary>
		[global::Android.Runtime.Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
		public override unsafe void GetBasePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0)
		{
			const string __id = "getBasePosition.(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// float maps to JNI F. JniArgumentValue holds the value itself, so there is no handle, no
		/// null case and nothing to release afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
		public override unsafe void GetBasePositionDifference (float p0)
		{
			const string __id = "getBasePositionDifference.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is stored unchanged; for example, 0.25f reaches Java as 0.25.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// BasePositionInfoArray is a Java object type, not a JNI array, so it goes across as a
		/// single handle. Unlike GetSatelliteInfos, nothing is copied or copied back.
		/// </summary>
		[global::Android.Runtime.Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
		public override unsafe void GetBasePositionList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0)
		{
			const string __id = "getBasePositionList.(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The Java method is named getBattteyLife, and the id must use that spelling exactly. The
		/// int goes across as JNI I, which has the same 32-bit range as C# int.
		/// </summary>
		[global::Android.Runtime.Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
		public override unsafe void GetBattteyLife (int p0)
		{
			const string __id = "getBattteyLife.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Baudrate is an object type here, as the signature Lcom/.../Baudrate; shows, so it is
		/// passed as a handle like the other data classes rather than as a number.
		/// </summary>
		[global::Android.Runtime.Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
		public override unsafe void GetComBaudrate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0)
		{
			const string __id = "getComBaudrate.(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same single-object pattern as GetBasePosition, here for a CorsInfo argument: its handle,
		/// or IntPtr.Zero for null.
		/// </summary>
		[global::Android.Runtime.Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
		public override unsafe void GetCorsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0)
		{
			const string __id = "getCorsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Uses the same ModemDialStatus type as GetModemDialStatus; the two differ only in which
		/// Java method the id names.
		/// </summary>
		[global::Android.Runtime.Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public override unsafe void GetCsdDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0)
		{
			const string __id = "getCsdDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single CsdInfo handle, one buffer slot, then a virtual void call.
		/// </summary>
		[global::Android.Runtime.Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
		public override unsafe void GetCsdInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0)
		{
			const string __id = "getCsdInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes no parameters. The id is written inline and the argument pointer is null, matching
		/// the ()V signature.
		/// </summary>
		[global::Android.Runtime.Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
		public override unsafe void GetDiffDataTip ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("getDiffDataTip.()V", this, null);
		}

		/// <summary>
		/// Single EbubbleInfo handle, or Java null when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
		public override unsafe void GetEbubbleInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0)
		{
			const string __id = "getEbubbleInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ExpireDate handle. The managed object is not copied, so the Java callee works on
		/// the same Java instance the caller holds.
		/// </summary>
		[global::Android.Runtime.Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
		public override unsafe void GetExpireDate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0)
		{
			const string __id = "getExpireDate.(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// bool maps to JNI Z. JniArgumentValue converts true and false to JNI boolean values, so
		/// no handle or cleanup is needed.
		/// </summary>
		[global::Android.Runtime.Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
		public override unsafe void GetFileRecordAutoStart (bool p0)
		{
			const string __id = "getFileRecordAutoStart.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// DataFrequencyArray is passed as one object handle, not converted element by element, so
		/// there is no copy-back step.
		/// </summary>
		[global::Android.Runtime.Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
		public override unsafe void GetFileRecordFrequencyList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0)
		{
			const string __id = "getFileRecordFrequencyList.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single FileRecordInfo handle through the usual one-slot buffer.
		/// </summary>
		[global::Android.Runtime.Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
		public override unsafe void GetFileRecordParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0)
		{
			const string __id = "getFileRecordParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single FileRecordStatus handle; null becomes Java null.
		/// </summary>
		[global::Android.Runtime.Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
		public override unsafe void GetFileRecordStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0)
		{
			const string __id = "getFileRecordStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single GeoidModelInfo handle, one slot, virtual void call.
		/// </summary>
		[global::Android.Runtime.Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
		public override unsafe void GetGeoidModelInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0)
		{
			const string __id = "getGeoidModelInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single DopsInfo handle, passed the same way as the other data objects.
		/// </summary>
		[global::Android.Runtime.Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
		public override unsafe void GetGnssDops (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0)
		{
			const string __id = "getGnssDops.(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// int argument passed by value as JNI I; any int value, including negative ones, reaches
		/// Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
		public override unsafe void GetGnssElevmask (int p0)
		{
			const string __id = "getGnssElevmask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same int-by-value pattern as GetGnssElevmask, under a different Java method id.
		/// </summary>
		[global::Android.Runtime.Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
		public override unsafe void GetGnssPdopMask (int p0)
		{
			const string __id = "getGnssPdopMask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A managed byte array cannot be handed to Java directly, so a Java byte[] copy is made
		/// first and its local reference is passed instead.
		/// </summary>
		[global::Android.Runtime.Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
		public override unsafe void GetGpggaData (byte[] p0)
		{
			const string __id = "getGpggaData.([B)V";
			// NewArray copies every element of p0 into a new Java array. For a null p0 the result
			// is IntPtr.Zero, and Java receives null.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// try/finally makes the copy-back and the release run even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null p0 has a Java array to read back and free. With a null p0,
				// native_p0 is IntPtr.Zero and both steps are skipped.
				if (p0 != null) {
					// Copies the Java array back into p0, so any element the callee changed is
					// visible to the caller. For example, if Java sets element 0 to 5, p0[0] is 5
					// after return. This must run before DeleteLocalRef, which ends the reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference now instead of at the end of the JNI frame, so
					// many calls on one thread do not fill the limited local-reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Single GprsInfo handle through the one-slot buffer.
		/// </summary>
		[global::Android.Runtime.Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
		public override unsafe void GetGprsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0)
		{
			const string __id = "getGprsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// bool passed by value as JNI Z; no cleanup is needed.
		/// </summary>
		[global::Android.Runtime.Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
		public override unsafe void GetGprsLoginMdl (bool p0)
		{
			const string __id = "getGprsLoginMdl.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// NetworkStatus handle, or Java null when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
		public override unsafe void GetGprsStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0)
		{
			const string __id = "getGprsStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// GnssDataConfigList is one object handle; its contents stay on the Java side and are not
		/// converted here.
		/// </summary>
		[global::Android.Runtime.Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
		public override unsafe void GetIoData (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList p0)
		{
			const string __id = "getIoData.(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same copy-in, call, copy-back and release sequence as GetGpggaData, here with a Java
		/// boolean[] (signature [Z).
		/// </summary>
		[global::Android.Runtime.Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
		public override unsafe void GetIoEnable (bool[] p0)
		{
			const string __id = "getIoEnable.([Z)V";
			// Each bool element becomes a JNI boolean in a new Java array of the same length.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Brings any flags the callee changed back into p0 element by element, before
					// the reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Single MagnetometerInfo handle, one slot, virtual void call.
		/// </summary>
		[global::Android.Runtime.Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
		public override unsafe void GetMagnetometerInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo p0)
		{
			const string __id = "getMagnetometerInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// bool by value under the getModemAutoDial id.
		/// </summary>
		[global::Android.Runtime.Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
		public override unsafe void GetModemAutoDial (bool p0)
		{
			const string __id = "getModemAutoDial.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ModemDialParams handle, or IntPtr.Zero when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
		public override unsafe void GetModemAutoDialParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams p0)
		{
			const string __id = "getModemAutoDialParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// bool by value; same pattern as GetRadioAutoPowerOn and GetWifiAutoPowerOn, with a
		/// different id.
		/// </summary>
		[global::Android.Runtime.Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
		public override unsafe void GetModemAutoPowerOn (bool p0)
		{
			const string __id = "getModemAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ModemBandMode handle.
		/// </summary>
		[global::Android.Runtime.Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
		public override unsafe void GetModemBandMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode p0)
		{
			const string __id = "getModemBandMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ModemCommunicationMode handle through the usual one-slot buffer.
		/// </summary>
		[global::Android.Runtime.Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
		public override unsafe void GetModemCommunicationMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode p0)
		{
			const string __id = "getModemCommunicationMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same ModemDialStatus type as GetCsdDialStatus, sent to getModemDialStatus instead.
		/// </summary>
		[global::Android.Runtime.Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public override unsafe void GetModemDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0)
		{
			const string __id = "getModemDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// PowerStatus is also the argument type of GetRadioPowerStatus and GetWifiStatus; only the
		/// id decides which Java method receives it.
		/// </summary>
		[global::Android.Runtime.Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetModemPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
		{
			const string __id = "getModemPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ModemSignal handle, or Java null.
		/// </summary>
		[global::Android.Runtime.Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
		public override unsafe void GetModemSignal (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0)
		{
			const string __id = "getModemSignal.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes an array of NmeaData objects, so a Java object array is built rather than a
		/// primitive one.
		/// </summary>
		[global::Android.Runtime.Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
		public override unsafe void GetNmeaOutputList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0)
		{
			const string __id = "getNmeaOutputList.([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V";
			// The new Java array holds each element's Java handle, so a null p0 gives IntPtr.Zero
			// and the elements themselves are not duplicated.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Refreshes p0's slots from the Java array, so a slot the Java callee replaced
					// refers to a different managed peer afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Single DataFrequency handle; compare GetFileRecordFrequencyList, which takes the array
		/// type.
		/// </summary>
		[global::Android.Runtime.Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
		public override unsafe void GetPosDataFrequency (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency p0)
		{
			const string __id = "getPosDataFrequency.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Two object arguments, PositionInfo then Course, placed in the buffer in signature order,
		/// as in GetBaseParams.
		/// </summary>
		[global::Android.Runtime.Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
		public override unsafe void GetPositionEx (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course p1)
		{
			const string __id = "getPositionEx.(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V";
			// Two slots, because the signature lists two parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ProjectionInfo handle.
		/// </summary>
		[global::Android.Runtime.Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
		public override unsafe void GetProjectionInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p0)
		{
			const string __id = "getProjectionInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// bool by value as JNI Z.
		/// </summary>
		[global::Android.Runtime.Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
		public override unsafe void GetRadioAutoPowerOn (bool p0)
		{
			const string __id = "getRadioAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// RadioChannelArray is passed as one object handle; there is no JNI array conversion and
		/// no copy-back.
		/// </summary>
		[global::Android.Runtime.Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
		public override unsafe void GetRadioChannelList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray p0)
		{
			const string __id = "getRadioChannelList.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single RadioInfo handle, one slot, virtual void call.
		/// </summary>
		[global::Android.Runtime.Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
		public override unsafe void GetRadioInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo p0)
		{
			const string __id = "getRadioInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shares PowerStatus with GetModemPowerStatus and GetWifiStatus.
		/// </summary>
		[global::Android.Runtime.Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetRadioPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
		{
			const string __id = "getRadioPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single ReceiverInfo handle, or Java null when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
		public override unsafe void GetReceiverInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo p0)
		{
			const string __id = "getReceiverInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The string is copied into a new Java string, and that string's local reference is
		/// passed. Nothing is copied back, because Java strings cannot be changed.
		/// </summary>
		[global::Android.Runtime.Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
		public override unsafe void GetRegCode (string p0)
		{
			const string __id = "getRegCode.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string on every path, including when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// int passed by value as JNI I; its meaning is left entirely to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
		public override unsafe void GetSatelliteConstellations (int p0)
		{
			const string __id = "getSatelliteConstellations.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// SatelliteInfo comes from the gnss/data package, not gnss/data/receiver like the other
		/// argument types, so the signature path differs. The array is handled like
		/// GetNmeaOutputList.
		/// </summary>
		[global::Android.Runtime.Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
		public override unsafe void GetSatelliteInfos (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[] p0)
		{
			const string __id = "getSatelliteInfos.([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V";
			// Builds a Java SatelliteInfo[] holding each element's handle; a null p0 gives
			// IntPtr.Zero.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array's elements back into p0 before the reference is freed
					// on the next line.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Single SatelliteNumber handle.
		/// </summary>
		[global::Android.Runtime.Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
		public override unsafe void GetSatelliteUsedNums (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber p0)
		{
			const string __id = "getSatelliteUsedNums.(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// DataSourceList handle, one slot, virtual void call.
		/// </summary>
		[global::Android.Runtime.Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
		public override unsafe void GetSourceTable (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList p0)
		{
			const string __id = "getSourceTable.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single TransformInfo handle.
		/// </summary>
		[global::Android.Runtime.Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
		public override unsafe void GetTransformInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p0)
		{
			const string __id = "getTransformInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// byte[] argument, handled exactly like GetGpggaData: a Java copy is passed, changes are
		/// copied back into p0, then the reference is freed.
		/// </summary>
		[global::Android.Runtime.Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
		public override unsafe void GetTransmissionInfo (byte[] p0)
		{
			const string __id = "getTransmissionInfo.([B)V";
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copy-back happens only for a non-null p0, because only then was a Java array
					// created.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// bool by value under the getWifiAutoPowerOn id.
		/// </summary>
		[global::Android.Runtime.Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
		public override unsafe void GetWifiAutoPowerOn (bool p0)
		{
			const string __id = "getWifiAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ReceiverWifiInfo handle, or Java null when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
		public override unsafe void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0)
		{
			const string __id = "getWifiInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes a PowerStatus, the same type used by GetModemPowerStatus and GetRadioPowerStatus;
		/// only the id getWifiStatus routes it.
		/// </summary>
		[global::Android.Runtime.Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
		{
			const string __id = "getWifiStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
