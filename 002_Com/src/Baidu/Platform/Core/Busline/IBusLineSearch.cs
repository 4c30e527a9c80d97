/*
 * Binds a Java interface whose three methods are all named a and differ only in their parameters.
 * C# keeps them as overloads of A, and each overload is tied to its Java counterpart by its JNI
 * signature.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Core.Busline
{
	[Register ("com/baidu/platform/core/busline/IBusLineSearch", "", "Com.Baidu.Platform.Core.Busline.IBusLineSearchInvoker")]
	public interface IBusLineSearch : IJavaObject, IDisposable
	{
		[Register ("a", "()V", "GetAHandler:Com.Baidu.Platform.Core.Busline.IBusLineSearchInvoker, BMapBinding.Droid")]
		void A ();

		/// <summary>
		/// Unlike the other two overloads, this one returns a Java boolean (Z).
		/// </summary>
		[Register ("a", "(Lcom/baidu/mapapi/search/busline/BusLineSearchOption;)Z", "GetA_Lcom_baidu_mapapi_search_busline_BusLineSearchOption_Handler:Com.Baidu.Platform.Core.Busline.IBusLineSearchInvoker, BMapBinding.Droid")]
		bool A (Com.Baidu.Mapapi.Search.Busline.BusLineSearchOption option);

		[Register ("a", "(Lcom/baidu/mapapi/search/busline/OnGetBusLineSearchResultListener;)V", "GetA_Lcom_baidu_mapapi_search_busline_OnGetBusLineSearchResultListener_Handler:Com.Baidu.Platform.Core.Busline.IBusLineSearchInvoker, BMapBinding.Droid")]
		void A (Com.Baidu.Mapapi.Search.Busline.IOnGetBusLineSearchResultListener listener);
	}
}
