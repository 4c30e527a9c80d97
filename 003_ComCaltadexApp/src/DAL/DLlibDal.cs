using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The cable-channel designs; BatchInsertInfo stores a design set with its materials and
    /// properties.
    /// </summary>
    public class DLlibDal : ConfigDao<DLlibDal, DLlib>
    {
        public void BatchInsertInfo(List<DLlib> dLlibList, List<DLMaterialDetail> dlMaterialDetails, List<DlProperty> dlProperties, string version = null)
        {
            Stamp(dLlibList, version, (r, v) => r.Version = v);
            Stamp(dlMaterialDetails, version, (r, v) => r.Version = v);
            Stamp(dlProperties, version, (r, v) => r.Version = v);
            Connection.RunInTransaction(() =>
            {
                InsertAll(dLlibList, false);
                DLMaterialDetailDal.GetInstance(DbEnum).InsertAll(dlMaterialDetails, false);
                DLPropertyDal.GetInstance(DbEnum).InsertAll(dlProperties, false);
            });
        }

        /// <summary>
        /// The designs of that version under the categories whose "敷设方式" property is that of the
        /// laying mode FSFS (排管: 排管敷设, as the cable well's materials read it).
        /// </summary>
        public List<DLlib> GetListByFSFS(string FSFS, List<CategoryLib> categoryLibs, string version = null)
        {
            var categoryIds = categoryLibs.Select(c => c.Id).ToList();
            var ids = DLPropertyDal.GetInstance(DbEnum).GetByColumnValue("propertyName", "敷设方式")
                .Where(p => p.propertyValue == FSFS + "敷设" && p.Version == version).Select(p => p.DlId).ToList();
            return GetAllByVersion(version).Where(d => categoryIds.Contains(d.CategoryID) && ids.Contains(d.Id)).ToList();
        }
    }
}
