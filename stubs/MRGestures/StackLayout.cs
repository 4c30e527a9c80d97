// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a Forms stack layout that reports
// long presses; the platform's renderer calls OnLongPressed.
using System;
using System.Windows.Input;

namespace MR.Gestures
{
    public class StackLayout : Xamarin.Forms.StackLayout, IGestureAwareControl
    {
        public ICommand LongPressingCommand { get; set; }

        public object LongPressingCommandParameter { get; set; }

        public event EventHandler<LongPressEventArgs> LongPressed;

        public void OnLongPressed()
        {
            var args = new LongPressEventArgs(this);
            LongPressed?.Invoke(this, args);
            LongPressingCommand?.Execute(args);
        }
    }
}
