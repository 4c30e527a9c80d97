// Stand-in for the map library's coordinate setting (stubs/FormsMap, see the README): a plain stand-in,
// there is no map engine to take the coordinate system a zone's data is in; the last one set is kept.
using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;

namespace Xamarin
{
	public class InitialFormsMapCoordType : IInitialFormsMapCoordType
	{
		public MapCoordType Current { get; private set; }

		public void InitialMapCoordType(MapCoordType mapCoordType) => Current = mapCoordType;
	}
}
