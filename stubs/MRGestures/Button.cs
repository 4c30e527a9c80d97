// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a Forms button that reports long
// presses; the platform's renderer calls OnLongPressing.
using System;
using System.Windows.Input;

namespace MR.Gestures
{
    public class Button : Xamarin.Forms.Button, IGestureAwareControl
    {
        public ICommand LongPressingCommand { get; set; }

        public object LongPressingCommandParameter { get; set; }

        public event EventHandler<LongPressEventArgs> LongPressing;

        public void OnLongPressing()
        {
            var args = new LongPressEventArgs(this);
            LongPressing?.Invoke(this, args);
            LongPressingCommand?.Execute(args);
        }
    }
}
