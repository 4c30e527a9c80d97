namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A circle of Radius metres around Coordinate.</summary>
    public class Circle : BindableObject
    {
        public static readonly BindableProperty CoordinateProperty = BindableProperty.Create(
            nameof(Coordinate), typeof(Coordinate), typeof(Circle), default(Coordinate));

        public Coordinate Coordinate
        {
            get => (Coordinate)GetValue(CoordinateProperty);
            set => SetValue(CoordinateProperty, value);
        }

        public double Radius { get; set; }

        public Color Color { get; set; } = Color.Blue;

        public Color FillColor { get; set; } = Color.Transparent;

        public int Width { get; set; } = 5;
    }
}
