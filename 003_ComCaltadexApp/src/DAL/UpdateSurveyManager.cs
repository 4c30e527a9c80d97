using System;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Brings the survey tables of the signed-in user's database up to the current models.
    /// </summary>
    public class UpdateSurveyManager
    {
        internal static readonly Type[] Tables =
        {
            typeof(ProjectInfo), typeof(ZoneInfo), typeof(SurveyInfo), typeof(MarkerInfo), typeof(PointInfo), typeof(Segment), typeof(AttachmentInfo), typeof(NavigationPointInfo),
            typeof(CellModelInfoForProject), typeof(CellModelInfoForZone), typeof(CellModelInfoForPoint), typeof(CellModelInfoForSegment),
            typeof(DataBaseConfigInfo), typeof(SearchModel)
        };

        public Task<bool> Update()
        {
            return DataApp.UpgradeTables(DbEnum.Survey, Tables);
        }
    }
}
