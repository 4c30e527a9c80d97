// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a long press and the view it was on.
using System;

namespace MR.Gestures
{
    public class LongPressEventArgs : EventArgs
    {
        public LongPressEventArgs(IGestureAwareControl sender)
        {
            Sender = sender;
        }

        public IGestureAwareControl Sender { get; }
    }
}
