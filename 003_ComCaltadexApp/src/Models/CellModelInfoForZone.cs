namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a zone or of a survey (MainId is the zone's or the survey's Id).
    /// </summary>
    public class CellModelInfoForZone : CellModelInfo
    {
    }
}
