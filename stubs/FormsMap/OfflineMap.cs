// Stand-in for the map library's offline packages (stubs/FormsMap, see the README): one province on
// offer (湖北省 and its city 武汉市); there is no map engine, so a download is a file of the package's
// size written at once into the folder offlinemap/ of the device's data folder, which Current lists
// and Remove deletes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms.CaltadexMap;

namespace Xamarin
{
	public class OfflineMap : IOfflineMap
	{
		public List<OfflinePackage> AllList { get; } = new List<OfflinePackage>
		{
			new OfflinePackage { ID = 15, Name = "湖北省", Size = 3145728, Type = OfflinePackageType.City, Children = { new OfflinePackage { ID = 218, Name = "武汉市", Size = 1048576 } } }
		};
		public List<OfflinePackage> HotList { get; } = new List<OfflinePackage>();

		/// <summary>The packages whose files are in the data folder, downloaded.</summary>
		public List<OfflinePackageInfo> Current => Directory.CreateDirectory(Folder).GetFiles().Select(f => Offered(int.Parse(f.Name)))
			.Select(p => new OfflinePackageInfo { ID = p.ID, Name = p.Name, CurrentSize = (int)p.Size, TotalSize = (int)p.Size, Ration = 100, Status = OfflinePackageStatus.Downloaded }).ToList();

		public event EventHandler<OfflineMapDownloadingEventArgs> Downloading;
		public event EventHandler<OfflineMapHasUpdateEventArgs> HasUpdate { add { } remove { } }

		static string Folder => Path.Combine(Android.App.Application.DataFolder, "offlinemap");

		OfflinePackage Offered(int cityId) => AllList.Concat(AllList.SelectMany(p => p.Children)).FirstOrDefault(p => p.ID == cityId);

		public bool Start(int cityId)
		{
			var package = Offered(cityId);
			if (package == null)
				return false;
			using (var file = File.Create(Path.Combine(Directory.CreateDirectory(Folder).FullName, cityId.ToString())))
				file.SetLength(package.Size);
			Downloading?.Invoke(this, new OfflineMapDownloadingEventArgs { CityID = cityId });
			return true;
		}

		public bool Pause(int cityId) => false;
		public bool Update(int cityId) => false;

		public bool Remove(int cityId)
		{
			string file = Path.Combine(Folder, cityId.ToString());
			bool found = File.Exists(file);
			File.Delete(file);
			return found;
		}
	}
}
