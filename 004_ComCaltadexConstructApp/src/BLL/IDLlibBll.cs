/*
 * Declares a batch import and queries for DLlib records. The import takes the libraries together
 * with their material details and properties in one call. Several lookups come as a plain form and
 * a version-taking form, with version defaulting to null.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IDLlibBll
    {
        void BatchInsertInfo(List<DLlib> dLlibList, List<DLMaterialDetail> dlMaterialDetails, List<DlProperty> dlProperties, string version = null);
        IList<DLlib> SearchList(PointInformation information);
        IList<DLlib> GetAll();
        List<DLlib> GetListByIds(string ids);
        List<DLlib> GetListByFSFS(string FSFS, List<CategoryLib> categoryLibs, string version = null);
        List<DLlib> GetListByCategoryLibList(string FSFS, string version = null);
        /// <summary>
        /// Returns picker rows rather than DLlib entities, selected by FSFS alone.
        /// </summary>
        List<PullDownListEntity> GetChannelModelPicker(string FSFS);
        List<DLlib> GetListByIdsAndVersion(string ids, string version = null);
        List<DLlib> GetAllByVersion(string version = null);
    }
   
}
