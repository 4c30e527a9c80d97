using Com.Caltadex.App.Constant;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Sets the coordinate system the platform's map takes its data in (one per opened zone).
    /// </summary>
    public interface IInitialFormsMapCoordType
    {
        void InitialMapCoordType(MapCoordType mapCoordType);
    }
}
