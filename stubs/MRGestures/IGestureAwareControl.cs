// Stand-in for MR.Gestures (stubs/MRGestures, see the README): a view that reports long presses.
using System.Windows.Input;

namespace MR.Gestures
{
    public interface IGestureAwareControl
    {
        ICommand LongPressingCommand { get; set; }

        object LongPressingCommandParameter { get; set; }
    }
}
