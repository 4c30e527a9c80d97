using System.Collections.Generic;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// An offline package on offer: a city, or a province (Children: its cities) or country map.
    /// </summary>
    public class OfflinePackage
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public OfflinePackageType Type { get; set; }
        public List<OfflinePackage> Children { get; set; } = new List<OfflinePackage>();
    }
}
