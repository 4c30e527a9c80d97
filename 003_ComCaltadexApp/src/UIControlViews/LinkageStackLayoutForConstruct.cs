using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// One loop of a construction point: a cell (LinkageRelativeLayout) a column, the voltage first;
    /// Loop is the loop that its choices are written into.
    /// </summary>
    public class LinkageStackLayoutForConstruct : StackLayout
    {
        public LinkageStackLayoutForConstruct(LoopDetailForConstruct loop)
        {
            Loop = loop;
        }

        public LoopDetailForConstruct Loop { get; }
    }
}
