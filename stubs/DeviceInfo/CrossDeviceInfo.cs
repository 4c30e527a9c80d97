// Stand-in for the Xam.Plugin.DeviceInfo package (stubs/DeviceInfo, see the README): the
// stand-in device's identity. Its id is made once and kept in the device's data folder; model and
// version come from android.os.Build.
using System;
using System.IO;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo
{
	public static class CrossDeviceInfo
	{
		static readonly Lazy<IDeviceInfo> current = new Lazy<IDeviceInfo>(() => new DeviceInfoImplementation());

		public static IDeviceInfo Current => current.Value;
	}

	class DeviceInfoImplementation : IDeviceInfo
	{
		public string Id
		{
			get
			{
				var file = Path.Combine(Android.App.Application.DataFolder, "android_id");
				if (!File.Exists(file))
				{
					Directory.CreateDirectory(Android.App.Application.DataFolder);
					File.WriteAllText(file, Guid.NewGuid().ToString("N").Substring(0, 16));
				}
				return File.ReadAllText(file);
			}
		}

		public string Model => Android.OS.Build.Model;
		public Platform Platform => Platform.Android;
		public string Version => Android.OS.Build.VERSION.Release;
		public Version VersionNumber => System.Version.TryParse(Version.Contains(".") ? Version : Version + ".0", out var v) ? v : new Version(0, 0);
	}
}

namespace Plugin.DeviceInfo.Abstractions
{
	public interface IDeviceInfo
	{
		string Id { get; }
		string Model { get; }
		Platform Platform { get; }
		string Version { get; }
		Version VersionNumber { get; }
	}

	public enum Platform
	{
		Android,
		iOS,
		WindowsPhone,
		Windows,
		WindowsTablet,
		SurfaceHub,
		Xbox,
		IoT,
		Unknown,
		macOS,
		tvOS,
		watchOS,
		GTK,
		Tizen,
	}
}
