// Stand-in for Microsoft.AppCenter (stubs/AppCenter, see the README): Start records the app
// secret and the services it was asked to start, and sends nothing anywhere.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }

        public static List<Type> StartedServices { get; } = new List<Type>();

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            StartedServices.AddRange(services);
        }
    }
}
