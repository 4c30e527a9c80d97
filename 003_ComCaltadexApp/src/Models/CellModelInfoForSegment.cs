namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a segment (MainId is the segment's Id).
    /// </summary>
    public class CellModelInfoForSegment : CellModelInfo
    {
    }
}
