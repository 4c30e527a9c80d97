/*
 * Turns TraceAnimationListener callbacks into .NET delegate calls.
 * ITraceAnimationListenerImplementor is registered under a Java class name and keeps one handler
 * field per callback. When a callback runs, it raises that field's handler with the stored sender.
 * For the update and position callbacks, it first wraps the argument in the matching EventArgs
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mapapi.Map.Track {

	public class TraceAnimationUpdateEventArgs : EventArgs {
		private int p0;
		public TraceAnimationUpdateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		public int P0 {
			get {
				return p0;
			}
		}
	}

	public class TraceUpdatePositionEventArgs : EventArgs {
		private Com.Baidu.Mapapi.Model.LatLng p0;
		public TraceUpdatePositionEventArgs (Com.Baidu.Mapapi.Model.LatLng p0)
		{
			this.p0 = p0;
		}
		public Com.Baidu.Mapapi.Model.LatLng P0 {
			get {
				return p0;
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mapapi.map.track']/interface[@name='TraceAnimationListener']"
	[global::Android.Runtime.Register ("mono/com/baidu/mapapi/map/track/TraceAnimationListenerImplementor")]
	internal sealed class ITraceAnimationListenerImplementor : global::Java.Lang.Object, ITraceAnimationListener {

		object sender;

		public ITraceAnimationListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/baidu/mapapi/map/track/TraceAnimationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is begun in the base-constructor call and completed here, once
			// Handle exists. Only then is sender stored for every handler to receive.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnTraceAnimationFinishHandler;

		public void OnTraceAnimationFinish ()
		{
			// Reading the field into a local once means the null check and the call use the same
			// delegate. If no handler is attached, the callback does nothing.
			EventHandler __h = OnTraceAnimationFinishHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<TraceAnimationUpdateEventArgs> OnTraceAnimationUpdateHandler;

		public void OnTraceAnimationUpdate (int p0)
		{
			EventHandler<TraceAnimationUpdateEventArgs> __h = OnTraceAnimationUpdateHandler;
			if (__h != null)
				__h (sender, new TraceAnimationUpdateEventArgs (p0));
		}

		public EventHandler<TraceUpdatePositionEventArgs> OnTraceUpdatePositionHandler;

		public void OnTraceUpdatePosition (Com.Baidu.Mapapi.Model.LatLng p0)
		{
			EventHandler<TraceUpdatePositionEventArgs> __h = OnTraceUpdatePositionHandler;
			if (__h != null)
				__h (sender, new TraceUpdatePositionEventArgs (p0));
		}

		/// <summary>
		/// True only if all three handler fields are null; any single attached handler makes this
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ITraceAnimationListenerImplementor value)
		{
			return value.OnTraceAnimationFinishHandler == null &&
				value.OnTraceAnimationUpdateHandler == null &&
				value.OnTraceUpdatePositionHandler == null;
		}
	}
}
