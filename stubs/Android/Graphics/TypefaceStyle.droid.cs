// Stand-in for Android's SDK (stubs/Android, see the README): the typeface styles (an Android.Graphics enum that 005 needs, written here by the Android head's developer).
namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}
}
