/*
 * Forwards material template reads, writes and deletes to MaterialDal, holding no state of its own
 * apart from the singleton instance. Each method fetches the DAL per call with a database
 * selector. All methods use the design database (DbEnum.设计), except one store case in
 * GetMaterialTemplatesByNameAndSpecsTurnWord, which reads the 概算 database instead.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class MaterialBll : IMaterialBll
    {
        /// <summary>
        /// Built by the static initializer; the private constructor means GetInstance is the only
        /// way to get this object.
        /// </summary>
        private static readonly MaterialBll _instance = new MaterialBll();
        private MaterialBll()
        {
           
        }
        public static MaterialBll GetInstance()
        {
            return _instance ?? (new MaterialBll());
        }
        /// <summary>
        /// Sends the whole list plus the optional version to the design database in one DAL call.
        /// </summary>
        public void BatchInsertInfo(List<MaterialTemplate> materialTemplateList, string version = null)
        {
            MaterialDal.GetInstance(DbEnum.设计).BatchInsertInfo(materialTemplateList, version);
        }

        /// <summary>
        /// Uses InsertBySaveList with its flag set to true, a different DAL path from
        /// BatchInsertInfo above and one that takes no version.
        /// </summary>
        public void BatchInsertMaterial(List<MaterialTemplate> materialTemplateList)
        {
            MaterialDal.GetInstance(DbEnum.设计).InsertBySaveList(materialTemplateList, true);
        }

        public IList<MaterialTemplate> GetAll()
        {

            return MaterialDal.GetInstance(DbEnum.设计).GetAll();
        }

        public MaterialTemplate GetEntityById(string id)
        {
            return MaterialDal.GetInstance(DbEnum.设计).Get(id);
        }

        public List<MaterialTemplate> GetDLMaterialsByTemplateId(string templateId)
        {
            return MaterialDal.GetInstance(DbEnum.设计).GetDLMaterialsByTemplateId(templateId);
        }

        public List<MaterialTemplate> GetPDMaterialsByTemplateId(string templateId)
        {
            return MaterialDal.GetInstance(DbEnum.设计).GetPDMaterialsByTemplateId(templateId);
        }

        public List<MaterialTemplate> GetMaterialTemplateByIdList(List<string> idList)
        {
            return MaterialDal.GetInstance(DbEnum.设计).GetMaterialTemplateByIdList(idList);
        }

        /// <summary>
        /// Passes the detail models, name, store and version unchanged to the DAL method, whose
        /// name is spelled Ge… as it stands.
        /// </summary>
        public List<MaterialTemplate> GetMaterialTemplatesByNameAndSpecs(List<MaterialDetailModel> materialDetailModels, string name, Stores stores, string version = null)
        {
            return MaterialDal.GetInstance(DbEnum.设计)
                    .GeMaterialTemplatesByNameAndSpecs(materialDetailModels, name, stores, version);     
        }

        public List<MaterialTemplate> GetMaterialTemplatesByNameAndSpecsTurnWord(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname, Stores stores, string version = null)
        {
            // Only the 编辑临时材料存放点 store switches databases. Every other Stores value, including any
            // added later, falls to the design database branch.
            if (stores == Stores.编辑临时材料存放点)
            {
                //查询概算数据库
                return MaterialDal.GetInstance(DbEnum.概算)
                    .GeMaterialTemplatesByNameAndSpecsTurnWord(materialDetailModels, sourcename, dealname, stores, version);
            }
            else
            {
                //在设计数据查询
                return MaterialDal.GetInstance(DbEnum.设计)
                    .GeMaterialTemplatesByNameAndSpecsTurnWord(materialDetailModels, sourcename, dealname, stores, version);
            }
        }

        public List<MaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores, string version = null)
        {
            return MaterialDal.GetInstance(DbEnum.设计).GeMaterialTemplatesByTypeAndExportIds(materialDetailModels, stores, version);
        }

        /// <summary>
        /// The store value is the only selection criterion here; the optional version is passed on
        /// as is.
        /// </summary>
        public List<MaterialTemplate> GetMaterialTemplatesByBelongType(Stores stores, string version = null)
        {
            return MaterialDal.GetInstance(DbEnum.设计)
                 .GetMaterialByBelongType(stores, version);
        }
        /// <summary>
        /// The whole id list goes to the DAL in one batch call rather than one delete per id.
        /// </summary>
        public void BatchDeleteBy_Ids(List<string> lstId)
        {
            MaterialDal.GetInstance(DbEnum.设计).BatchDeleteByIds(lstId);
        }

        /// <summary>
        /// Returns the ZJ extension type rather than MaterialTemplate, looked up by the given id
        /// list in the design database.
        /// </summary>
        public List<MaterialTemplateZjExtend> GetMaterialTemplateZjExsByIdList(List<string> lstIds)
        {
            return MaterialDal.GetInstance(DbEnum.设计).GetMaterialTemplateZjExsByIdList(lstIds);
        }
    }
}
