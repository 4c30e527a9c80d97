using System;

namespace Com.Caltadex.App.Log
{
    /// <summary>
    /// The platform's log files (registered with DependencyService).
    /// </summary>
    public interface ILogerFileHandler
    {
        void LoggerMessage(Type classType, string message);

        void LoggerMessageInfo(Type classType, string message);

        void LoggerMessageWarning(Type classType, string message);

        void LoggerMessageException(Type classType, Exception ex);
    }
}
