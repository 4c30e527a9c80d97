using System;

namespace Com.Caltadex.App.Log
{
    /// <summary>
    /// A class's logger (LoggerFactory.GetLogger).
    /// </summary>
    public interface ILogger
    {
        void Logger_Debug(string message);

        void Logger_Info(string message);

        void Logger_Warn(string message);

        void Logger_Error(Exception ex);
    }
}
