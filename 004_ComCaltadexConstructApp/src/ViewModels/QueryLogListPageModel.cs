namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The query of the projects' uploaded logs: a project list with its filters.
    /// </summary>
    public class QueryLogListPageModel : LogGetProjectListPageModel
    {
    }
}
