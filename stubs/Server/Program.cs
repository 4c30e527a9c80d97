// Stand-in for the app's backend (stubs/Server, see the README): the command-line start, e.g. --urls http://127.0.0.1:22080.
namespace Caltadex.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ServerApp.Build(args).Run();
        }
    }
}
