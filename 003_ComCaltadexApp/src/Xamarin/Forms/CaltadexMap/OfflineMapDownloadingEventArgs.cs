using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// A package's download has moved on.
    /// </summary>
    public class OfflineMapDownloadingEventArgs : EventArgs
    {
        public int CityID { get; set; }
    }
}
