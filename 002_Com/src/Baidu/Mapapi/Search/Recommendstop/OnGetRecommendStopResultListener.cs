using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Recommendstop {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.search.recommendstop']/interface[@name='OnGetRecommendStopResultListener']"
	[Register ("com/baidu/mapapi/search/recommendstop/OnGetRecommendStopResultListener", "", "Com.Baidu.Mapapi.Search.Recommendstop.IOnGetRecommendStopResultListenerInvoker")]
	public partial interface IOnGetRecommendStopResultListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.recommendstop']/interface[@name='OnGetRecommendStopResultListener']/method[@name='onGetRecommendStopResult' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.recommendstop.RecommendStopResult']]"
		[Register ("onGetRecommendStopResult", "(Lcom/baidu/mapapi/search/recommendstop/RecommendStopResult;)V", "GetOnGetRecommendStopResult_Lcom_baidu_mapapi_search_recommendstop_RecommendStopResult_Handler:Com.Baidu.Mapapi.Search.Recommendstop.IOnGetRecommendStopResultListenerInvoker")]
		void OnGetRecommendStopResult (global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0);
	}
}
