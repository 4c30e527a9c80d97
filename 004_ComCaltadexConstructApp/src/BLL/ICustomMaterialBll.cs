/*
 * Declares the business-layer contract for custom materials. Single lookups return
 * CusMaterialTemplate, while list queries and CustomTurnMaterial return MaterialTemplate, so
 * callers work with the common template type after conversion. Writes are one insert-or-update
 * call and three batch calls keyed by id lists or template lists.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface ICustomMaterialBll
    {
        CusMaterialTemplate GetDataBy_ID(string id);
        List<MaterialTemplate> GetDataListBy_Ids(List<string> lstIds);
        List<MaterialTemplate> GetDataBy_NameCode(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname);
        List<MaterialTemplate> CustomTurnMaterial(List<CusMaterialTemplate> lstCustomMaterial);
        void InsertOrUpdateMaterial(CusMaterialTemplate mateial);
        List<MaterialTemplate> GetCommonMaterials();
        void BatchDeleteBy_Ids(List<string> lstId);
        void BatchReplaceCustomMaterial(List<MaterialTemplate> lstUpdate);
        void BatchRemoveRepeatMaterial(List<MaterialTemplate> lstRemove);
        List<MaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores);
        /// <summary>
        /// version is optional and is null unless the caller passes one.
        /// </summary>
        List<string> GetCityIds(string version = null);
    }
}
