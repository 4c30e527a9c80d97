using System;
using System.Collections.Generic;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The map SDK's offline packages: the packages on offer (AllList, HotList), the ones on the
    /// device (Current), and their downloads; the platform registers it with DependencyService.
    /// </summary>
    public interface IOfflineMap
    {
        List<OfflinePackage> AllList { get; }
        List<OfflinePackage> HotList { get; }
        List<OfflinePackageInfo> Current { get; }

        event EventHandler<OfflineMapDownloadingEventArgs> Downloading;
        event EventHandler<OfflineMapHasUpdateEventArgs> HasUpdate;

        bool Start(int cityId);
        bool Pause(int cityId);
        bool Update(int cityId);
        bool Remove(int cityId);
    }
}
