// Stand-in for Android's SDK (stubs/Android, see the README): a view's layer types.
namespace Android.Views
{
	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}
}
