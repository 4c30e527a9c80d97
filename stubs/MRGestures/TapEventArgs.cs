// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a tap and the view it was on.
using System;

namespace MR.Gestures
{
    public class TapEventArgs : EventArgs
    {
        public TapEventArgs(IGestureAwareControl sender)
        {
            Sender = sender;
        }

        public IGestureAwareControl Sender { get; }
    }
}
