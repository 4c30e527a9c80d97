// Stand-in for Android's SDK (stubs/Android, see the README): the image formats (an
// Android.Graphics enum that 008 needs, written here by the Android head's developer).
namespace Android.Graphics
{
	public enum ImageFormatType
	{
		Nv21 = 17,
		Jpeg = 256,
	}
}
