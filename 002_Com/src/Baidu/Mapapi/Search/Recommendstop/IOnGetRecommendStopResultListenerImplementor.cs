/*
 * Provides a Java-visible listener object whose callback raises a managed event. When Java calls
 * OnGetRecommendStopResult, the stored sender and a new event-args object holding the result go to
 * Handler.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mapapi.Search.Recommendstop {
	[global::Android.Runtime.Register ("mono/com/baidu/mapapi/search/recommendstop/OnGetRecommendStopResultListenerImplementor")]
	internal sealed class IOnGetRecommendStopResultListenerImplementor : global::Java.Lang.Object, global::Com.Baidu.Mapapi.Search.Recommendstop.IOnGetRecommendStopResultListener {

		object sender;

		public IOnGetRecommendStopResultListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/mapapi/search/recommendstop/OnGetRecommendStopResultListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Construction is two-step: the Java object is allocated first, then its no-argument
			// constructor runs once the managed peer is bound.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<Com.Baidu.Mapapi.Search.Recommendstop.GetRecommendStopResultEventArgs> Handler;

		public void OnGetRecommendStopResult (global::Com.Baidu.Mapapi.Search.Recommendstop.RecommendStopResult p0)
		{
			// Copying Handler first keeps a concurrent removal from nulling it between check and
			// call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new Com.Baidu.Mapapi.Search.Recommendstop.GetRecommendStopResultEventArgs (p0));
		}

		/// <summary>
		/// True when no handler remains attached.
		/// </summary>
		internal static bool __IsEmpty (IOnGetRecommendStopResultListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
