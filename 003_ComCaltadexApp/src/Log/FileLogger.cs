using System;
using Xamarin.Forms;

namespace Com.Caltadex.App.Log
{
    /// <summary>
    /// Writes each line to the debug output and to the platform's log files (ILogerFileHandler),
    /// when one is registered. A line logged while the file handler itself is writing goes to the
    /// debug output only.
    /// </summary>
    public class FileLogger : ILogger
    {
        [ThreadStatic]
        private static bool writing;
        private readonly Type classType;

        public FileLogger(Type classType)
        {
            this.classType = classType;
        }

        public void Logger_Debug(string message)
        {
            Write(LogLevel.DEBUG, message, handler => handler.LoggerMessage(classType, message));
        }

        public void Logger_Info(string message)
        {
            Write(LogLevel.INFO, message, handler => handler.LoggerMessageInfo(classType, message));
        }

        public void Logger_Warn(string message)
        {
            Write(LogLevel.WARN, message, handler => handler.LoggerMessageWarning(classType, message));
        }

        public void Logger_Error(Exception ex)
        {
            Write(LogLevel.ERROR, ex?.ToString(), handler => handler.LoggerMessageException(classType, ex));
        }

        private void Write(LogLevel level, string message, Action<ILogerFileHandler> toFile)
        {
            System.Diagnostics.Debug.WriteLine("[" + level + "] [" + classType?.FullName + "] " + message);
            if (writing)
            {
                return;
            }
            writing = true;
            try
            {
                ILogerFileHandler handler = DependencyService.Get<ILogerFileHandler>();
                if (handler != null)
                {
                    toFile(handler);
                }
            }
            finally
            {
                writing = false;
            }
        }
    }
}
