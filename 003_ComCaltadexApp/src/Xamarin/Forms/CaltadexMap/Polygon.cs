using System.Collections.ObjectModel;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A closed outline through Points on the map.</summary>
    public class Polygon : BindableObject
    {
        public ObservableCollection<Coordinate> Points { get; set; } = new ObservableCollection<Coordinate>();

        public Color Color { get; set; } = Color.Blue;

        public int Width { get; set; } = 5;
    }
}
