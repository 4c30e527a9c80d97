// Stand-in for Xam.Plugin.Connectivity (stubs/Connectivity, see the README): the one
// IConnectivity of the app.
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static IConnectivity Current { get; } = new HostConnectivity();
    }
}
