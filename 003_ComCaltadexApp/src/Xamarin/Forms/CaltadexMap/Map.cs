using System;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The app's map control: a Forms view whose overlays (pins, lines, polygons, circles, texts)
    /// are observable collections that the map SDK's renderer draws. The renderer raises the
    /// map's events and feeds its location service.
    /// </summary>
    public class Map : View
    {
        public static readonly BindableProperty CenterProperty = BindableProperty.Create(
            nameof(Center), typeof(Coordinate), typeof(Map), new Coordinate(39.915, 116.404));

        public static readonly BindableProperty ZoomLevelProperty = BindableProperty.Create(
            nameof(ZoomLevel), typeof(float), typeof(Map), 15F,
            coerceValue: (bindable, value) => Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, (float)value)));

        public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(
            nameof(MapType), typeof(MapType), typeof(Map), MapType.Standard);

        public static readonly BindableProperty ShowZoomControlProperty = BindableProperty.Create(
            nameof(ShowZoomControl), typeof(bool), typeof(Map), true);

        public static readonly BindableProperty ShowScaleBarProperty = BindableProperty.Create(
            nameof(ShowScaleBar), typeof(bool), typeof(Map), false);

        public static readonly BindableProperty ShowUserLocationProperty = BindableProperty.Create(
            nameof(ShowUserLocation), typeof(bool), typeof(Map), true);

        public static readonly BindableProperty CompassPositionProperty = BindableProperty.Create(
            nameof(CompassPosition), typeof(Point), typeof(Map), default(Point));

        public static readonly BindableProperty CurrentLocationModeProperty = BindableProperty.Create(
            nameof(CurrentLocationMode), typeof(LocationMode), typeof(Map), LocationMode.Normal);

        public const float MinZoomLevel = 3F;
        public const float MaxZoomLevel = 21F;

        public Map()
        {
            Projection = new Projection(this);
            LocationService = new LocationService();
            RouteSearchService = new RouteSearchService();
        }

        public Coordinate Center
        {
            get => (Coordinate)GetValue(CenterProperty);
            set => SetValue(CenterProperty, value);
        }

        public float ZoomLevel
        {
            get => (float)GetValue(ZoomLevelProperty);
            set => SetValue(ZoomLevelProperty, value);
        }

        public MapType MapType
        {
            get => (MapType)GetValue(MapTypeProperty);
            set => SetValue(MapTypeProperty, value);
        }

        public bool ShowZoomControl
        {
            get => (bool)GetValue(ShowZoomControlProperty);
            set => SetValue(ShowZoomControlProperty, value);
        }

        public bool ShowScaleBar
        {
            get => (bool)GetValue(ShowScaleBarProperty);
            set => SetValue(ShowScaleBarProperty, value);
        }

        public bool ShowUserLocation
        {
            get => (bool)GetValue(ShowUserLocationProperty);
            set => SetValue(ShowUserLocationProperty, value);
        }

        public Point CompassPosition
        {
            get => (Point)GetValue(CompassPositionProperty);
            set => SetValue(CompassPositionProperty, value);
        }

        public LocationMode CurrentLocationMode
        {
            get => (LocationMode)GetValue(CurrentLocationModeProperty);
            set => SetValue(CurrentLocationModeProperty, value);
        }

        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public ObservableCollection<Polyline> Polylines { get; } = new ObservableCollection<Polyline>();

        public ObservableCollection<Polygon> Polygons { get; } = new ObservableCollection<Polygon>();

        public ObservableCollection<Circle> Circles { get; } = new ObservableCollection<Circle>();

        public ObservableCollection<Text> Texts { get; } = new ObservableCollection<Text>();

        public Projection Projection { get; }

        /// <summary>The device's location, fed by the platform (GNSS or the map SDK's locator).</summary>
        public ILocationService LocationService { get; set; }

        /// <summary>Track correction (by road or straight line), provided by the map SDK.</summary>
        public IRouteSearchService RouteSearchService { get; set; }

        public event EventHandler<EventArgs> Loaded;
        public event EventHandler<EventArgs> StatusChanged;
        public event EventHandler<MapBlankClickedEventArgs> BlankClicked;
        public event EventHandler<MapLongClickedEventArgs> LongClicked;
        public event EventHandler<MapPoiClickedEventArgs> PoiClicked;

        // Raised by the renderer as the map SDK reports them.
        public void SendLoaded() => Loaded?.Invoke(this, EventArgs.Empty);

        public void SendStatusChanged() => StatusChanged?.Invoke(this, EventArgs.Empty);

        public void SendBlankClicked(Coordinate coordinate) => BlankClicked?.Invoke(this, new MapBlankClickedEventArgs(coordinate));

        public void SendLongClicked(Coordinate coordinate) => LongClicked?.Invoke(this, new MapLongClickedEventArgs(coordinate));

        public void SendPoiClicked(Coordinate coordinate, string name) => PoiClicked?.Invoke(this, new MapPoiClickedEventArgs(coordinate, name));
    }
}
