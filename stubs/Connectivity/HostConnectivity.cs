// Stand-in for Xam.Plugin.Connectivity (stubs/Connectivity, see the README): connected while the
// host has a network interface up (the loopback counts: the backend stand-in is on 127.0.0.1).
using System.Linq;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    internal class HostConnectivity : IConnectivity
    {
        public HostConnectivity()
        {
            NetworkChange.NetworkAvailabilityChanged += (s, e) => ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = IsConnected });
        }

        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up || n.NetworkInterfaceType == NetworkInterfaceType.Loopback);

        public event ConnectivityChangedEventHandler ConnectivityChanged;
    }
}
