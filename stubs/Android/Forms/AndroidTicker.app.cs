// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the animation
// ticker, one frame each 16 ms on the main looper.
using System.Threading;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal partial class AndroidTicker : Ticker
	{
		Timer timer;

		protected override void EnableTimer()
		{
			timer = new Timer(_ => Looper.MainLooper.Post(() => SendSignals()), null, 0, 16);
		}

		protected override void DisableTimer()
		{
			timer?.Dispose();
			timer = null;
		}
	}
}
