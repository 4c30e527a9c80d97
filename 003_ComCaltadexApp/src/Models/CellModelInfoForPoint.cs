namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of a point (MainId is the point's Id).
    /// </summary>
    public class CellModelInfoForPoint : CellModelInfo
    {
        public CellModelInfoForPoint()
        {
        }

        public CellModelInfoForPoint(string key, string formLabel, string formValue, string mainId) : base(key, formLabel, formValue, mainId)
        {
        }
    }
}
