namespace Com.Caltadex.App.Log
{
    /// <summary>
    /// The level of a log line; its name ends the name of the day's log file.
    /// </summary>
    public enum LogLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR
    }
}
