/*
 * Declares how navigation points are read by relation id, deleted by a list of main ids, and
 * inserted or updated as a batch.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    public interface IAidedNavigationBLL
    {
        List<NavigationPointInfo> GetAidedNavigationInfoListByRelationId(string relationId);
        void DelectDatasByMainId(List<string> id);
        void InsertAndUpdateNavigationPoints(List<NavigationPointInfo> navigationPointInfos);
    }
}
