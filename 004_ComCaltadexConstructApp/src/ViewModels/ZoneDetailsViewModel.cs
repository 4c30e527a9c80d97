using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The stored construction zone that the zone detail page shows, with its project, and the way into its construction map.
    /// </summary>
    public class ZoneDetailsViewModel : BaseViewModels
    {
        public ZoneInfoDetailForConstruct zoneInfoDetail { get; set; }

        public ZoneDetailsViewModel(string zoneId)
        {
            zoneInfoDetail = ProjectBLL.GetInstance().GetALLZoneInfo().Find(z => z.MainId == zoneId);
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand MapCommand => new SafeCommand(MapHandle);

        /// <summary>
        /// Opens the zone's construction map, set up as the survey map's 查看 sets it; its back button returns here.
        /// </summary>
        private void MapHandle(object param)
        {
            BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            bMapPage.surveyID = zoneInfoDetail.SurveyId;
            bMapPage.surveyState = zoneInfoDetail.SurveyStateValue;
            bMapPage.surveyRange = zoneInfoDetail.MovingRange;
            bMapPage.zoneID = zoneInfoDetail.MainId;
            bMapPage.surveyCoordType = zoneInfoDetail.SurveyCoordType;
            bMapPage.isRefreshMapCenter = false;
            bMapPage.isFirstEntryMapView = false;
            bMapPage.IsFinishedLoadData = false;
            bMapPage.CityGroupId = zoneInfoDetail.CityId;
            Push(bMapPage);
        }
    }
}
