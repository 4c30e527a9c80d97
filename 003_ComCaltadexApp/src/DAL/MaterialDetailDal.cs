using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials of the construction points (RodId: the point).
    /// </summary>
    public class MaterialDetailDal : BaseDao<MaterialDetailDal, MaterialDetailModel>, IMaterialDetailDal
    {
        public List<MaterialDetailModel> GetMaterialDetailModelsByMaterialId(List<string> materialIds)
        {
            return GetByColumnValue("MaterialId", materialIds);
        }

        public int Delete(MaterialDetailModel entity)
        {
            return DeleteByIds(new[] { entity.Id });
        }

        public int Insert(List<MaterialDetailModel> entityList)
        {
            return InsertAll(entityList);
        }

        /// <summary>
        /// Deletes the materials of the points in a quoted id list ('a','b', quotes inside doubled).
        /// </summary>
        public int DeleteDetailModelByPointIdArray(string idArray)
        {
            var ids = Regex.Matches(idArray ?? string.Empty, "'((?:[^']|'')*)'").Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToList();
            return DeleteByColumnValues("RodId", ids);
        }

        public int DeleteDetailModelByPointId(string pointId)
        {
            return DeleteByColumn("RodId", pointId);
        }

        /// <summary>
        /// The materials of the survey's construction points.
        /// </summary>
        public List<MaterialDetailModel> GetMaterialDetailModels(string surveyId)
        {
            var pointIds = PointInfoForConstructDao.Instance().GetEntityBySurveyId(surveyId).Select(p => p.Id).ToList();
            return GetByColumnValue("RodId", pointIds);
        }

        public List<MaterialDetailModel> GetMaterialDetailModelsByPointId(string pointId)
        {
            return GetByColumnValue("RodId", pointId);
        }

        public List<MaterialDetailModel> GetMaterialDetailByPointId(string pointId, MaterialType materialType, Part part, string parentId)
        {
            return GetMaterialDetailModelsByPointId(pointId).Where(m => m.MaterialType == materialType && m.Part == part && m.ParentId == parentId).ToList();
        }
    }
}
