/*
 * Business logic for user-defined materials: reads custom material records through
 * CustomMaterialDal and converts them into MaterialTemplate objects, after swapping coded fields
 * for display text from metadata lookup lists. The lookup lists are loaded on the first conversion
 * and then kept on the single shared instance. It can also move custom materials into the regular
 * material store through IMaterialBll. When it does, it deletes the custom records and can repoint
 * material detail rows from the old custom ids to the new material ids.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 自定义材料业务逻辑
    /// </summary>
    public class CustomMaterialBll : ICustomMaterialBll
    {
        /// <summary>
        /// Holds the one shared instance, created on the first GetInstance call.
        /// </summary>
        private static CustomMaterialBll _instance;
        /// <summary>
        /// Both dependencies are fetched once, when the single instance is constructed.
        /// </summary>
        private readonly IMaterialBll _materialBll = MaterialBll.GetInstance();
        private readonly Com.Caltadex.App.DAL.IMaterialDetailDal _materialDetailDal = MaterialDetailDal.GetInstance();

        private CustomMaterialBll()
        { }
        public static CustomMaterialBll GetInstance()
        {
            // Later calls get the same object, so picker lists loaded by CustomTurnMaterial are
            // shared by every caller.
            if (_instance == null)
            {
                _instance = new CustomMaterialBll();
            }
            return _instance;
        }

        #region 列表下拉字段
        /// <summary>
        /// 材料类别
        /// </summary>
        public List<PullDownListEntity> MaterialTypePicker
        {
            get;
            set;
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        public List<PullDownListEntity> UnitPicker
        {
            get;
            set;
        }
        /// <summary>
        /// 供货方
        /// </summary>
        public List<PullDownListEntity> SupplierPicker
        {
            get;
            set;
        }
        /// <summary>
        /// 运输类型
        /// </summary>
        public List<PullDownListEntity> TransTypePicker
        {
            get;
            set;
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        public List<PullDownListEntity> StatisTypePicker
        {
            get;
            set;
        }


        private void InitPickerSource()
        {
            // All five lists come from the "customMaterialMeta" metadata, each under its own type
            // code, and are reloaded together.
            MaterialTypePicker = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLWLLX");
            UnitPicker = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLUNIT");
            SupplierPicker = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLGJF");
            TransTypePicker = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLYSLX");
            StatisTypePicker = MetaDataUtils.GetSurveyMetaDataByType("customMaterialMeta", "CLTJLX");
        }


        #endregion


        #region 自定义材料
        /// <summary>
        ///获取自定义材料详细材料 
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public CusMaterialTemplate GetDataBy_ID(string id)
        {
            return CustomMaterialDal.GetInstance().GetDataBy_Id(id);
        }
        /// <summary>
        ///通过主键列表获取列表模型数据
        /// </summary>
        /// <param name="lstIds">主键</param>
        /// <returns></returns>
        public List<MaterialTemplate> GetDataListBy_Ids(List<string> lstIds)
        {
            List<CusMaterialTemplate> lstCusMaterialModel = CustomMaterialDal.GetInstance().GetMateriallistBy_Ids(lstIds);
            return CustomTurnMaterial(lstCusMaterialModel);
        }
        /// <summary>
        /// 在planlist页面查询数据库
        /// </summary>
        public List<MaterialTemplate> GetDataBy_NameCode(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname)
        {
            List<CusMaterialTemplate> lstCusMaterialModel = new List<CusMaterialTemplate>(CustomMaterialDal.GetInstance().GetDataListBy_NameOrCode(materialDetailModels, sourcename, dealname));
            return CustomTurnMaterial(lstCusMaterialModel);
        }
        /// <summary>
        /// 自定义材料实体转为材料实体
        /// </summary>
        /// <param name="lstCustomMaterial">自定义材料实体列表</param>
        public List<MaterialTemplate> CustomTurnMaterial(List<CusMaterialTemplate> lstCustomMaterial)
        {
            // Only MaterialTypePicker is checked, because InitPickerSource fills all five lists in
            // one pass; assigning it through its public setter while the others stay null would
            // skip loading them.
            if (MaterialTypePicker == null)
            {
                InitPickerSource();
            }
            List<MaterialTemplate> lstMaterialModel = new List<MaterialTemplate>();
            MaterialTemplate materialModel = null;
            foreach (var cusModel in lstCustomMaterial)
            {
                // The stored code is looked up by Key and replaced by the entry's Value; when no
                // entry matches, the result is null and MatType is cleared at the assignment
                // below.
                string materialTypeValue = MaterialTypePicker.Find(t => t.Key.Equals(cusModel?.MatType))?.Value;
                string unitValue = UnitPicker.Find(t => t.Key.Equals(cusModel?.Unit))?.Value;
                // Supplier is matched on Value, not Key, so it is expected to be stored as display
                // text already: a stored "X" matching an entry whose Value is "X" stays "X", and
                // anything unmatched becomes null.
                string supplierValue = SupplierPicker.Find(t => t.Value.Equals(cusModel?.Supplier))?.Value;
                // Transportation and StatisticalType are translated only when non-empty, so empty
                // values are kept as they are, unlike MatType, Unit and Supplier, which are always
                // overwritten.
                if (!string.IsNullOrEmpty(cusModel.Transportation))
                {
                    string TransType = TransTypePicker.Find(t => t.Key.Equals(cusModel?.Transportation))?.Value;
                    cusModel.Transportation = TransType;
                }
                if (!string.IsNullOrEmpty(cusModel.StatisticalType))
                {
                    string StatisTypeValue = StatisTypePicker.Find(t => t.Key.Equals(cusModel?.StatisticalType))?.Value;
                    cusModel.StatisticalType = StatisTypeValue;
                }

                // The input objects are changed in place, so the caller's list now holds display
                // text; converting the same objects again would match display text against keys
                // and blank these fields.
                cusModel.MatType = materialTypeValue;
                cusModel.Unit = unitValue;
                cusModel.Supplier = supplierValue;
                // One MaterialTemplate is built per input record, in input order.
                materialModel = new MaterialTemplate(cusModel);
                lstMaterialModel.Add(materialModel);
            }
            return lstMaterialModel;
        }
        /// <summary>
        /// 新增或更新自定义材料
        /// </summary>
        /// <param name="mateial">自定义材料实体</param>
        public void InsertOrUpdateMaterial(CusMaterialTemplate mateial)
        {
            // Writes the record through the data layer's insert-or-replace, so saving an existing
            // record replaces it.
            CustomMaterialDal.GetInstance().InsertOrReplace(mateial, false);
        }

        /// <summary>
        /// 获取常用的材料
        /// </summary>
        /// <returns></returns>
        public List<MaterialTemplate> GetCommonMaterials()
        {
            // Every stored custom material is converted, each with its coded fields translated.
            List<CusMaterialTemplate> lstCustomMaterial = new List<CusMaterialTemplate>(CustomMaterialDal.GetInstance().GetAll());
            return CustomTurnMaterial(lstCustomMaterial);
        }


        /// <summary>
        /// 批量删除自定义材料
        /// </summary>
        /// <param name="lstId"></param>
        public void BatchDeleteBy_Ids(List<string> lstId)
        {
            CustomMaterialDal.GetInstance().BatchDeleteByIds(lstId);
        }

        /// <summary>
        /// 批量将自定义材料替换为材料（自定义材料用过后便不能再用，故假删除之）
        /// </summary>
        /// <param name="lstUpdate"></param>
        public void BatchReplaceCustomMaterial(List<MaterialTemplate> lstUpdate)
        {
            //准备更新的数据
            List<string> lstId = lstUpdate.Select(t => t.Id).ToList();
            // Custom records are removed by each template's Id, and the same templates are then
            // inserted as regular materials, so Id serves as both the old and the new key here.
            BatchDeleteBy_Ids(lstId);
            _materialBll.BatchInsertMaterial(lstUpdate);
        }

        /// <summary>
        /// 批量将自定义材料与材料重复项移除
        /// </summary>
        /// <param name="lstRemove"></param>
        public void BatchRemoveRepeatMaterial(List<MaterialTemplate> lstRemove)
        {
            //准备更改的数据
            List<string> lstOldMaterialIds = lstRemove.Select(t => t.AppMaterialId).ToList();
            //准备插入替换的数据
            _materialBll.BatchInsertMaterial(lstRemove);
            //准备删除的数据
            CustomMaterialDal.GetInstance().BatchDeleteByIds(lstOldMaterialIds);
            //更新材料明细
            List<MaterialDetailModel> lstMaterialDetailModels = _materialDetailDal.GetMaterialDetailModelsByMaterialId(lstOldMaterialIds);
            // Maps each old custom material id (AppMaterialId) to its new material id (Id); a
            // duplicate AppMaterialId in lstRemove makes Add throw, after the insert and delete
            // above have already run.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (MaterialTemplate item in lstRemove)
            {
                dic.Add(item.AppMaterialId, item.Id);
            }
            string materialId = "";
            foreach (var item in lstMaterialDetailModels)
            {
                // Example: with AppMaterialId "c1" and Id "m1", a detail whose MaterialId is "c1"
                // becomes "m1"; details with ids not in the map keep their value.
                materialId = item.MaterialId;
                //保险起见，里面一定不能包含自定义材料的Id
                if (dic.ContainsKey(materialId))
                {
                    item.MaterialId = dic[item.MaterialId];
                }
            }
            // Writes back every detail fetched for the old ids, whether or not its MaterialId
            // changed.
            _materialDetailDal.UpdateAll(lstMaterialDetailModels, false);

        }

        /// <summary>
        /// 通过类型和导出批次信息获取自定义材料列表
        /// </summary>
        /// <param name="materialDetailModels"></param>
        /// <param name="stores"></param>
        public List<MaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores)
        {
            List<CusMaterialTemplate> lstCustomMaterial = CustomMaterialDal.GetInstance().GeMaterialTemplatesByTypeAndExportIds(materialDetailModels, stores);
            return CustomTurnMaterial(lstCustomMaterial);
        }

        /// <summary>
        /// 获取所有的市主键
        /// </summary>
        public List<string> GetCityIds(string version = null)
        {
            // Returns the Key of each row from the data layer, in the order the rows come back; an
            // empty result gives an empty list.
            List<TempModel> tempModels = CustomMaterialDal.GetInstance().GetCityIds();
            List<string> cityIds = new List<string>();
            foreach (TempModel item in tempModels)
            {
                cityIds.Add(item.Key);
            }
            return cityIds;
        }
        #endregion
    }
}
