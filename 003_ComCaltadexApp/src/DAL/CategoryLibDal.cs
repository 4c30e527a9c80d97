using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The catalogue of the design library (a tree through Parent_ID).
    /// </summary>
    public class CategoryLibDal : ConfigDao<CategoryLibDal, CategoryLib>
    {
        public void BatchInsertInfo(List<CategoryLib> categoryLibs, string version = null)
        {
            Stamp(categoryLibs, version, (r, v) => r.Version = v);
            InsertAll(categoryLibs);
        }

        public List<CategoryLib> GetCategoryLibsByTypeLevel(string type, string level, string parentId, string version = null)
        {
            return GetAllByVersion(version).Where(c => c.CategoryType == type && c.CategoryLevel == level && c.Parent_ID == parentId).ToList();
        }

        /// <summary>
        /// The id of the catalogue entry of that name and version (null if none).
        /// </summary>
        public string GetIdByName(string name, string version = null)
        {
            return GetAllByVersion(version).FirstOrDefault(c => c.CategoryName == name)?.Id;
        }

        /// <summary>
        /// The entries under that id: its children, theirs, and so on.
        /// </summary>
        public List<CategoryLib> GetListById(string id)
        {
            var all = GetAll();
            var result = new List<CategoryLib>();
            var parents = new List<string> { id };
            while (parents.Count > 0)
            {
                var children = all.Where(c => c.Parent_ID != null && parents.Contains(c.Parent_ID) && !result.Contains(c)).ToList();
                result.AddRange(children);
                parents = children.Select(c => c.Id).ToList();
            }
            return result;
        }
    }
}
