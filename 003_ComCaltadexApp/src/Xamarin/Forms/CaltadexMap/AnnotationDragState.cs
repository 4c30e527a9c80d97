namespace Xamarin.Forms.CaltadexMap
{
    public enum AnnotationDragState
    {
        StartDragging,
        Dragging,
        DraggingEnding
    }
}
