// Stand-in for Xam.Plugin.Connectivity (stubs/Connectivity, see the README): the network state.
namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }

        event ConnectivityChangedEventHandler ConnectivityChanged;
    }
}
