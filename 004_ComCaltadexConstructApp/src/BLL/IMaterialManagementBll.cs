/*
 * Declares persistence for material projects and their description and edit details. Two calls
 * take raw Newtonsoft JToken input, and the rest pass typed detail models or ids.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMaterialManagementBll
    {
        /// <summary>
        /// Takes a JToken, the project details, a delAttachIds list and a MaterialSecurityTypeEnum,
        /// and returns a string list.
        /// </summary>
        List<string> SaveMaterialProjectList(Newtonsoft.Json.Linq.JToken jToken, List<MaterialProjectDetail>materialProjectDetails,
             List<string> delAttachIds, MaterialSecurityTypeEnum type);

        void SaveMaterialProject(MaterialProjectDetail detail);

        void SaveMaterialDetailDatas(Newtonsoft.Json.Linq.JToken jToken);

        MaterialProjectDetail GetMaterialProject(string id);

        List<MaterialProjectDetail> GetMaterialProjectList();

        MaterialDetail GetMaterialDetails(string id);

        /// <summary>
        /// Filters the description entries for an id by a GetCheckEnum value.
        /// </summary>
        List<MaterialDescDetail> GetMaterialDescProjectListByIdAndType(string id, GetCheckEnum state);

        void SaveMaterialDescProject(MaterialDescDetail detail);

        MaterialDescDetail GetMaterialDescProjectById(string id);

        MaterialEditDetail GetMaterialEditDetailById(string id);

        void SaveMaterialEditDetail(MaterialEditDetail detail);

        void DelectDatasByIds(List<string> ids);
    }
}
