using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of the arrival acceptance forms.
    /// </summary>
    public class CellModelInfoForArrivalAcceptanceFormDao : BaseDao<CellModelInfoForArrivalAcceptanceFormDao, CellModelInfoForArrivalAcceptanceForm>
    {
    }
}
