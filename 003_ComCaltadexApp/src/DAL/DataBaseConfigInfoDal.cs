using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The settings of the local databases, by key.
    /// </summary>
    public class DataBaseConfigInfoDal : BaseDao<DataBaseConfigInfoDal, DataBaseConfigInfo>
    {
        public List<DataBaseConfigInfo> GetBaseConfigInfo(string key)
        {
            return GetByColumnValue("ConfigKey", key);
        }

        public List<DataBaseConfigInfo> GetBaseConfigList()
        {
            return GetAll();
        }
    }
}
