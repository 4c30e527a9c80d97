using System;

namespace Xamarin.Forms.CaltadexMap
{
    public class MapBlankClickedEventArgs : EventArgs
    {
        public MapBlankClickedEventArgs(Coordinate coordinate)
        {
            Coordinate = coordinate;
        }

        public Coordinate Coordinate { get; }
    }
}
