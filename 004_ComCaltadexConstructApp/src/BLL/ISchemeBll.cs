using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 施工方案
    /// </summary>
    public interface ISchemeBll
    {
        /// <summary>
        /// 获取未上传的施工方案
        /// </summary>
        /// <returns></returns>
        List<SchemeInfo> GetUploadSchemeInfos();

        /// <summary>
        /// 施工方案
        /// </summary>
        /// <param name="information"></param>
        /// <returns></returns>
        List<SchemeInfo> GetSchemeInfosBySearchInfo(PointInformation information, bool isSeachDel);

        /// <summary>
        /// Saves the whole list; the result tells the caller whether the save succeeded.
        /// </summary>
        bool SaveOrUpdateSchemeInfo(List<SchemeInfo> lstSchemeInfos);

        /// <summary>
        /// Deletes one scheme by id; its materials are removed separately through
        /// DeleteSchemeMaterial.
        /// </summary>
        void DeleteSchemeInfo(string Id);

        #region 缓存配置文件中的cityID
        /// <summary>
        /// 缓存配置文件中的cityId
        /// </summary>
        Dictionary<string, object> GetCityIds();
        #endregion
    }
}
