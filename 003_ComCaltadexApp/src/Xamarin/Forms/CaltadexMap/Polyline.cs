using System.Collections.ObjectModel;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A line through Points on the map.</summary>
    public class Polyline : BindableObject
    {
        public ObservableCollection<Coordinate> Points { get; set; } = new ObservableCollection<Coordinate>();

        public Color Color { get; set; } = Color.Blue;

        public int Width { get; set; } = 5;

        public bool IsDottedLine { get; set; }

        public string Title { get; set; }

        public PolylineInfo Info { get; set; }
    }
}
