using Android.Runtime;

namespace Com.Velbevan.Gnssserver {

	public partial interface IReceiverListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='GetCmdUpdateError' and count(parameter)=0]"
		[Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetCmdUpdateError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='UpdateFileRecordParamsError' and count(parameter)=0]"
		[Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void UpdateFileRecordParamsError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBaseParams' and count(parameter)=2 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.BaseParams'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.WorkWay']]"
		[Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetBaseParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePosition' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.Position']]"
		[Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetBasePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePositionDifference' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetBasePositionDifference (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBasePositionList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.BasePositionInfoArray']]"
		[Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetBasePositionList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getBattteyLife' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetBattteyLife (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getComBaudrate' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.Baudrate']]"
		[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetComBaudrate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getCorsInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.CorsInfo']]"
		[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetCorsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getCsdDialStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemDialStatus']]"
		[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetCsdDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getCsdInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.CsdInfo']]"
		[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetCsdInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getDiffDataTip' and count(parameter)=0]"
		[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetDiffDataTip ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getEbubbleInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.EbubbleInfo']]"
		[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetEbubbleInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getExpireDate' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ExpireDate']]"
		[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetExpireDate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getFileRecordAutoStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetFileRecordAutoStart (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getFileRecordFrequencyList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DataFrequencyArray']]"
		[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetFileRecordFrequencyList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getFileRecordParams' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.FileRecordInfo']]"
		[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetFileRecordParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getFileRecordStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.FileRecordStatus']]"
		[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetFileRecordStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGeoidModelInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.GeoidModelInfo']]"
		[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGeoidModelInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGnssDops' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DopsInfo']]"
		[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGnssDops (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGnssElevmask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGnssElevmask (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGnssPdopMask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGnssPdopMask (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGpggaData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGpggaData (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGprsInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.GprsInfo']]"
		[Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGprsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGprsLoginMdl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGprsLoginMdl (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getGprsStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.NetworkStatus']]"
		[Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetGprsStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getTransformInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.TransformInfo']]"
		[Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetTransformInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getTransmissionInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetTransmissionInfo (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getWifiAutoPowerOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetWifiAutoPowerOn (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getWifiInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ReceiverWifiInfo']]"
		[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getWifiStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PowerStatus']]"
		[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);
	}
}
