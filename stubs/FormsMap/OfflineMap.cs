// Stand-in for the map library's offline packages (stubs/FormsMap, see the README): a plain stand-in,
// there is no map engine, so no package is on offer or on the device and no download starts.
using System;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Xamarin
{
	public class OfflineMap : IOfflineMap
	{
		public List<OfflinePackage> AllList { get; } = new List<OfflinePackage>();
		public List<OfflinePackage> HotList { get; } = new List<OfflinePackage>();
		public List<OfflinePackageInfo> Current { get; } = new List<OfflinePackageInfo>();

		public event EventHandler<OfflineMapDownloadingEventArgs> Downloading { add { } remove { } }
		public event EventHandler<OfflineMapHasUpdateEventArgs> HasUpdate { add { } remove { } }

		public bool Start(int cityId) => false;
		public bool Pause(int cityId) => false;
		public bool Update(int cityId) => false;
		public bool Remove(int cityId) => false;
	}
}
