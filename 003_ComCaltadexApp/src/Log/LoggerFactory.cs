using System;

namespace Com.Caltadex.App.Log
{
    /// <summary>
    /// Hands out the logger of a class.
    /// </summary>
    public static class LoggerFactory
    {
        public static ILogger GetLogger(Type classType)
        {
            return new FileLogger(classType);
        }
    }
}
