using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL.Material
{
    /// <summary>
    /// The materials of the overhead-line designs.
    /// </summary>
    public class JKMaterialDal : ConfigDao<JKMaterialDal, JKMaterialDetail>
    {
        public List<JkMaterialDetailExtend> GetAllExtend()
        {
            return Connection.Query<JkMaterialDetailExtend>($"SELECT * FROM \"{TableName}\"");
        }
    }
}
