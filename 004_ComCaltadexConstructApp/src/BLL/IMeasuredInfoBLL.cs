/*
 * Declares a read of MeasuredInfo by mainId and form label, and a value update by id.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMeasuredInfoBLL
    {
        List<MeasuredInfo> GetMeasuredInfo(string mainId, string formLabel);

        void UpdateMeasuredInfoById(string id, string value);
    }
}
