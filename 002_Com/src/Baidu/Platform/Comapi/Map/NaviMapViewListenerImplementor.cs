/*
 * Declares a callback interface for a navigation map view, together with a delegate shaped like
 * its tap-interception callback. Unlike the plain listeners, two of these callbacks return values
 * to Java: OnItemClick returns a boolean and OnTapInterception returns a Point. Implementations
 * must therefore supply a result for both.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// Takes a Point and returns a Point, the same shape as INaviMapViewListener.OnTapInterception,
	/// so a method matching one fits the other.
	/// </summary>
	public delegate Com.Baidu.Platform.Comapi.Basestruct.Point NaviMapViewOnTapInterceptionHandler (Com.Baidu.Platform.Comapi.Basestruct.Point p0);

	[Register ("com/baidu/platform/comapi/map/NaviMapViewListener", "", "Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker")]
	public interface INaviMapViewListener : IJavaObject, IDisposable
	{
		[Register ("onAction", "(ILjava/lang/Object;)V", "GetOnAction_ILjava_lang_Object_Handler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		void OnAction (int action, Java.Lang.Object data);

		[Register ("onItemClick", "(Ljava/lang/String;II)Z", "GetOnItemClick_Ljava_lang_String_IIHandler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		bool OnItemClick (string item, int x, int y);

		[Register ("onMapAnimationFinish", "()V", "GetOnMapAnimationFinishHandler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		void OnMapAnimationFinish ();

		/// <summary>
		/// The C# name NaviMapRenderModeChange does not follow the Java name onMapRenderModeChange.
		/// The Register Java name and the (I)V signature keep the two linked.
		/// </summary>
		[Register ("onMapRenderModeChange", "(I)V", "GetNaviMapRenderModeChange_IHandler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		void NaviMapRenderModeChange (int mode);

		[Register ("onTapInterception", "(Lcom/baidu/platform/comapi/basestruct/Point;)Lcom/baidu/platform/comapi/basestruct/Point;", "GetOnTapInterception_Lcom_baidu_platform_comapi_basestruct_Point_Handler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		Com.Baidu.Platform.Comapi.Basestruct.Point OnTapInterception (Com.Baidu.Platform.Comapi.Basestruct.Point point);

		[Register ("resizeScreen", "(II)V", "GetResizeScreen_IIHandler:Com.Baidu.Platform.Comapi.Map.INaviMapViewListenerInvoker, BMapBinding.Droid")]
		void ResizeScreen (int width, int height);
	}
}
