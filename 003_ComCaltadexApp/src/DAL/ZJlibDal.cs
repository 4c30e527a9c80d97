using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The components of the design library; BatchInsertInfo stores them with their materials
    /// and properties.
    /// </summary>
    public class ZJlibDal : ConfigDao<ZJlibDal, ZJlib>
    {
        public void BatchInsertInfo(List<ZJlib> zJlibs, List<ZJMaterialDetail> zJMaterialDetails, List<ZjProperty> zjProperties, string version = null)
        {
            Stamp(zJlibs, version, (r, v) => r.Version = v);
            Stamp(zJMaterialDetails, version, (r, v) => r.Version = v);
            Stamp(zjProperties, version, (r, v) => r.Version = v);
            Connection.RunInTransaction(() =>
            {
                InsertAll(zJlibs, false);
                Connection.InsertAll(zJMaterialDetails ?? new List<ZJMaterialDetail>(), "OR REPLACE", false);
                Connection.InsertAll(zjProperties ?? new List<ZjProperty>(), "OR REPLACE", false);
            });
        }

        /// <summary>
        /// The components of that version under the category, of that voltage when one is given.
        /// </summary>
        public List<ZJlib> GetZJlibsByCategoryIdList(string categoryId, string voltage, string version = null)
        {
            return GetAllByVersion(version).Where(z => z.CategoryID == categoryId && (string.IsNullOrEmpty(voltage) || z.Voltage == voltage)).ToList();
        }

        /// <summary>
        /// The components of that version under the catalogue entries of that type and id.
        /// </summary>
        public List<ZJlib> GetZJlibsByTypeId(string categoryType, string categoryId, string version = null)
        {
            var categories = CategoryLibDal.GetInstance(DbEnum).GetAllByVersion(version).Where(c => c.CategoryType == categoryType && (c.Id == categoryId || c.Parent_ID == categoryId)).Select(c => c.Id).ToList();
            return GetAllByVersion(version).Where(z => categories.Contains(z.CategoryID)).ToList();
        }

        public List<ZJlib> GetZJlibsByIdList(List<string> idList)
        {
            return GetByColumnValue("Id", idList);
        }

        /// <summary>
        /// The components that these components hold.
        /// </summary>
        public List<ZJlib> GetChildListByIds(List<string> ids)
        {
            return GetByColumnValue("ParenId", ids);
        }

        /// <summary>
        /// The component and what it holds, and what those hold, and so on.
        /// </summary>
        public List<ZJlib> GetZJlibsAndChildById(string zjId)
        {
            var all = GetAll();
            var result = all.Where(z => z.Id == zjId).ToList();
            var parents = result.Select(z => z.Id).ToList();
            while (parents.Count > 0)
            {
                var children = all.Where(z => parents.Contains(z.ParenId) && !result.Contains(z)).ToList();
                result.AddRange(children);
                parents = children.Select(z => z.Id).ToList();
            }
            return result;
        }
    }
}
