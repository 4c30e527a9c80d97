using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored material projects (Id is the require plan).
    /// </summary>
    public class MainInfoDao : BaseDao<MainInfoDao, MainInfo>
    {
        public List<MainInfo> GetAllDatasByType(MaterialSecurityTypeEnum type)
        {
            return GetByColumnValue("Type", type.ToString());
        }

        public List<MainInfo> GetAllDatasById(string id)
        {
            return GetByColumnValue("Id", id);
        }
    }
}
