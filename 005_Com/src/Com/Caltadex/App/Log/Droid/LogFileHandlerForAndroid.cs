/*
 * Appends formatted log entries to daily text files in the app's "log" data folder, with one file
 * per day and per level. Each public method builds a timestamped header with the caller's type
 * name plus the message or exception. It then passes the header to LogFile, which opens the file
 * in append mode under a lock.
 */
using Com.Caltadex.App.Utils;
using System;
using System.IO;
using System.Text;

namespace Com.Caltadex.App.Log.Droid
{
    public class LogFileHandlerForAndroid : ILogerFileHandler
    {
        /// <summary>
        /// Write failures are reported through this logger and not thrown back to the caller.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(LogFileHandlerForAndroid));
        /// <summary>
        /// Per-instance lock, so writes are serialized only among calls on the same handler
        /// instance.
        /// </summary>
        private object lockObj = new object();

        public void LoggerMessage(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            this.LogFile(content, LogLevel.DEBUG.ToString());
        }

        public void LoggerMessageInfo(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            this.LogFile(content, LogLevel.INFO.ToString());
        }

        public void LoggerMessageWarning(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            this.LogFile(content, LogLevel.WARN.ToString());
        }

        public void LoggerMessageException(Type classType, Exception ex)
        {
            string content = OrganizeLogContent(classType, ex);
            this.LogFile(content, LogLevel.ERROR.ToString());
        }

        private void LogFile(string content, string logFileType)
        {
            string appDataRootPath = DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath();
            string logDirectoryPath = DeviceEnvironmentProxy.GetInstance().GetPathFromInput(appDataRootPath, "log");

            // The name is the eight-digit day, an underscore and the level name, so an exception
            // logged today goes to a file ending in "_ERROR".
            string fileName = GetLogFileName(logFileType);
            var filePath = Path.Combine(logDirectoryPath, fileName);
            lock(lockObj)
            {
                try
                {
                    // Append mode (true) adds to an existing file and creates it if absent. One
                    // line is written per entry.
                    using (var streamWriter = new StreamWriter(filePath, true))
                    {
                        streamWriter.WriteLine(content);
                        streamWriter.Close();
                        streamWriter.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Logger_Error(ex);
                }
            }
        }

        private string OrganizeLogContent(Type classType, string message)
        {
            StringBuilder sb = new StringBuilder();
            // The header reads "[yyyy-MM-dd HH:mm:ss] [Full.Type.Name]" followed by a line break,
            // and the body starts on the next line.
            sb.Append(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] "));
            sb.Append("[" + classType.FullName + "] 信息如下：\r\n");
            sb.Append(message);
            return sb.ToString();
        }

        private string OrganizeLogContent(Type classType, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] "));
            sb.Append("[" + classType.FullName + "] 信息如下：\r\n");
            // Only the top-level exception's message and stack trace are written; inner exceptions
            // are not included.
            sb.Append(ex.Message + "\r\n");
            sb.Append("堆栈如下：\r\n");
            sb.Append(ex.StackTrace);
            return sb.ToString();
        }


        private string GetLogFileName(string logFileType)
        {
            return DateTime.Now.ToString("yyyyMMdd") + "_" + logFileType;
        }
    }
}
