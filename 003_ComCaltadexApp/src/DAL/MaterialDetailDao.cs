using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored supply details (Id is the arrival).
    /// </summary>
    public class MaterialDetailDao : BaseDao<MaterialDetailDao, MaterialDetailInfo>
    {
        public List<MaterialDetailInfo> GetMaterialDetailById(string id)
        {
            return GetByColumnValue("Id", id);
        }
    }
}
