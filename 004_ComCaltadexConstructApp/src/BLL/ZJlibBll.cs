/*
 * Business layer for component-library entries (ZJlib), kept as one shared instance. GetAll
 * narrows the DAL's rows to the configured resource-library version, and both SearchList overloads
 * start from it. They turn catalog entries from CategoryLibBll into a set of category ids and keep
 * the components whose CategoryID is in that set. The remaining methods pass ids, category and
 * version arguments straight to ZJlibDal without GetAll's configured-version filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ZJlibBll : IZJlibBll
    {
        /// <summary>
        /// Catalog source used by both SearchList overloads to map names or parent ids to category
        /// ids.
        /// </summary>
        private ICategoryLibBll _category = CategoryLibBll.GetInstance();

        private IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();
        #region 单例模式
        private static readonly ZJlibBll _instance = new ZJlibBll();
        private ZJlibBll()
        {

        }
        public static ZJlibBll GetInstance()
        {
            if (_instance == null)
            {
                return new ZJlibBll();
            }
            return _instance;
        }
        #endregion

        #region 组件库 

        /// <summary>
        /// 物理资源库
        /// </summary>
        /// <param name="zJlibs"></param>
        /// <param name="zJMaterialDetails"></param>
        /// <param name="zjProperties"></param>
        public void BatchInsertInfo(List<ZJlib> zJlibs, List<ZJMaterialDetail> zJMaterialDetails, List<ZjProperty> zjProperties, string version = null)
        {
            ZJlibDal.GetInstance().BatchInsertInfo(zJlibs, zJMaterialDetails, zjProperties, version);
        }

        /// <summary>
        /// 按点位类型查询组件
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public IList<ZJlib> SearchList(PointType pointType)
        {
            List<string> idList = new List<string>();
            IEnumerable<ZJlib> zJlibs = GetAll();
            // The category filter compares Version with the configured value, the same check
            // GetAll applies to components, so both sides come from one library version.
            IEnumerable<CategoryLib> categoryLibs = _category.GetAll().Where(c=>c.Version==_dataBaseConfigInfoBll.GetResourceLibVersionValue());
            // When no category name matches, idList stays empty and the component list is returned
            // unfiltered. Point types not listed fall through to the same unfiltered result.
            switch (pointType)
            {
                case PointType.HH://户表
                    idList = categoryLibs.Where(m => m.CategoryName == "户表").Select(c => c.Id).ToList();
                    break;
                case PointType.DRDS://7、进户电缆头
                    idList = categoryLibs.Where(m => m.CategoryName == "进户线横担").Select(c => c.Id).ToList();
                    break;
                case PointType.DYQ://8
                    //变压器
                    var bybTemp = categoryLibs.FirstOrDefault(m => m.CategoryName == "变压器");
                    if (bybTemp != null)
                    {
                        // Takes the "变压器" entry and its direct children only, dropping the child
                        // named "变压器计量装置". For example, entry A with children B and C, where C has
                        // that name, gives [A, B].
                        idList = categoryLibs.Where(m => (m.Parent_ID == bybTemp.Id || m.Id == bybTemp.Id) && !m.CategoryName.Equals("变压器计量装置")).Select(c => c.Id).ToList();
                    }
                    //增加返回数据
                    if (idList.Count > 0)
                    {
                        //如果分组里有数据加载并且zjId 为空
                        zJlibs = zJlibs.Where(z => idList.Contains(z.CategoryID) && string.IsNullOrEmpty(z.ParenId));
                    }
                    // For this point type, components are also limited to those with an empty
                    // ParenId. The method returns here rather than applying the shared filter
                    // below.
                    return zJlibs.ToList();
                default:
                    break;
            }
            //增加返回数据
            if (idList.Count > 0)
            {
                zJlibs = zJlibs.Where(z =>idList.Contains(z.CategoryID));
            }
            return zJlibs.ToList();
        }

        /// <summary>
        /// 按电压和模块类别查询组件
        /// </summary>
        /// <param name="voltage"></param>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        public IList<ZJlib> SearchList(string voltage, string moduleType)
        {
            IEnumerable<ZJlib> zJlibs = GetAll();
            // Selects categories whose Id is moduleType or whose Parent_ID equals it, one level
            // deep. The query is deferred, so it is evaluated for each component tested, and only
            // when moduleType is non-empty.
            IEnumerable<string> categoryList = _category.GetAll().Where(c => c.Parent_ID == moduleType || c.Id == moduleType).Select(c=>c.Id);
            if (!string.IsNullOrEmpty(voltage))
            {
                // Voltage is an exact match, and an empty voltage keeps all voltages.
                zJlibs = zJlibs.Where(z => z.Voltage == voltage);
            }
            if (!string.IsNullOrEmpty(moduleType))
            {
                zJlibs = zJlibs.Where(z => categoryList.Contains(z.CategoryID));
            }
            return zJlibs.ToList();
        }

        /// <summary>
        /// 按类别查找组件库内容
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="voltage"></param>
        /// <returns></returns>
        public IList<ZJlib> SearchJlibsByCategoryId(string categoryId, string voltage, string version = null)
        {
            return ZJlibDal.GetInstance().GetZJlibsByCategoryIdList(categoryId, voltage, version);
        }

        /// <summary>
        /// 根据类别目录ID获取对应第一级配置库
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="categoryType"></param>
        /// <returns></returns>
        public List<ZJlib> GetZJlibsByTypeId(string categoryId, string categoryType = "组件库目录", string version = null)
        {
            // The DAL takes category type before id, the reverse of this method's parameter order.
            return ZJlibDal.GetInstance().GetZJlibsByTypeId(categoryType, categoryId, version);
        }

        /// <summary>
        /// 查询组件库表信息
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ZJlib> GetAll()
        {
            // The Where is deferred, so the configured version is read per row when the caller
            // enumerates, not when GetAll returns.
            return ZJlibDal.GetInstance().GetAll().Where(c=>c.Version==_dataBaseConfigInfoBll.GetResourceLibVersionValue());
        }

        /// <summary>
        /// 通过zjid集合来获取组件
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public List<ZJlib> GetZJlibsByIdList(List<string> idList)
        {
            return ZJlibDal.GetInstance().GetZJlibsByIdList(idList);
        }

        public List<ZJlib> GetZjlibsAndChildsById(string zjId)
        {
           return  ZJlibDal.GetInstance().GetZJlibsAndChildById(zjId);
        }
        /// <summary>
        /// 根据ids和版本号来获取资源组件库
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public List<ZJlib> GetListByIdsAndVersion(string ids, string version = null)
        {
            return ZJlibDal.GetInstance().GetListByIdsAndVersion(ids, version);
        }
        #endregion
    }
}
