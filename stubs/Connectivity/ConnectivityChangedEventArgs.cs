// Stand-in for Xam.Plugin.Connectivity (stubs/Connectivity, see the README).
using System;

namespace Plugin.Connectivity.Abstractions
{
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }
}
