using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']"
	[Register ("com/velbevan/gnssserver/IReceiverListener", "", "Com.Velbevan.Gnssserver.IReceiverListenerInvoker")]
	public partial interface IReceiverListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getIoData' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.GnssDataConfigList']]"
		[Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetIoData (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getIoEnable' and count(parameter)=1 and parameter[1][@type='boolean[]']]"
		[Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetIoEnable (bool[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getMagnetometerInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.MagnetometerInfo']]"
		[Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetMagnetometerInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemAutoDial' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemAutoDial (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemAutoDialParams' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemDialParams']]"
		[Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemAutoDialParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemAutoPowerOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemAutoPowerOn (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemBandMode' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemBandMode']]"
		[Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemBandMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemCommunicationMode' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemCommunicationMode']]"
		[Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemCommunicationMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemDialStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemDialStatus']]"
		[Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemPowerStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PowerStatus']]"
		[Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getModemSignal' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemSignal']]"
		[Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetModemSignal (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getNmeaOutputList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.NmeaData[]']]"
		[Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetNmeaOutputList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getPosDataFrequency' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DataFrequency']]"
		[Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetPosDataFrequency (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getPositionEx' and count(parameter)=2 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PositionInfo'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.Course']]"
		[Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetPositionEx (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getProjectionInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ProjectionInfo']]"
		[Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetProjectionInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getRadioAutoPowerOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetRadioAutoPowerOn (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getRadioChannelList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.RadioChannelArray']]"
		[Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetRadioChannelList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getRadioInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.RadioInfo']]"
		[Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetRadioInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getRadioPowerStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PowerStatus']]"
		[Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetRadioPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getReceiverInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ReceiverInfo']]"
		[Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetReceiverInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getRegCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetRegCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getSatelliteConstellations' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetSatelliteConstellations (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getSatelliteInfos' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.SatelliteInfo[]']]"
		[Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetSatelliteInfos (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getSatelliteUsedNums' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.SatelliteNumber']]"
		[Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetSatelliteUsedNums (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener']/method[@name='getSourceTable' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DataSourceList']]"
		[Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler:Com.Velbevan.Gnssserver.IReceiverListenerInvoker, BMapBinding.Droid")]
		void GetSourceTable (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList p0);
	}
}
