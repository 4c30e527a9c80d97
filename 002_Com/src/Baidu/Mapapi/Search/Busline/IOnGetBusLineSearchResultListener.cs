using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Busline {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.search.busline']/interface[@name='OnGetBusLineSearchResultListener']"
	[Register ("com/baidu/mapapi/search/busline/OnGetBusLineSearchResultListener", "", "Com.Baidu.Mapapi.Search.Busline.IOnGetBusLineSearchResultListenerInvoker")]
	public partial interface IOnGetBusLineSearchResultListener : IJavaObject, IJavaPeerable {
	}
}
