using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A location fix: where, how high, how accurate (metres), and of which kind.</summary>
    public class LocationUpdatedEventArgs : EventArgs
    {
        public Coordinate Coordinate { get; set; }

        public double Altitude { get; set; }

        public double Accuracy { get; set; }

        public LocationMode Type { get; set; }
    }
}
