// Stand-in for the map library's Android side (stubs/FormsMap, see the README): Init readies the
// map library before the app loads and registers its offline packages (OfflineMap) and its coordinate setting (InitialFormsMapCoordType). A plain
// stand-in: there is no map engine to start.
namespace Xamarin
{
	public static class FormsMap
	{
		public static bool IsInitialized { get; private set; }

		public static void Init(object context)
		{
			Xamarin.Forms.DependencyService.RegisterSingleton<Xamarin.Forms.CaltadexMap.IOfflineMap>(new OfflineMap());
			Xamarin.Forms.DependencyService.RegisterSingleton<Xamarin.Forms.CaltadexMap.IInitialFormsMapCoordType>(new InitialFormsMapCoordType());
			IsInitialized = true;
		}
	}
}
