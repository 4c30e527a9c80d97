using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map's menu opens to copy the points of a zone (SourceSurveyId) into
    /// another zone. Only what the map hands it so far; its list (ChooseZoneViewModel) is not yet
    /// in the build.
    /// </summary>
    public class ChooseZonePage : BaseContentPage
    {
        public string SourceSurveyId { get; set; }

        public ChooseZonePage()
        {
            Title = "选择台区";
        }
    }
}
