/*
 * Declares storage of MaterialDetailModel rows tied to points. It covers reads by point or survey,
 * inserts from detail models or RecordModel lists, deletes by point, entity or list, and add or
 * update calls driven by view models.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMaterialDetailBll
    {
        IList<MaterialDetailModel> GetAll();
        IList<MaterialDetailModel> GetListByPoint(string pointId);

        void Insert(List<MaterialDetailModel> entityList);

        void DeleteAllByPoints(List<string> lstPoints);

        void Insert(MaterialDetailModel entity);

        /// <summary>
        /// Takes RecordModel rows plus the pointId they belong to, unlike the other Insert
        /// overloads, which take MaterialDetailModel.
        /// </summary>
        void Insert(List<RecordModel> modelList, string pointId);

        /// <summary>
        /// saveList is optional and null by default, and is passed alongside the point id.
        /// </summary>
        void Delete(string pointId, List<string> saveList = null);

        void Delete(MaterialDetailModel entity);

        void Delete(List<MaterialDetailModel> entityList);

        void Delete(List<RecordModel> entityList);

        void AddMaterial(IEnumerable<MaterialModel> materialList, AddMaterialModel viewModel);

        /// <summary>
        /// Unlike AddMaterial, it also takes a RecordModel and returns a bool result.
        /// </summary>
        bool UpdateMaterial(IEnumerable<MaterialModel> materialList, AddMaterialModel viewModel, RecordModel recordModel);

        /// <summary>
        /// parentId defaults to an empty string rather than null.
        /// </summary>
        void AddModule(IEnumerable<ModuleModel> list, AddModuleModel viewModel, string parentId = "");
        List<MaterialDetailModel> GetMaterialDetailModels(string surveyId);

        /// <summary>
        /// Returns an int, unlike the void Delete overloads.
        /// </summary>
        int DeleteDetailModelByPointId(string pointId);

        /// <summary>
        /// Filters by point, MaterialType, Part and parentId together.
        /// </summary>
        List<MaterialDetailModel> GetMaterialDetailByPointId(string pointId, MaterialType materialType, Part part, string parentId);
        List<MaterialDetailModel> GetMaterialDetailModelsByPointId(string pointId);
    }
}
