using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A search box with its search history under it: the first child is the box, ShowList shows
    /// or hides the children after it (the history).
    /// </summary>
    public class ConAutoCompleteView : StackLayout
    {
        private bool showList;

        public bool ShowList
        {
            get { return showList; }
            set
            {
                showList = value;
                foreach (var child in Children.Skip(1))
                {
                    child.IsVisible = value;
                }
            }
        }
    }
}
