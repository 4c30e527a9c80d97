// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a Forms button that reports long
// presses; the platform's renderer calls OnLongPressing.
using System;
using System.Windows.Input;

namespace MR.Gestures
{
    public class Button : Xamarin.Forms.Button, IGestureAwareControl
    {
        public ICommand LongPressingCommand { get; set; }

        public static readonly Xamarin.Forms.BindableProperty LongPressingCommandParameterProperty = Xamarin.Forms.BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Button));

        public object LongPressingCommandParameter
        {
            get { return GetValue(LongPressingCommandParameterProperty); }
            set { SetValue(LongPressingCommandParameterProperty, value); }
        }

        public event EventHandler<LongPressEventArgs> LongPressing;

        public void OnLongPressing()
        {
            var args = new LongPressEventArgs(this);
            LongPressing?.Invoke(this, args);
            LongPressingCommand?.Execute(args);
        }
    }
}
