// Stand-in for Android's SDK (stubs/Android, see the README): android.app.Activity. The stand-in
// system runs its lifecycle on the main looper: a started activity gets OnCreate, OnStart and
// OnResume; the one it covers is paused and stopped; Finish pauses, stops and destroys it and
// brings back the one below.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		Window window;
		bool resumed, started;

		public Activity() { }
		protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual Intent Intent { get; set; }
		public virtual Window Window => window ?? (window = new Window(this));
		public virtual IWindowManager WindowManager => Views.WindowManager.Default;
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }

		protected virtual void OnCreate(Bundle savedInstanceState) => Application.Instance?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
		protected virtual void OnStart() => Application.Instance?.Dispatch(c => c.OnActivityStarted(this));
		protected virtual void OnRestart() { }
		protected virtual void OnResume() => Application.Instance?.Dispatch(c => c.OnActivityResumed(this));
		protected virtual void OnPause() => Application.Instance?.Dispatch(c => c.OnActivityPaused(this));
		protected virtual void OnStop() => Application.Instance?.Dispatch(c => c.OnActivityStopped(this));
		protected virtual void OnDestroy() => Application.Instance?.Dispatch(c => c.OnActivityDestroyed(this));
		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual void OnBackPressed() => Finish();
		public virtual void OnWindowFocusChanged(bool hasFocus) { }

		public bool RequestWindowFeature([GeneratedEnum] WindowFeatures featureId) => true;
		public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
		public virtual void SetContentView(View view) => Window.SetContentView(view);
		public virtual View FindViewById(int id) => Window.DecorView.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
		public void RunOnUiThread(Action action) { if (Looper.MainLooper.IsCurrentThread) action(); else Looper.MainLooper.Post(action); }

		public void RequestPermissions(string[] permissions, int requestCode) => PackageManager.Request(this, permissions, requestCode);

		public virtual void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Looper.MainLooper.Post(() => ActivityStack.Remove(this));
		}

		// The stand-in system's calls into the lifecycle.
		internal void PerformCreate(Intent intent) { Intent = intent; OnCreate(null); }
		internal void PerformStart() { if (!started) { started = true; OnStart(); } }
		internal void PerformRestart() { if (!started) { OnRestart(); PerformStart(); } }
		internal void PerformResume() { if (!resumed) { resumed = true; OnResume(); OnWindowFocusChanged(true); } }
		internal void PerformPause() { if (resumed) { resumed = false; OnWindowFocusChanged(false); OnPause(); } }
		internal void PerformStop() { if (started) { started = false; OnStop(); } }
		internal void PerformDestroy() { if (!IsDestroyed) { IsDestroyed = true; OnDestroy(); } }
	}

	/// <summary>The stand-in system's back stack of activities; all of it runs on the main looper.</summary>
	static class ActivityStack
	{
		static readonly List<Activity> stack = new List<Activity>();

		internal static Activity Top => stack.LastOrDefault();

		internal static void Start(Intent intent) => Looper.MainLooper.Post(() => Launch(intent));

		static void Launch(Intent intent)
		{
			var type = intent.ComponentType;
			if (type == null)
			{
				// An intent for another app (the dialer of a tel: address): the stand-in has none, it records the hand-over.
				JniStandIn.Invoke("android/content/Context", "startActivity(Landroid/content/Intent;)V", IntPtr.Zero, new object[] { intent });
				return;
			}
			var attr = (ActivityAttribute)Attribute.GetCustomAttribute(type, typeof(ActivityAttribute));
			var existing = stack.LastOrDefault(a => a.GetType() == type);
			var previous = Top;
			if (existing != null && attr != null && (attr.LaunchMode == LaunchMode.SingleTask || attr.LaunchMode == LaunchMode.SingleInstance))
			{
				// Everything above it is cleared and it comes back with the new intent.
				foreach (var above in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToList())
					Destroy(above);
				existing.Intent = intent;
				existing.PerformRestart();
				existing.PerformResume();
				return;
			}
			var activity = (Activity)Activator.CreateInstance(type);
			previous?.PerformPause();
			stack.Add(activity);
			activity.PerformCreate(intent);
			if (activity.IsFinishing)
				return;
			activity.PerformStart();
			activity.PerformResume();
			if (previous != null && stack.Contains(previous))
			{
				previous.PerformStop();
				var prevAttr = (ActivityAttribute)Attribute.GetCustomAttribute(previous.GetType(), typeof(ActivityAttribute));
				if (prevAttr != null && prevAttr.NoHistory)
					previous.Finish();
			}
		}

		internal static void Remove(Activity activity)
		{
			if (!stack.Contains(activity))
				return;
			bool wasTop = activity == Top;
			Destroy(activity);
			if (wasTop && Top != null && !Top.IsFinishing)
			{
				Top.PerformRestart();
				Top.PerformResume();
			}
		}

		static void Destroy(Activity activity)
		{
			activity.PerformPause();
			activity.PerformStop();
			stack.Remove(activity);
			activity.PerformDestroy();
		}
	}
}
