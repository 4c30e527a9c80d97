/*
 * Declares a read of InspectionStandardInfo rows filtered by both mainId and label.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IInspectionStandardInfoBLL
    {
        List<InspectionStandardInfo> GetInspectionStandardInfo(string mainId, string label);
    }
}
