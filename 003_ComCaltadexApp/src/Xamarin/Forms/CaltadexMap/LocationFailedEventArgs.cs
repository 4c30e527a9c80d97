using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A failed fix; Message is the locator's error code ("62", "63", "167", ...).</summary>
    public class LocationFailedEventArgs : EventArgs
    {
        public LocationFailedEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
