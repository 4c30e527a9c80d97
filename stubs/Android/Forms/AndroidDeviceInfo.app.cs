// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the screen of
// the stand-in device, 1080x1920 px at density 3.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal partial class AndroidDeviceInfo : DeviceInfo
	{
		public override Size PixelScreenSize => new Size(1080, 1920);

		public override Size ScaledScreenSize => new Size(360, 640);

		public override double ScalingFactor => 3;
	}
}
