/*
 * Declares list, save, lookup and id-list delete of inspection records, plus two single-row
 * updates by id whose count and state values are both passed as strings.
 */
using System.Collections.Generic;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IInspectionBLL
    {
        List<InspectionDetail> GetInspectionList();
        void DelectDatasByIds(List<string> ids);
        void SaveInspectionData(InspectionManagerDetail detail);
        InspectionManagerDetail GetInspectionDataById(string id);
        void UpdateInspectionDataById(string id, string count);
        void UpdateInspectionStateById(string id, string state);
    }
}
