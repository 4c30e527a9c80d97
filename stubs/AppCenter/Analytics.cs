// Stand-in for Microsoft.AppCenter.Analytics (stubs/AppCenter, see the README): the service that
// AppCenter.Start is told to start; it collects nothing.
namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}
