/*
 * Binds a one-method Java listener so managed code can receive a long-press callback carrying the
 * Android MotionEvent, with calls routed through IOnLongPressListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	[Register ("com/baidu/platform/comapi/map/OnLongPressListener", "", "Com.Baidu.Platform.Comapi.Map.IOnLongPressListenerInvoker")]
	public interface IOnLongPressListener : IJavaObject, IDisposable
	{
		[Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler:Com.Baidu.Platform.Comapi.Map.IOnLongPressListenerInvoker, BMapBinding.Droid")]
		void OnLongPress (Android.Views.MotionEvent motionEvent);
	}
}
