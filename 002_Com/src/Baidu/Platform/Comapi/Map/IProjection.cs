/*
 * Exposes a Java projection object to C#, with each call forwarded through IProjectionInvoker by
 * its Register name and JNI signature. Judged by the signatures, the methods convert between
 * integer pixel positions, GeoPoint values, float distances and Point results.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	[Register ("com/baidu/platform/comapi/map/Projection", "", "Com.Baidu.Platform.Comapi.Map.IProjectionInvoker")]
	public interface IProjection : IJavaObject, IDisposable
	{
		[Register ("fromPixels", "(II)Lcom/baidu/platform/comapi/basestruct/GeoPoint;", "GetFromPixels_IIHandler:Com.Baidu.Platform.Comapi.Map.IProjectionInvoker, BMapBinding.Droid")]
		Com.Baidu.Platform.Comapi.Basestruct.GeoPoint FromPixels (int x, int y);

		/// <summary>
		/// (F)F takes one Java float and returns one Java float.
		/// </summary>
		[Register ("metersToEquatorPixels", "(F)F", "GetMetersToEquatorPixels_FHandler:Com.Baidu.Platform.Comapi.Map.IProjectionInvoker, BMapBinding.Droid")]
		float MetersToEquatorPixels (float meters);

		/// <summary>
		/// The signature takes a GeoPoint and a Point and returns a Point. The shown code does not
		/// say whether the returned Point is the one passed in, so rely on the return value rather
		/// than on outPoint being filled.
		/// </summary>
		[Register ("toPixels", "(Lcom/baidu/platform/comapi/basestruct/GeoPoint;Lcom/baidu/platform/comapi/basestruct/Point;)Lcom/baidu/platform/comapi/basestruct/Point;", "GetToPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_Handler:Com.Baidu.Platform.Comapi.Map.IProjectionInvoker, BMapBinding.Droid")]
		Com.Baidu.Platform.Comapi.Basestruct.Point ToPixels (Com.Baidu.Platform.Comapi.Basestruct.GeoPoint geoPoint, Com.Baidu.Platform.Comapi.Basestruct.Point outPoint);

		/// <summary>
		/// (FFF) is three Java floats, bound to x, y and z, and the call returns a Point.
		/// </summary>
		[Register ("world2Screen", "(FFF)Lcom/baidu/platform/comapi/basestruct/Point;", "GetWorld2Screen_FFFHandler:Com.Baidu.Platform.Comapi.Map.IProjectionInvoker, BMapBinding.Droid")]
		Com.Baidu.Platform.Comapi.Basestruct.Point World2Screen (float x, float y, float z);
	}
}
