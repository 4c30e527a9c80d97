using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map opens to change the loops of a line in one go (pageModel: the start
    /// and end points and the loops found between them). Only what the map hands it so far.
    /// </summary>
    public class BatchSetLoopsPage : BaseContentPage
    {
        public BatchSetLoopsModel pageModel;

        public BatchSetLoopsPage()
        {
            Title = "批量设置回路";
        }
    }
}
