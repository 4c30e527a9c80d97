using System;

namespace Com.Caltadex.App.ViewModels.EventSource
{
    /// <summary>
    /// Arguments of a page's after-push and after-pop handlers: the name of what happened.
    /// </summary>
    public class MyEventArgs : EventArgs
    {
        public MyEventArgs(string eventName)
        {
            EventName = eventName;
        }

        public string EventName { get; }
    }
}
