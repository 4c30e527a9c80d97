/*
 * Declares an import and queries for PDlib records. The batch import takes material details and
 * properties along with the libraries, and version is optional. Reads cover all records, a search
 * by PointInformation, a catalogue id, and an id string with an optional version.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IPDlibBll
    {
        /// <summary>
        /// 批量插入普道资源库
        /// </summary>
        /// <param name="pDlibList">传入的普道资源库对象</param>
        void BatchInsertInfo(List<PDlib> pDlibList, List<PDMaterialDetail> pdMaterialDetails, List<pdProperty> pdProperties, string version = null);

        /// <summary>
        /// 根据编号查普道资源
        /// </summary>
        /// <param name="information">查询条件</param>
        /// <returns>普道资源库结果集</returns>
        IList<PDlib> SearchList(PointInformation information);

        /// <summary>
        /// 查询所有普道
        /// </summary>
        /// <returns></returns>
        IList<PDlib> GetAll();

        /// <summary>
        /// Filters by a single catelogId string.
        /// </summary>
        List<PDlib> GetPdLibByCatelogId(string catelogId);

        /// <summary>
        /// ids is one string, not a list, and version defaults to null.
        /// </summary>
        List<PDlib> GetListByIdsAndVersion(string ids, string version = null);

        /// <summary>
        /// version defaults to null when omitted.
        /// </summary>
        List<PDlib> GetAllByVersion(string version = null);
    }
}
