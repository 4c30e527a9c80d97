// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): Forms colours as
// Android colours.
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
	public static partial class ColorExtensions
	{
		public static AColor ToAndroid(this Color self) => new AColor((byte)(byte.MaxValue * self.R), (byte)(byte.MaxValue * self.G), (byte)(byte.MaxValue * self.B), (byte)(byte.MaxValue * self.A));
	}
}
