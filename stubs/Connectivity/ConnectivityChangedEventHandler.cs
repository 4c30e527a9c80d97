// Stand-in for Xam.Plugin.Connectivity (stubs/Connectivity, see the README).
namespace Plugin.Connectivity.Abstractions
{
    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);
}
