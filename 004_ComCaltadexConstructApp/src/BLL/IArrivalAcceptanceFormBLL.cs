using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Contract for the arrival acceptance forms of the delivered materials.
    /// </summary>
    public interface IArrivalAcceptanceFormBLL
    {
        void SaveForm(List<ArrivalAcceptanceForm> details);

        ArrivalAcceptanceForm GetArrivalAcceptanceForm(string materialId);
    }
}
