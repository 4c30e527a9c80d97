using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A marker on the map. The renderer raises Clicked and Drag.</summary>
    public class Pin : BindableObject
    {
        public static readonly BindableProperty CoordinateProperty = BindableProperty.Create(
            nameof(Coordinate), typeof(Coordinate), typeof(Pin), default(Coordinate));

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(XImage), typeof(Pin), default(XImage));

        public static readonly BindableProperty DraggableProperty = BindableProperty.Create(
            nameof(Draggable), typeof(bool), typeof(Pin), false);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(Pin), default(string));

        public Coordinate Coordinate
        {
            get => (Coordinate)GetValue(CoordinateProperty);
            set => SetValue(CoordinateProperty, value);
        }

        public XImage Image
        {
            get => (XImage)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public bool Draggable
        {
            get => (bool)GetValue(DraggableProperty);
            set => SetValue(DraggableProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public bool Animate { get; set; }

        public bool Enabled3D { get; set; }

        public PinInfo Info { get; set; }

        public event EventHandler Clicked;

        public event EventHandler<AnnotationDragEventArgs> Drag;

        public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);

        /// <summary>The renderer moves the pin as it is dragged and reports each state.</summary>
        public void SendDrag(Coordinate coordinate, AnnotationDragState state)
        {
            Coordinate = coordinate;
            Drag?.Invoke(this, new AnnotationDragEventArgs(state));
        }
    }
}
