namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the material statistics, laid out as a board row.
    /// </summary>
    public class ManagementStatisticsDetail : ManagementBoardDetail
    {
    }
}
