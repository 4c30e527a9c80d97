using System;

namespace Com.Caltadex.App.Events
{
    /// <summary>
    /// A linked picker's choice changed: the field (row Key) of its column and the chosen Key.
    /// </summary>
    public class SelectItemChangedEventArgs : EventArgs
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
