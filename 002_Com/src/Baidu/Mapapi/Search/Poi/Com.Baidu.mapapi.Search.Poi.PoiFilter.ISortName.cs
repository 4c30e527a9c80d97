using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/interface[@name='PoiFilter.SortName']"
		[Register ("com/baidu/mapapi/search/poi/PoiFilter$SortName", "", "Com.Baidu.Mapapi.Search.Poi.PoiFilter/ISortNameInvoker")]
		public partial interface ISortName : IJavaObject, IJavaPeerable {
		}
	}
}
