using System;

namespace Xamarin.Forms.CaltadexMap
{
    public class AnnotationDragEventArgs : EventArgs
    {
        public AnnotationDragEventArgs(AnnotationDragState state)
        {
            State = state;
        }

        public AnnotationDragState State { get; }
    }
}
