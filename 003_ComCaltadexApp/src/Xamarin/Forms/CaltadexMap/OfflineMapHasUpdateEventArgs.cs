using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// A newer version of a downloaded package is on offer.
    /// </summary>
    public class OfflineMapHasUpdateEventArgs : EventArgs
    {
        public int CityID { get; set; }
    }
}
