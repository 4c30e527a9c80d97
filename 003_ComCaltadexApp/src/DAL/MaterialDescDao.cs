using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored arrivals (MainId is the require plan).
    /// </summary>
    public class MaterialDescDao : BaseDao<MaterialDescDao, MaterialDescInfo>
    {
        public List<MaterialDescInfo> GetMaterialDescByMainId(string mainId)
        {
            return GetByColumnValue("MainId", mainId);
        }

        public List<MaterialDescInfo> GetMaterialDescByMaterialId(string id)
        {
            return GetByColumnValue("Id", id);
        }
    }
}
