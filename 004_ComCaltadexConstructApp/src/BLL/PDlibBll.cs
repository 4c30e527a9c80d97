/*
 * Business layer for physical-resource entries (PDlib), kept as one shared instance. Inserts and
 * the id, version and category lookups pass straight through to PDlibDal. SearchList is the only
 * method that combines data: it uses PDPropertyBll's property rows to pick PDlib ids, then filters
 * the full PDlib list by them.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class PDlibBll : IPDlibBll
    {
        /// <summary>
        /// 物理资源库
        /// </summary>
        private PDlibDal _pdlib = PDlibDal.GetInstance();
        /// <summary>
        /// 物理资源物料属性
        /// </summary>
        private IPDPropertyBll _property = PDPropertyBll.GetInstance();

        /// <summary>
        /// Supplies the resource-library version that SearchList matches property rows against.
        /// </summary>
        private IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();
        #region 单例模式
        private static readonly PDlibBll _instance = new PDlibBll();
        private PDlibBll()
        {

        }
        public static PDlibBll GetInstance()
        {
            if (_instance == null)
            {
                return new PDlibBll();
            }
            return _instance;
        }
        #endregion

        #region 物理资源库
        /// <summary>
        /// 物理资源库
        /// </summary>
        /// <param name="pDlibList"></param>
        /// <param name="pdMaterialDetails"></param>
        /// <param name="pdProperties"></param>
        public void BatchInsertInfo(List<PDlib> pDlibList, List<PDMaterialDetail> pdMaterialDetails, List<pdProperty> pdProperties, string version = null)
        {
            PDlibDal.GetInstance().BatchInsertInfo(pDlibList, pdMaterialDetails, pdProperties, version);
        }

        /// <summary>
        /// 按物料类别查询物理资源
        /// </summary>
        /// <param name="information"></param>
        /// <returns></returns>
        public IList<PDlib> SearchList(PointInformation information)
        {
            // Picks pdId values from property rows in the current version whose propertyName is
            // "物料类别" and whose propertyValue is contained in information.Type. Distinct drops
            // repeats when one PDlib has several matching rows.
            var idList = _property.GetAll().Where(p => p.Version == _dataBaseConfigInfoBll.GetResourceLibVersionValue() && p.propertyName == "物料类别" && information.Type.Contains(p.propertyValue)).Select(p => p.pdId).Distinct();
            // idList is still a deferred query, so it is re-run for each PDlib tested. PDlib rows
            // are not filtered by version here; the version only applies through the property
            // rows.
            return GetAll().Where(j => idList.Contains(j.Id)).ToList();
        }

        /// <summary>
        /// 查询所有物理资源
        /// </summary>
        /// <returns></returns>
        public IList<PDlib> GetAll()
        {
            return PDlibDal.GetInstance().GetAll();
        }

        public List<PDlib> GetPdLibByCatelogId(string catelogId)
        {
            // Looks up by the CategoryID column, and no version is passed.
            return PDlibDal.GetInstance().GetByColumnValue("CategoryID", catelogId);
        }

        /// <summary>
        /// 通过ids和version获取组件list
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<PDlib> GetListByIdsAndVersion(string ids,string version=null)
        {
            return _pdlib.GetListByIdsAndVersion(ids, version);
        }
        /// <summary>
        /// 通过版本获取资源库所有list
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<PDlib> GetAllByVersion(string version=null)
        {
            return _pdlib.GetAllByVersion(version);
        }
        #endregion
    }
}
