using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials of the custom design schemes.
    /// </summary>
    public class SchemeMaterialInfoDal : BaseDao<SchemeMaterialInfoDal, SchemeMaterialInfo>
    {
        public static SchemeMaterialInfoDal Getinstance()
        {
            return GetInstance();
        }

        public List<SchemeMaterialInfo> GetMaterialInfosBySchemeId(string schemeId)
        {
            return GetByColumnValue("SchemeId", schemeId);
        }

        /// <summary>
        /// The materials of the schemes of a quoted id list ('a','b').
        /// </summary>
        public List<SchemeMaterialInfo> GetMaterialInfosBySchmeIds(string schemeIds)
        {
            return GetByColumnValue("SchemeId", ValuesOf(schemeIds));
        }

        public bool BatchSaveOrReplaceMaterial(List<SchemeMaterialInfo> materialInfos)
        {
            return InsertAll(materialInfos) == materialInfos.Count;
        }

        public int DeleteMaterialBySchemeId(string schemeId)
        {
            return DeleteByColumn("SchemeId", schemeId);
        }
    }
}
