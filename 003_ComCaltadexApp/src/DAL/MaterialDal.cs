using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The material templates of the design library (DbEnum.设计) or of the budget library
    /// (DbEnum.概算); a design's materials are joined through its material details, their number
    /// in the design standing in UnitWeight.
    /// </summary>
    public class MaterialDal : ConfigDao<MaterialDal, MaterialTemplate>
    {
        public void BatchInsertInfo(List<MaterialTemplate> materialTemplateList, string version = null)
        {
            Stamp(materialTemplateList, version, (r, v) => r.Version = v);
            InsertAll(materialTemplateList);
        }

        public void InsertBySaveList(List<MaterialTemplate> materialTemplateList, bool runInTransaction)
        {
            InsertAll(materialTemplateList, runInTransaction);
        }

        public void BatchDeleteByIds(List<string> ids)
        {
            DeleteByIds(ids);
        }

        public List<MaterialTemplate> GetDLMaterialsByTemplateId(string templateId)
        {
            return GetDesignMaterials(nameof(DLMaterialDetail), nameof(DLMaterialDetail.DLId), templateId);
        }

        public List<MaterialTemplate> GetPDMaterialsByTemplateId(string templateId)
        {
            return GetDesignMaterials(nameof(PDMaterialDetail), nameof(PDMaterialDetail.PDId), templateId);
        }

        public List<MaterialTemplate> GetMaterialTemplateByIdList(List<string> idList)
        {
            return GetByColumnValue("Id", idList);
        }

        public List<MaterialTemplateZjExtend> GetMaterialTemplateZjExsByIdList(List<string> lstIds)
        {
            return Connection.Query<MaterialTemplateZjExtend>(
                $"SELECT m.Id AS Id, d.MaterialNum AS MaterialNum, d.ZJId AS ZjId FROM ZJMaterialDetail d JOIN \"{TableName}\" m ON m.Id = d.MaterialId WHERE d.ZJId IN ({Marks(lstIds.Count)})",
                lstIds.Cast<object>().ToArray());
        }

        public List<MaterialTemplate> GetMaterialByBelongType(Stores stores, string version = null)
        {
            return GetAllByVersion(version).Where(m => m.BelongType == stores).ToList();
        }

        /// <summary>
        /// The store's templates whose name or specification holds name.
        /// </summary>
        public List<MaterialTemplate> GeMaterialTemplatesByNameAndSpecs(List<MaterialDetailModel> materialDetailModels, string name, Stores stores, string version = null)
        {
            return GetMaterialByBelongType(stores, version).Where(m => Holds(m, name)).ToList();
        }

        /// <summary>
        /// The store's templates whose name or specification holds either name.
        /// </summary>
        public List<MaterialTemplate> GeMaterialTemplatesByNameAndSpecsTurnWord(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname, Stores stores, string version = null)
        {
            return GetMaterialByBelongType(stores, version).Where(m => Holds(m, sourcename) || Holds(m, dealname)).ToList();
        }

        /// <summary>
        /// The store's templates of the materials that these details name.
        /// </summary>
        public List<MaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores, string version = null)
        {
            var ids = materialDetailModels.Select(d => d.MaterialId).ToList();
            return GetMaterialByBelongType(stores, version).Where(m => ids.Contains(m.Id)).ToList();
        }

        private static bool Holds(MaterialTemplate m, string text)
        {
            return !string.IsNullOrEmpty(text) && ((m.Name ?? string.Empty).Contains(text) || (m.Specs ?? string.Empty).Contains(text));
        }

        private List<MaterialTemplate> GetDesignMaterials(string detailTable, string designColumn, string templateId)
        {
            return Query($"SELECT m.Id, m.Name, m.Specs, m.Unit, d.MaterialNum AS UnitWeight, m.BelongType, m.Version FROM \"{detailTable}\" d JOIN \"{TableName}\" m ON m.Id = d.MaterialId WHERE d.\"{designColumn}\" = ?", templateId);
        }
    }
}
