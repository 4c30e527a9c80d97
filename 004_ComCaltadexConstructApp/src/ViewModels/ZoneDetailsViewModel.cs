using Com.Caltadex.App.Constant;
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

        /// <summary>The module whose list opened the zone (施工管控 or 竣工验收), handed on to its map.</summary>
        private readonly ProjectTypeEnum projectType;

        public ZoneDetailsViewModel(string zoneId, ProjectTypeEnum projectType)
        {
            this.projectType = projectType;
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
            bMapPage.projectType = projectType;
            Push(bMapPage);
        }
    }
}
