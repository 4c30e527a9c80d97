// Stand-in for Microsoft.AppCenter.Crashes (stubs/AppCenter, see the README): the service that
// AppCenter.Start is told to start; it reports nothing.
namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
    }
}
