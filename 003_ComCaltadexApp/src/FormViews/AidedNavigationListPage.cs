using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map's menu opens for the aided navigation points of a survey
    /// (projectId). Only what the map hands it so far; its list (AidedNavigationListPageModel with
    /// AidedNavigationItem rows) is not yet in the build.
    /// </summary>
    public class AidedNavigationListPage : BaseContentPage
    {
        public string projectId;

        public AidedNavigationListPage()
        {
            Title = "辅助导航";
        }
    }
}
