using System;

namespace Xamarin.Forms.CaltadexMap
{
    public class MapPoiClickedEventArgs : EventArgs
    {
        public MapPoiClickedEventArgs(Coordinate coordinate, string name)
        {
            Coordinate = coordinate;
            Name = name;
        }

        public Coordinate Coordinate { get; }

        public string Name { get; }
    }
}
