using System.Collections.Generic;
using Com.Caltadex.App.Models;
namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 统领物料信息
    /// </summary>
    public interface ISchemeMaterialInfoBll
    {
        /// <summary>
        /// 根据施工方案ID获取物料集合
        /// </summary>
        /// <param name="SchemeId"></param>
        /// <returns></returns>
        List<SchemeMaterialInfo> GetMaterialInfosBySchemeId(string SchemeId);

        /// <summary>
        /// 保存物料集合
        /// </summary>
        /// <param name="lstMaterialInfos"></param>
        /// <returns></returns>
        bool SaveOrUpdateSchemeMaterialInfo(List<SchemeMaterialInfo> lstMaterialInfos);

        /// <summary>
        /// Removes every material that belongs to the scheme.
        /// </summary>
        void DeleteSchemeMaterial(string SchemeId);
    }
}
