// Stand-in for the Xam.Plugin.Battery package (stubs/Battery, see the README): the
// stand-in device's battery, full and on mains power.
using System;
using Plugin.Battery.Abstractions;

namespace Plugin.Battery
{
	public static class CrossBattery
	{
		static readonly Lazy<IBattery> current = new Lazy<IBattery>(() => new BatteryImplementation());

		public static IBattery Current => current.Value;
	}

	class BatteryImplementation : IBattery
	{
		public int RemainingChargePercent => 100;
		public BatteryStatus Status => BatteryStatus.Full;
		public PowerSource PowerSource => PowerSource.Ac;
	}
}

namespace Plugin.Battery.Abstractions
{
	public interface IBattery
	{
		int RemainingChargePercent { get; }
		BatteryStatus Status { get; }
		PowerSource PowerSource { get; }
	}

	public enum BatteryStatus
	{
		Charging,
		Discharging,
		Full,
		NotCharging,
		Unknown,
	}

	public enum PowerSource
	{
		Battery,
		Ac,
		Usb,
		Wireless,
		Other,
	}
}
