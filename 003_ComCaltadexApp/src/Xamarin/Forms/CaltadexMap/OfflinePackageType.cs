namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// What an offline package covers: a city, or a province (a group of cities) whose map is one package.
    /// </summary>
    public enum OfflinePackageType
    {
        City,
        Map
    }
}
