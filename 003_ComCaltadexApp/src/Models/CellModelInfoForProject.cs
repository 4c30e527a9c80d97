namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a project (MainId is the project's Id).
    /// </summary>
    public class CellModelInfoForProject : CellModelInfo
    {
    }
}
