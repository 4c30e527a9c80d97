// Stand-in for Android's SDK (stubs/Android, see the README): android.view.ViewTreeObserver. A
// layout pass follows on the main looper once a global-layout listener is added, and tells every
// listener still registered then.
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();

		internal ViewTreeObserver() { }

		[Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", DoNotGenerateAcw = true)]
		public partial interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout();
		}

		public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
		{
			lock (listeners) listeners.Add(listener);
			Looper.MainLooper.Post(DispatchOnGlobalLayout);
		}

		public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim) { lock (listeners) listeners.Remove(victim); }
		public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener victim) => RemoveOnGlobalLayoutListener(victim);

		public void DispatchOnGlobalLayout()
		{
			IOnGlobalLayoutListener[] all;
			lock (listeners) all = listeners.ToArray();
			foreach (var l in all)
				l.OnGlobalLayout();
		}
	}
}
