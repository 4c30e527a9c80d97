// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a Forms stack layout that reports
// long presses (LongPressing while held, LongPressed when released); the platform's renderer calls
// OnLongPressing and OnLongPressed.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class StackLayout : Xamarin.Forms.StackLayout, IGestureAwareControl
    {
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(StackLayout));

        public ICommand LongPressingCommand { get => (ICommand)GetValue(LongPressingCommandProperty); set => SetValue(LongPressingCommandProperty, value); }

        public object LongPressingCommandParameter { get; set; }

        public event EventHandler<LongPressEventArgs> LongPressed;

        public void OnLongPressing() => LongPressingCommand?.Execute(new LongPressEventArgs(this));

        public void OnLongPressed() => LongPressed?.Invoke(this, new LongPressEventArgs(this));
    }
}
