/*
 * Declares save, list and id-list delete of MaterialRectificationProjectEx rows, a second list
 * read, a state update by id, and a lookup by id that returns a string rather than an entity.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMaterialRectificationProjectBLL
    {
        void SaveMaterialRectificationDatas(List<MaterialRectificationProjectEx> datas);

        List<MaterialRectificationProjectEx> GetMaterialRectificationList();

        List<MaterialRectificationProjectEx> GetMaterialRectificationOverList();

        void DelectDatasByIds(List<string> ids);
        /// <summary>
        /// state comes before id, and both are strings.
        /// </summary>
        void UpdateStateById(string state, string id);

        string GetMaterialRectificationListById(string id);
    }
}
