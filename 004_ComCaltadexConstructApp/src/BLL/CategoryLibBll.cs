/*
 * Business layer for component-library catalog entries, kept as one shared instance. Inserts,
 * GetCategory and the name lookups go straight to CategoryLibDal. The other query methods start
 * from GetAll, which keeps only rows whose Version equals the configured resource-library version,
 * and then filter that list in memory by type, level, name and parent. GetAllModule chains
 * SearchCategory to find a level-2 parent by voltage and then collects its level-3 children, and
 * GetChildModule goes one level further down.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CategoryLibBll : ICategoryLibBll
    {
        /// <summary>
        /// Source of the current resource-library version that GetAll compares each row against.
        /// </summary>
        private IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();
        #region 单例模式
        private static readonly CategoryLibBll _instance = new CategoryLibBll();
        private CategoryLibBll()
        {

        }
        public static CategoryLibBll GetInstance()
        {
            if (_instance == null)
            {
                return new CategoryLibBll();
            }
            return _instance;
        }
        #endregion

        /// <summary>
        /// 添加组件库目录
        /// </summary>
        /// <param name="categoryLibs"></param>
        public void BatchInsertInfo(List<CategoryLib> categoryLibs, string version = null)
        {
            CategoryLibDal.GetInstance().BatchInsertInfo(categoryLibs, version);
        }

        /// <summary>
        /// 查询组件库目录
        /// </summary>
        public IList<CategoryLib> GetAll()
        {
            // Loads every catalog row from the DAL and filters it in memory.
            // GetResourceLibVersionValue is evaluated once per row inside the lambda.
            return CategoryLibDal.GetInstance().GetAll().Where(c=>c.Version==_dataBaseConfigInfoBll.GetResourceLibVersionValue()).ToList();
        }

        /// <summary>
        /// 查询电压类别
        /// </summary>
        /// <param name="level"></param>
        /// <param name="voltage"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public IList<CategoryLib> SearchCategory(string level,string voltage,string type= "组件库目录")
        {
            IList<CategoryLib> libs = GetAll();
            // A null or empty voltage skips the name filter. Otherwise it is a substring match, so
            // voltage "10" keeps names with "10kV" and also names with "110kV".
            if (!string.IsNullOrEmpty(voltage))
            {
                libs = libs.Where(c => c.CategoryName.Contains(voltage)).ToList();
            }
            // Type and level are exact string comparisons, and levels are stored as text such as
            // "2".
            return libs.Where(m => m.CategoryType == type && m.CategoryLevel == level).ToList();
        }

        /// <summary>
        /// 按类型、级别和父级查询目录
        /// </summary>
        /// <param name="level"></param>
        /// <param name="parentId"></param>
        /// <param name="type"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public IList<CategoryLib> GetCategory(string level, string parentId, string type = "组件库目录", string version = null)
        {
            // Unlike SearchCategory, this does not go through GetAll; the DAL receives type,
            // level, parent id and version directly.
            return CategoryLibDal.GetInstance().GetCategoryLibsByTypeLevel(type, level, parentId, version);
        }
        /// <summary>
        /// 查询所有组件类别
        /// </summary>
        /// <param name="voltage"></param>
        /// <returns></returns>
        public IList<CategoryLib> GetAllModule(string voltage)
        {
            var list = new List<CategoryLib>();
            // Only the first level-2 match is used, so any further level-2 entries whose names
            // contain the voltage are ignored. With no match, the method returns an empty list.
            CategoryLib parent = SearchCategory("2", voltage).FirstOrDefault();
            if (parent != null)
            {
                // Parent_ID.Contains is a substring test, so a child whose Parent_ID text includes
                // the parent's Id anywhere is taken.
                list = GetAll().Where(c => c.CategoryType == "组件库目录" && c.CategoryLevel == "3" && c.Parent_ID.Contains(parent.Id)).ToList();
            }
            return list;
        }

        /// <summary>
        /// 查询二级模块类别
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public IList<CategoryLib> GetChildModule(string parentId)
        {
            // Here the parent match is exact, unlike the substring match in GetAllModule.
            return GetAll().Where(c => c.CategoryType == "组件库目录" && c.CategoryLevel == "4" && c.Parent_ID.Equals(parentId)).ToList();
        }

        public List<CategoryLib> GetListByName(string Parent_Name,string version=null)
        {
            // The version only narrows the name-to-id lookup; GetListById receives just the id.
            string id = CategoryLibDal.GetInstance().GetIdByName(Parent_Name, version);
            return CategoryLibDal.GetInstance().GetListById(id);
        }
        /// <summary>
        /// Returns children of the first name minus any whose Id also appears under the second
        /// name; both lookups go through the name-to-id step. Cost is list size times excluded size.
        /// </summary>
        public List<CategoryLib> GetListByName(string Parent_Name, string NotInName, string version = null)
        {
            List<CategoryLib> list = new List<CategoryLib>();
            List<CategoryLib> categoryLibsList = GetListByName(Parent_Name, version);
            List<CategoryLib> categoryLibsNotInList = GetListByName(NotInName, version);
            // Keeps the order of the first list and compares Ids by string equality.
            foreach (CategoryLib categoryLib in categoryLibsList)
            {
                bool isAdd = true;
                foreach (CategoryLib temp in categoryLibsNotInList)
                {
                    if (categoryLib.Id == temp.Id)
                    {
                        isAdd = false;
                        break;
                    }
                }
                if (isAdd)
                {
                    list.Add(categoryLib);
                }
            }
            return list;
        }
    }
}
