using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored arrival checks (Id is the arrival).
    /// </summary>
    public class MaterialEditDao : BaseDao<MaterialEditDao, MaterialEditInfo>
    {
        public List<MaterialEditInfo> GetMaterialEditById(string id)
        {
            return GetByColumnValue("Id", id);
        }
    }
}
