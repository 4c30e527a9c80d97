namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A text label at Coordinate; Tag carries what the caller needs to find it again.</summary>
    public class Text : BindableObject
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            nameof(Content), typeof(string), typeof(Text), default(string));

        public static readonly BindableProperty CoordinateProperty = BindableProperty.Create(
            nameof(Coordinate), typeof(Coordinate), typeof(Text), default(Coordinate));

        public string Content
        {
            get => (string)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public Coordinate Coordinate
        {
            get => (Coordinate)GetValue(CoordinateProperty);
            set => SetValue(CoordinateProperty, value);
        }

        public Color TextColor { get; set; } = Color.Black;

        public int TextSize { get; set; } = 12;

        public string Tag { get; set; }
    }
}
