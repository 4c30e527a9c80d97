// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the animation
// ticker, one frame 16 ms after the last has run, on the main looper, as the display's frames
// come; so no frame comes within the same millisecond as the one before.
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
			Timer frames = null;
			frames = new Timer(_ => Looper.MainLooper.Post(() =>
			{
				if (timer != frames)
					return;
				SendSignals();
				if (timer == frames)
					frames.Change(16, Timeout.Infinite);
			}), null, 16, Timeout.Infinite);
			timer = frames;
		}

		protected override void DisableTimer()
		{
			timer?.Dispose();
			timer = null;
		}
	}
}
