namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A field row of an arrival acceptance form (MainId is the form's ArrivalAcceptanceId).
    /// </summary>
    public class CellModelInfoForArrivalAcceptanceForm : CellModelInfo
    {
        public CellModelInfoForArrivalAcceptanceForm()
        {
        }

        public CellModelInfoForArrivalAcceptanceForm(string key, string formLabel, string formValue, string mainId) : base(key, formLabel, formValue, mainId)
        {
        }
    }
}
