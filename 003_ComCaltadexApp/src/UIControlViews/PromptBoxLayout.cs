using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The panel of a prompt box: the views added to it, one under the other.
    /// </summary>
    public class PromptBoxLayout : StackLayout
    {
        public PromptBoxLayout()
        {
            Spacing = 0;
        }

        public void AddToContext(View view)
        {
            Children.Add(view);
        }
    }
}
