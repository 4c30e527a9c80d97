/*
 * Connects a Java-side map listener interface to .NET delegate fields. The constructor creates the
 * Java peer of the registered class and stores the sender that is passed to the handlers. Each
 * callback coming in from Java reads its matching handler field and, if one is set, calls it with
 * an event-args object built from the callback's arguments. The item-click and tap-interception
 * callbacks also return a result from their handler to Java. __IsEmpty reports when no handler is
 * attached.
 */
using System;

using Android.Runtime;

using Com.Baidu.Platform.Comapi.Basestruct;

namespace Com.Baidu.Platform.Comapi.Map
{
	[global::Android.Runtime.RegisterAttribute("mono/com/baidu/platform/comapi/map/NaviMapViewListenerImplementor")]
	sealed class INaviMapViewListenerImplementor : global::Java.Lang.Object, global::Com.Baidu.Platform.Comapi.Map.INaviMapViewListener
	{
		object sender;

		public INaviMapViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/platform/comapi/map/NaviMapViewListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java peer construction begun in the base constructor call. The stored
			// sender becomes the event source for every handler except the tap interception
			// handler.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		public EventHandler<ActionEventArgs> OnActionHandler;
		
		public void OnAction (int p0, global::Java.Lang.Object p1)
		{
			// Copying the field into a local before the null check ensures that a handler cleared
			// by another thread in between is never invoked as null.
			var __h = OnActionHandler;
			if (__h != null)
				__h (sender, new ActionEventArgs (p0, p1));
		}

		public EventHandler<ItemClickEventArgs> OnItemClickHandler;
		
		public bool OnItemClick (string p0, int p1, int p2)
		{
			var __h = OnItemClickHandler;
			if (__h == null)
				return false;

			// Handled starts as true, so a handler that leaves it alone makes this return true.
			// With no handler attached, the method returns false.
			var __e = new ItemClickEventArgs (true, p0, p1, p2);
			__h (sender, __e);
			return __e.Handled;
		}

		public EventHandler OnMapAnimationFinishHandler;
		
		public void OnMapAnimationFinish ()
		{
			var __h = OnMapAnimationFinishHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public EventHandler<NaviMapRenderModeChangeEventArgs> NaviMapRenderModeChangeHandler;
		
		public void NaviMapRenderModeChange (int p0)
		{
			var __h = NaviMapRenderModeChangeHandler;
			if (__h != null)
				__h (sender, new NaviMapRenderModeChangeEventArgs (p0));
		}

		public NaviMapViewOnTapInterceptionHandler OnTapInterceptionHandler;
		
			public Point OnTapInterception (Point p0)
		{
			var __h = OnTapInterceptionHandler;
			// Returns null when no handler is set. Unlike the other callbacks, this delegate gets
			// only the point and no sender.
			return __h != null ? __h (p0) : null;
		}

		public EventHandler<ResizeScreenEventArgs> ResizeScreenHandler;
		
		public void ResizeScreen (int p0, int p1)
		{
			var __h = ResizeScreenHandler;
			if (__h != null)
				__h (sender, new ResizeScreenEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (INaviMapViewListenerImplementor value)
		{
			// True only when all six handler fields are null.
			return value.OnActionHandler == null && value.OnItemClickHandler == null && value.OnMapAnimationFinishHandler == null && value.NaviMapRenderModeChangeHandler == null && value.OnTapInterceptionHandler == null && value.ResizeScreenHandler == null;
		}	
	}
}
