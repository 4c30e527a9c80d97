/*
 * Declares a batch import and queries for JKlib records. The import carries use conditions,
 * material details and properties alongside the libraries. Version-taking methods default version
 * to null.
 */
using System.Collections.Generic;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IJKlibBll
    {
        void BatchInsertInfo(List<JKlib> jKlibs, List<JKlibUseCondition> jKlibUseConditions, List<JKMaterialDetail> jkMaterialDetails,
           List<JkProperty> jkProperties, string version = null);
        IList<JKlib> GetAll();
        IList<JKlib> GetAllByVersion(string version = null);
        /// <summary>
        /// ids is one string, not a list, as it is in GetListByIdsAndVersion.
        /// </summary>
        List<JKlib> GetListByIds(string ids);
        List<JKlib> GetListByIdsAndVersion(string ids, string version = null);
        IList<JKlib> SearchList(PointInformation information);
        string Combination(string type, string material);
    }
}
