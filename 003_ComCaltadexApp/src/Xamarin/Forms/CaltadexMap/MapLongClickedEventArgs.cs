using System;

namespace Xamarin.Forms.CaltadexMap
{
    public class MapLongClickedEventArgs : EventArgs
    {
        public MapLongClickedEventArgs(Coordinate coordinate)
        {
            Coordinate = coordinate;
        }

        public Coordinate Coordinate { get; }
    }
}
