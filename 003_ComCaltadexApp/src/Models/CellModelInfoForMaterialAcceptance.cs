namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a delivered material awaiting acceptance (MainId is its MaterialId).
    /// </summary>
    public class CellModelInfoForMaterialAcceptance : CellModelInfo
    {
    }
}
