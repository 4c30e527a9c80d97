/*
 * Declares access to the MaterialTemplate store. It covers batch inserts, id lookups, per-template
 * DL and PD material lists, and filtered queries matched against MaterialDetailModel lists and a
 * Stores value. Version-taking methods default version to null.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMaterialBll
    {
        /// <summary>
        /// Takes an optional version, which BatchInsertMaterial does not.
        /// </summary>
        void BatchInsertInfo(List<MaterialTemplate> materialTemplateList, string version = null);
        void BatchInsertMaterial(List<MaterialTemplate> materialTemplateList);
        IList<MaterialTemplate> GetAll();
        MaterialTemplate GetEntityById(string id);
        List<MaterialTemplate> GetDLMaterialsByTemplateId(string templateId);
        List<MaterialTemplate> GetPDMaterialsByTemplateId(string templateId);
        List<MaterialTemplate> GetMaterialTemplateByIdList(List<string> idList);
        List<MaterialTemplate> GetMaterialTemplatesByNameAndSpecs(List<MaterialDetailModel> materialDetailModels, string name, Stores stores, string version = null);
        /// <summary>
        /// Takes the same inputs as GetMaterialTemplatesByNameAndSpecs, but a separate sourcename
        /// and dealname replace the single name.
        /// </summary>
        List<MaterialTemplate> GetMaterialTemplatesByNameAndSpecsTurnWord(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname, Stores stores, string version = null);
        /// <summary>
        /// Filters by the detail models and Stores only, with no name argument.
        /// </summary>
        List<MaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores, string version = null);
        List<MaterialTemplate> GetMaterialTemplatesByBelongType(Stores stores, string version = null);
        void BatchDeleteBy_Ids(List<string> lstId);
        /// <summary>
        /// Returns the extended MaterialTemplateZjExtend shape for the given ids.
        /// </summary>
        List<MaterialTemplateZjExtend> GetMaterialTemplateZjExsByIdList(List<string> lstIds);
    }
}
