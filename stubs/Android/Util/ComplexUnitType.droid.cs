// Stand-in for Android's SDK (stubs/Android, see the README): the units of a dimension.
namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
	}
}
