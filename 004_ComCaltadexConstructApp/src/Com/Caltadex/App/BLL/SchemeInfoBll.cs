/*
 * Business logic for schemes and their materials, kept as one shared instance that passes queries,
 * saves and deletes to three data-access singletons. Its two larger methods convert between two
 * shapes. One is the flat local material rows, where each row points to its parent through
 * ParentId. The other is CustomDesignSchemes, which splits component entries (zjRelas) from plain
 * material entries (materialRelas) and links them through MainId. ConvertDbMaterials turns
 * incoming schemes into local rows, and ConvertUploadMaterials rebuilds schemes from local rows.
 * Deleting a scheme also writes a separate deletion record, whose ids GetDeleteSchemeIds returns
 * and DeleteSchemeRecord later removes.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Models.Material;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.BLL
{
    public class SchemeInfoBll : ISchemeBll, ISchemeMaterialInfoBll
    {
        /// <summary>
        /// Created on the first GetInstance call; with the constructor private, GetInstance is the
        /// only way to obtain an object.
        /// </summary>
        private static SchemeInfoBll _instance;
        /// <summary>
        /// The three data-access objects are fetched from their own singletons once, when the
        /// single instance is built, and are shared by every method below.
        /// </summary>
        private readonly SchemeInfoDal schemeInfoDal = SchemeInfoDal.GetInstance();
        private readonly SchemeMaterialInfoDal schemeMaterialInfoDal = SchemeMaterialInfoDal.Getinstance();
        private readonly DeleteSchemeInfoDal deleteSchemeInfoDal = DeleteSchemeInfoDal.GetInstance();

        private SchemeInfoBll()
        {

        }

        public static SchemeInfoBll GetInstance()
        {
            // Lazy creation: later calls return the object built by the first call.
            if (_instance == null)
            {
                _instance = new SchemeInfoBll();
            }
            return _instance;
        }

        #region 查询数据集合

        /// <summary>
        /// 方案含有未上传材料
        /// </summary>
        /// <returns></returns>
        public List<SchemeInfo> GetUploadSchemeInfos()
        {
            return schemeInfoDal.GetUploadSchemeInfos();
        }

        /// <summary>
        /// 将模板上传数据转化为本地数据模型并返回
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="SchemeId"></param>
        /// <returns></returns>
        public List<SchemeMaterialInfo> TurnRecrdModel(List<RecordModel> modelList, String SchemeId)
        {
            // ItemId and Id both start as the incoming id; SchemeId is stamped on every row from
            // the argument.
            var data = modelList.Select(m => new SchemeMaterialInfo
            {
                Id = m.Id,
                ItemId = m.Id,
                MaterialId = m.MaterialId,
                TemplateId = m.TemplateId,
                MaterialType = m.Type,
                ParentId = m.ParentId,
                Supplier = m.Supplier,
                StateValue = m.StateValue,
                Part = m.Part,
                SchemeId = SchemeId,
                Quantity = Convert.ToDecimal(m.Quantity)
            }).ToList();

            // Every Id must be replaced before any ParentId is rewritten. The second loop reads
            // only ItemId, which is never changed, so the order of rows in the list does not
            // matter.
            foreach (SchemeMaterialInfo detailModel in data)
            {
                // Format "N" yields 32 hex digits with no hyphens.
                detailModel.Id = Guid.NewGuid().ToString("N");
            }
            // Example: A (Id "a1", no parent) and B (Id "b1", ParentId "a1") get new Ids g1 and
            // g2, and B.ParentId becomes g1.
            foreach (SchemeMaterialInfo detailModel in data)
            {
                // Rows with a null or empty ParentId are top-level and keep that value unchanged.
                if (!string.IsNullOrEmpty(detailModel.ParentId))
                {
                    // Every non-empty ParentId must match the source Id of an item in modelList.
                    // If none matches, FirstOrDefault returns null and reading .Id throws
                    // NullReferenceException. The lookup goes through ItemId, which keeps the
                    // source id after Id is replaced, and takes the new Id the parent got in the
                    // loop above.
                    detailModel.ParentId = data.FirstOrDefault(t => t.ItemId == detailModel.ParentId).Id;
                }
            }
            return data;
        }

        /// <summary>
        /// 根据查询条件从数据库中查找记录
        /// </summary>
        /// <returns></returns>
        public List<SchemeInfo> GetSchemeInfosBySearchInfo(PointInformation information, bool isSeachDel)
        {
            return schemeInfoDal.GetSchemeInfosByCondition(information, isSeachDel);
        }

        /// <summary>
        /// 更改方案状态为已上传
        /// </summary>
        /// <param name="lstIds"></param>
        public void UpdateSchemeState(List<string> lstIds)
        {
            // The id list is merged by UtilsForBll.UnionListId into the single value the DAL
            // takes; ConvertUploadMaterials and DeleteSchemeRecord pass ids the same way.
            var schemeIds = UtilsForBll.UnionListId(lstIds);
            schemeInfoDal.UpdateSchemeInfoState(schemeIds);
        }

        #endregion 查询数据集合

        #region 保存或修改记录

        /// <summary>
        /// 保存单条方案记录
        /// </summary>
        /// <param name="schemeInfo"></param>
        /// <returns></returns>
        public bool SaveOrUpdateSchemeInfo(SchemeInfo schemeInfo)
        {
            // InsertOrReplace returns an affected-row count, and any count above zero is reported
            // as success.
            return schemeInfoDal.InsertOrReplace(schemeInfo) > 0;
        }

        /// <summary>
        /// 保存方案集合记录
        /// </summary>
        /// <param name="lstSchemeInfos"></param>
        /// <returns></returns>
        public bool SaveOrUpdateSchemeInfo(List<SchemeInfo> lstSchemeInfos)
        {
            return schemeInfoDal.SaveOrUpdateSchemeInfos(lstSchemeInfos);
        }

        /// <summary>
        /// 删除方案记录
        /// </summary>
        /// <param name="Id">方案的唯一标示</param>
        /// <returns></returns>
        public void DeleteSchemeInfo(String Id)
        {
            schemeInfoDal.Delete(Id, false);

            //记录删除方案的记录（主要用来解决不同手机之间的同步）
            DeleteSchemeInfo deleteSchemeInfo = new DeleteSchemeInfo();
            // The deletion record gets its own new GUID as Id and holds the deleted scheme's id in
            // SchemeId. GetDeleteSchemeIds returns the record Id, not SchemeId.
            deleteSchemeInfo.Id = Guid.NewGuid().ToString("N");
            deleteSchemeInfo.SchemeId = Id;
            deleteSchemeInfoDal.InsertOrReplace(deleteSchemeInfo);
        }

        /// <summary>
        /// 根据方案ID查询下本地数据库材料
        /// </summary>
        /// <param name="SchemeId"></param>
        /// <returns></returns>
        public List<SchemeMaterialInfo> GetMaterialInfosBySchemeId(String SchemeId)
        {
            return schemeMaterialInfoDal.GetMaterialInfosBySchemeId(SchemeId);
        }

        /// <summary>
        /// 批量保存或更新材料集合
        /// </summary>
        /// <param name="lstMaterialInfos"></param>
        /// <returns></returns>
        public bool SaveOrUpdateSchemeMaterialInfo(List<SchemeMaterialInfo> lstMaterialInfos)
        {
            return schemeMaterialInfoDal.BatchSaveOrReplaceMaterial(lstMaterialInfos);
        }

        /// <summary>
        /// 删除方案下的材料
        /// </summary>
        /// <param name="SchemeId"></param>
        public void DeleteSchemeMaterial(string SchemeId)
        {
            schemeMaterialInfoDal.DeleteMaterialBySchemeId(SchemeId);
        }

        /// <summary>
        /// 将方案族直接转化为数据库材料和数据库方案信息
        /// </summary>
        /// <param name="lstSchemeses"></param>
        /// <param name="lstDbSchemeInfos"></param>
        /// <returns></returns>
        public List<SchemeMaterialInfo> ConvertDbMaterials(List<CustomDesignSchemes> lstSchemeses, List<SchemeInfo> lstDbSchemeInfos)
        {
            // Builds one flat list of material rows for all schemes. Each row keeps the Id of the
            // relation entry it came from, and ParentId rebuilds the MainId links.
            List<SchemeMaterialInfo> schemeMaterialInfos = new List<SchemeMaterialInfo>();
            SchemeMaterialInfo schemeMaterialInfo;
            foreach (var designSchemes in lstSchemeses)
            {
                // lstDbSchemeInfos is filled as an output, one SchemeInfo per incoming scheme, so
                // the caller must pass a non-null list. Each coded field is turned from its key
                // into the display value of the matching metadata entry and becomes an empty
                // string when no key matches. Rod types with key "4" are filtered out before the
                // lookup, so that key also maps to an empty string.
                lstDbSchemeInfos.Add(new SchemeInfo
                {
                    Id = designSchemes.Id,
                    TemplateId = designSchemes.TemplateId,
                    SchemeName = designSchemes.SchemeName,
                    PointType = designSchemes.PointType,
                    CreateTime = designSchemes.CreateTime,
                    Creator = designSchemes.Creator,
                    IsUpload = true,//解决数据转换隐患
                    LineVoltage = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ").Find(t => t.Key.Equals(designSchemes.LineVoltage))?.Value ?? string.Empty,
                    RodHeight = UtilsForViewModelsBase.InitialRodHeightData().Find(t => t.Key.Equals(designSchemes.RodHeight))?.Value ?? string.Empty,
                    RodMaterial = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ").Find(t => t.Key.Equals(designSchemes.RodMaterial))?.Value ?? string.Empty,
                    RodState = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT").Find(t => t.Key.Equals(designSchemes.RodState))?.Value ?? string.Empty,
                    RodType = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").FindAll(x => x.Key != "4").Find(t => t.Key.Equals(designSchemes.RodType))?.Value ?? string.Empty,
                    SegmentMode = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "FDFS").Find(t => t.Key.Equals(designSchemes.SegmentMode))?.Value ?? string.Empty,
                    RodTipDiameter = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ").Find(t => t.Key.Equals(designSchemes.RodTipDiameter))?.Value ?? string.Empty
                });

                // A component entry is emitted only if its MainId is the scheme id (top level) or
                // the Id of another component in the same list (emitted below while handling that
                // parent). Any other component entry produces no row.
                foreach (ZjRelaInfo zjRelaInfo in designSchemes.zjRelas)
                {
                    // Top-level components get a null ParentId, which ConvertUploadMaterials later
                    // maps back to the scheme id.
                    if (zjRelaInfo.MainId.Equals(designSchemes.Id))
                    {
                        schemeMaterialInfo = new SchemeMaterialInfo();
                        schemeMaterialInfo.Id = zjRelaInfo.Id;
                        schemeMaterialInfo.TemplateId = designSchemes.TemplateId;
                        schemeMaterialInfo.MaterialId = zjRelaInfo.ZjlibId;
                        // decimal.Parse throws on a null or non-numeric Num and uses the current
                        // culture, so one bad entry aborts the whole conversion.
                        schemeMaterialInfo.Quantity = decimal.Parse(zjRelaInfo.Num);
                        schemeMaterialInfo.ParentId = null;
                        schemeMaterialInfo.Supplier = zjRelaInfo.Supplier;
                        schemeMaterialInfo.StateValue = zjRelaInfo.StateValue;
                        schemeMaterialInfo.Part = zjRelaInfo.PartsType;
                        schemeMaterialInfo.MaterialType = MaterialType.MATERIAL_ZJ;
                        schemeMaterialInfo.SchemeId = designSchemes.Id;
                        schemeMaterialInfos.Add(schemeMaterialInfo);
                    }

                    // Direct child components of this component. Deeper levels are reached when
                    // the outer loop arrives at each child and runs this same query for it.
                    var data = designSchemes.zjRelas.Where(t => t.MainId.Equals(zjRelaInfo.Id));
                    foreach (ZjRelaInfo childInfo in data)
                    {
                        schemeMaterialInfo = new SchemeMaterialInfo();
                        schemeMaterialInfo.Id = childInfo.Id;
                        schemeMaterialInfo.TemplateId = designSchemes.TemplateId;
                        schemeMaterialInfo.MaterialId = childInfo.ZjlibId;
                        schemeMaterialInfo.Quantity = decimal.Parse(childInfo.Num);
                        schemeMaterialInfo.ParentId = childInfo.MainId;
                        schemeMaterialInfo.Supplier = childInfo.Supplier;
                        schemeMaterialInfo.StateValue = childInfo.StateValue;
                        schemeMaterialInfo.Part = childInfo.PartsType;
                        schemeMaterialInfo.MaterialType = MaterialType.MATERIAL_ZJ;
                        schemeMaterialInfo.SchemeId = designSchemes.Id;
                        schemeMaterialInfos.Add(schemeMaterialInfo);

                        // Plain materials hanging under the child component are emitted as
                        // MATERIAL_BLANK with the child as parent.
                        var childMaterials = designSchemes.materialRelas.Where(t => t.MainId.Equals(childInfo.Id));
                        foreach (MaterialRelaInfo materialRelaInfo in childMaterials)
                        {
                            schemeMaterialInfo = new SchemeMaterialInfo();
                            schemeMaterialInfo.Id = materialRelaInfo.Id;
                            schemeMaterialInfo.TemplateId = designSchemes.TemplateId;
                            schemeMaterialInfo.MaterialId = materialRelaInfo.Materialid;
                            schemeMaterialInfo.Quantity = decimal.Parse(materialRelaInfo.Num);
                            schemeMaterialInfo.ParentId = childInfo.Id;
                            schemeMaterialInfo.Supplier = materialRelaInfo.Supplier;
                            schemeMaterialInfo.StateValue = materialRelaInfo.StateValue;
                            schemeMaterialInfo.Part = materialRelaInfo.PartsType;
                            schemeMaterialInfo.MaterialType = MaterialType.MATERIAL_BLANK;
                            schemeMaterialInfo.SchemeId = designSchemes.Id;
                            schemeMaterialInfos.Add(schemeMaterialInfo);
                        }
                        // Removing them from materialRelas keeps them out of the later pass for
                        // this child's own entry and out of the final loop, so each appears once.
                        // This changes the caller's list.
                        designSchemes.materialRelas.RemoveAll(t => childMaterials.Select(p => p.Id).Contains(t.Id));
                    }

                    // Plain materials directly under the current component. For a nested component
                    // these were already removed while its parent was handled, so nothing is
                    // emitted twice.
                    var Materials = designSchemes.materialRelas.Where(t => t.MainId.Equals(zjRelaInfo.Id));
                    foreach (MaterialRelaInfo materialRelaInfo in Materials)
                    {
                        schemeMaterialInfo = new SchemeMaterialInfo();
                        schemeMaterialInfo.Id = materialRelaInfo.Id;
                        schemeMaterialInfo.TemplateId = designSchemes.TemplateId;
                        schemeMaterialInfo.MaterialId = materialRelaInfo.Materialid;
                        schemeMaterialInfo.Quantity = decimal.Parse(materialRelaInfo.Num);
                        schemeMaterialInfo.ParentId = zjRelaInfo.Id;
                        schemeMaterialInfo.Supplier = materialRelaInfo.Supplier;
                        schemeMaterialInfo.StateValue = materialRelaInfo.StateValue;
                        schemeMaterialInfo.Part = materialRelaInfo.PartsType;
                        schemeMaterialInfo.MaterialType = MaterialType.MATERIAL_BLANK;
                        schemeMaterialInfo.SchemeId = designSchemes.Id;
                        schemeMaterialInfos.Add(schemeMaterialInfo);
                    }
                    // Removing them keeps the final loop from turning them into top-level
                    // ORIGIN_MATERIAL rows.
                    designSchemes.materialRelas.RemoveAll(t => Materials.Select(p => p.Id).Contains(t.Id));

                }

                // Whatever is left is linked to no emitted component, such as entries whose MainId
                // is the scheme id. These become top-level ORIGIN_MATERIAL rows with a null
                // ParentId.
                foreach (MaterialRelaInfo materialRelaInfo in designSchemes.materialRelas)
                {
                    schemeMaterialInfo = new SchemeMaterialInfo();
                    schemeMaterialInfo.Id = materialRelaInfo.Id;
                    schemeMaterialInfo.TemplateId = designSchemes.TemplateId;
                    schemeMaterialInfo.MaterialId = materialRelaInfo.Materialid;
                    schemeMaterialInfo.Quantity = decimal.Parse(materialRelaInfo.Num);
                    schemeMaterialInfo.ParentId = null;
                    schemeMaterialInfo.Supplier = materialRelaInfo.Supplier;
                    schemeMaterialInfo.StateValue = materialRelaInfo.StateValue;
                    schemeMaterialInfo.Part = materialRelaInfo.PartsType;
                    schemeMaterialInfo.MaterialType = MaterialType.ORIGIN_MATERIAL;
                    schemeMaterialInfo.SchemeId = designSchemes.Id;
                    schemeMaterialInfos.Add(schemeMaterialInfo);
                }
            }
            return schemeMaterialInfos;
        }

        #endregion 保存或修改记录

        #region 上传

        /// <summary>
        /// 将数据库方案信息和材料转化为待上传的方案族
        /// </summary>
        /// <param name="lstSchemeInfos"></param>
        /// <param name="cityGroupId"></param>
        /// <returns></returns>
        public List<CustomDesignSchemes> ConvertUploadMaterials(List<SchemeInfo> lstSchemeInfos, string cityGroupId)
        {
            List<CustomDesignSchemes> lstSchemese = new List<CustomDesignSchemes>();
            CustomDesignSchemes designScheme;
            ZjRelaInfo zjRelaInfo;
            MaterialRelaInfo materialRelaInfo;

            // Materials for all schemes are loaded in one DAL call and then split per scheme
            // below.
            var lstSchemeIds = UtilsForBll.UnionListId(lstSchemeInfos.Select(t => t.Id).ToList());
            var dbMaterials = schemeMaterialInfoDal.GetMaterialInfosBySchmeIds(lstSchemeIds);

            foreach (SchemeInfo schemeInfos in lstSchemeInfos)
            {
                designScheme = new CustomDesignSchemes();
                designScheme.Id = schemeInfos.Id;
                designScheme.CreateTime = schemeInfos.CreateTime;
                designScheme.Creator = schemeInfos.Creator;
                designScheme.PointType = schemeInfos.PointType;
                // Reverse of the mapping in ConvertDbMaterials: a stored display value is turned
                // back into its metadata key. Example: a LineVoltage matching no Value gives null
                // from ?.Key, and "0" is sent instead.
                var lineVoltage = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ").Find(t => t.Value.Equals(schemeInfos.LineVoltage))?.Key;
                designScheme.LineVoltage = string.IsNullOrEmpty(lineVoltage) ? "0" : lineVoltage;
                var rodHeight = UtilsForViewModelsBase.InitialRodHeightData().Find(t => t.Value.Equals(schemeInfos.RodHeight))?.Key;
                designScheme.RodHeight = string.IsNullOrEmpty(rodHeight) ? "0" : rodHeight;
                var rodMaterial = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ").Find(t => t.Value.Equals(schemeInfos.RodMaterial))?.Key;
                designScheme.RodMaterial = string.IsNullOrEmpty(rodMaterial) ? "0" : rodMaterial;
                var rodState = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT").Find(t => t.Value.Equals(schemeInfos.RodState))?.Key;
                designScheme.RodState = string.IsNullOrEmpty(rodState) ? "0" : rodState;
                // Key "4" is filtered out here as well, so a RodType whose entry has that key is
                // sent as "0".
                var rodType = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").FindAll(x => x.Key != "4").Find(t => t.Value.Equals(schemeInfos.RodType))?.Key;
                designScheme.RodType = string.IsNullOrEmpty(rodType) ? "0" : rodType;
                var segmentMode = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "FDFS").Find(t => t.Value.Equals(schemeInfos.SegmentMode))?.Key;
                designScheme.SegmentMode = string.IsNullOrEmpty(segmentMode) ? "0" : segmentMode;
                var diameter = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ").Find(t => t.Value.Equals(schemeInfos.RodTipDiameter))?.Key;
                // UserMeterType is read from the "houseMeta" group. ConvertDbMaterials does not
                // set it, nor TransformerCapacity and Epitopes.
                var userMeterType = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "HBLX").Find(t => t.Value.Equals(schemeInfos.UserMeterType))?.Key;
                designScheme.UserMeterType = string.IsNullOrEmpty(userMeterType) ? "0" : userMeterType;
                designScheme.RodTipDiameter = string.IsNullOrEmpty(diameter) ? "0" : diameter;
                designScheme.SchemeName = schemeInfos.SchemeName;
                designScheme.TemplateId = schemeInfos.TemplateId;
                designScheme.TransformerCapacity = schemeInfos.TransformerCapacity;
                designScheme.Epitopes = schemeInfos.Epitopes;
                designScheme.CityGroupId = cityGroupId;
                // Filters the shared list loaded above, keeping only this scheme's rows.
                var ert = dbMaterials.Where(t => t.SchemeId.Equals(schemeInfos.Id));
                List<ZjRelaInfo> zjRelas = new List<ZjRelaInfo>();
                List<MaterialRelaInfo> materialRelas = new List<MaterialRelaInfo>();
                foreach (var dbMaterial in ert)
                {
                    // MATERIAL_ZJ rows go to zjRelas. The listed blank, default, and origin types
                    // go to materialRelas. A row with any other MaterialType is left out of both
                    // lists.
                    if (dbMaterial.MaterialType == MaterialType.MATERIAL_ZJ)
                    {
                        zjRelaInfo = new ZjRelaInfo();
                        zjRelaInfo.Id = dbMaterial.Id;
                        zjRelaInfo.MainId = dbMaterial.ParentId;
                        zjRelaInfo.ZjlibId = dbMaterial.MaterialId;
                        zjRelaInfo.PartsType = dbMaterial.Part;
                        zjRelaInfo.Num = dbMaterial.Quantity.ToString();
                        zjRelaInfo.Supplier = dbMaterial.Supplier;
                        zjRelaInfo.StateValue = dbMaterial.StateValue;
                        // An empty ParentId marks a top-level row, and the upload format expresses
                        // that by pointing MainId at the scheme itself. This is the same link
                        // ConvertDbMaterials treats as top level.
                        if (string.IsNullOrEmpty(dbMaterial.ParentId))
                        {
                            zjRelaInfo.MainId = schemeInfos.Id;
                        }
                        zjRelas.Add(zjRelaInfo);
                    }
                    else if (dbMaterial.MaterialType == MaterialType.MATERIAL_BLANK || dbMaterial.MaterialType == default(MaterialType) || dbMaterial.MaterialType == MaterialType.MATERIAL_ZJ || dbMaterial.MaterialType == MaterialType.ORIGIN_MATERIAL)
                    {
                        materialRelaInfo = new MaterialRelaInfo();
                        materialRelaInfo.Id = dbMaterial.Id;
                        materialRelaInfo.MainId = dbMaterial.ParentId;
                        materialRelaInfo.Materialid = dbMaterial.MaterialId;
                        materialRelaInfo.PartsType = dbMaterial.Part;
                        // Quantity is written with decimal.ToString in the current culture, the
                        // counterpart of decimal.Parse in ConvertDbMaterials.
                        materialRelaInfo.Num = dbMaterial.Quantity.ToString();
                        materialRelaInfo.Supplier = dbMaterial.Supplier;
                        materialRelaInfo.StateValue = dbMaterial.StateValue;
                        if (string.IsNullOrEmpty(dbMaterial.ParentId))
                        {
                            materialRelaInfo.MainId = schemeInfos.Id;
                        }
                        materialRelas.Add(materialRelaInfo);
                    }
                }
                // Both lists are assigned even when empty, so a scheme without materials still
                // carries non-null relation lists.
                designScheme.materialRelas = materialRelas;
                designScheme.zjRelas = zjRelas;
                lstSchemese.Add(designScheme);
            }
            return lstSchemese;
        }

        /// <summary>
        /// 删除上传成功的记录
        /// </summary>
        /// <param name="lstDelteIds"></param>
        public void DeleteSchemeRecord(List<string> lstDelteIds)
        {
            // These are deletion-record Ids as returned by GetDeleteSchemeIds, merged the same way
            // as in UpdateSchemeState.
            string ids = UtilsForBll.UnionListId(lstDelteIds);
            deleteSchemeInfoDal.DeleteByIds(ids);
        }

        /// <summary>
        /// 获得待上传的方案移除的ID集合
        /// </summary>
        /// <returns></returns>
        public List<string> GetDeleteSchemeIds()
        {
            var lstTmps = deleteSchemeInfoDal.GetAll();
            // A null result from the DAL is passed on as null rather than an empty list, so
            // callers must check for it.
            return lstTmps == null ? null : lstTmps.Select(t => t.Id).ToList();
        }

        /// <summary>
        /// 获取所有的地市组
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> GetCityIds()
        {
            var datas = CustomMaterialDal.GetInstance().GetSchemeCityIds();
            // Pre-sized to the number of rows; each Key maps to that row's FormValue.
            Dictionary<string, object> keyValuePairs = new Dictionary<string, object>(datas.Count);
            foreach (var temp in datas)
            {
                // Dictionary.Add throws ArgumentException on a repeated Key, so the DAL rows must
                // have distinct keys.
                keyValuePairs.Add(temp.Key, temp.FormValue);
            }
            return keyValuePairs;
        }

        #endregion 上传
    }
}
