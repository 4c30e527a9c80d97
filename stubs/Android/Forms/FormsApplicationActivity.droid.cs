// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README):
// FormsApplicationActivity, the activity that hosts a Forms application. LoadApplication makes it
// Application.Current and hands it to the platform stand-in; the activity's lifecycle is passed
// on as the application's start, sleep and resume.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	[Register("xamarin/forms/platform/android/FormsApplicationActivity", DoNotGenerateAcw = true)]
	public partial class FormsApplicationActivity : Activity
	{
		Xamarin.Forms.Application application;
		bool started, stopped;

		protected FormsApplicationActivity() { }

		protected void LoadApplication(Xamarin.Forms.Application application)
		{
			this.application = application ?? throw new ArgumentNullException(nameof(application));
			Xamarin.Forms.Application.Current = application;
			Platform.Load(this, application);
		}

		protected override void OnCreate(Bundle savedInstanceState) => base.OnCreate(savedInstanceState);

		protected override void OnStart()
		{
			base.OnStart();
			if (!started)
			{
				started = true;
				application?.SendStart();
			}
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			if (stopped)
			{
				stopped = false;
				application?.SendResume();
			}
		}

		protected override void OnPause() => base.OnPause();
		protected override void OnResume() => base.OnResume();

		protected override void OnStop()
		{
			base.OnStop();
			stopped = true;
			application?.SendSleep();
		}

		protected override void OnDestroy() => base.OnDestroy();
		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) => base.OnActivityResult(requestCode, resultCode, data);

		public override void OnBackPressed()
		{
			if (application?.MainPage?.SendBackButtonPressed() == true)
				return;
			base.OnBackPressed();
		}
	}
}
