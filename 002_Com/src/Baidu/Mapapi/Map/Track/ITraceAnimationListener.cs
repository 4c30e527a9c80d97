using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Map.Track {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.map.track']/interface[@name='TraceAnimationListener']"
	[Register ("com/baidu/mapapi/map/track/TraceAnimationListener", "", "Com.Baidu.Mapapi.Map.Track.ITraceAnimationListenerInvoker")]
	public partial interface ITraceAnimationListener : IJavaObject, IJavaPeerable {
		[Register ("onTraceAnimationFinish", "()V", "GetOnTraceAnimationFinishHandler:Com.Baidu.Mapapi.Map.Track.ITraceAnimationListenerInvoker")]
		void OnTraceAnimationFinish ();

		[Register ("onTraceAnimationUpdate", "(I)V", "GetOnTraceAnimationUpdate_IHandler:Com.Baidu.Mapapi.Map.Track.ITraceAnimationListenerInvoker")]
		void OnTraceAnimationUpdate (int p0);

		[Register ("onTraceUpdatePosition", "(Lcom/baidu/mapapi/model/LatLng;)V", "GetOnTraceUpdatePosition_Lcom_baidu_mapapi_model_LatLng_Handler:Com.Baidu.Mapapi.Map.Track.ITraceAnimationListenerInvoker")]
		void OnTraceUpdatePosition (global::Com.Baidu.Mapapi.Model.LatLng p0);
	}
}
