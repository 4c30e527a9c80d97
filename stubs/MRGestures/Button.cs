// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a Forms button that reports long
// presses (LongPressing while held, LongPressed when released) and taps; the platform's renderer
// calls OnLongPressing, OnLongPressed and OnTapped.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class Button : Xamarin.Forms.Button, IGestureAwareControl
    {
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Button));

        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(Button));

        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Button));

        public ICommand LongPressingCommand { get => (ICommand)GetValue(LongPressingCommandProperty); set => SetValue(LongPressingCommandProperty, value); }

        public ICommand LongPressedCommand { get => (ICommand)GetValue(LongPressedCommandProperty); set => SetValue(LongPressedCommandProperty, value); }

        public ICommand TappedCommand { get => (ICommand)GetValue(TappedCommandProperty); set => SetValue(TappedCommandProperty, value); }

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

        public void OnLongPressed() => LongPressedCommand?.Execute(new LongPressEventArgs(this));

        public void OnTapped() => TappedCommand?.Execute(new TapEventArgs(this));
    }
}
