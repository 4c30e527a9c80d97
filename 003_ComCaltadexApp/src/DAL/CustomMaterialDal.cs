using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The custom materials of the user's city groups.
    /// </summary>
    public class CustomMaterialDal : BaseDao<CustomMaterialDal, CusMaterialTemplate>
    {
        public CusMaterialTemplate GetDataBy_Id(string id)
        {
            return Get(id);
        }

        public List<CusMaterialTemplate> GetMateriallistBy_Ids(List<string> ids)
        {
            return GetByColumnValue("Id", ids);
        }

        /// <summary>
        /// The custom materials whose name or specification holds either name.
        /// </summary>
        public List<CusMaterialTemplate> GetDataListBy_NameOrCode(List<MaterialDetailModel> materialDetailModels, string sourcename, string dealname)
        {
            return GetAll().Where(m => Holds(m, sourcename) || Holds(m, dealname)).ToList();
        }

        public int BatchDeleteByIds(List<string> ids)
        {
            return DeleteByIds(ids);
        }

        /// <summary>
        /// The custom materials that these details name.
        /// </summary>
        public List<CusMaterialTemplate> GeMaterialTemplatesByTypeAndExportIds(List<MaterialDetailModel> materialDetailModels, Stores stores)
        {
            return GetMateriallistBy_Ids(materialDetailModels.Select(d => d.MaterialId).ToList());
        }

        /// <summary>
        /// The city groups the custom materials belong to (Key).
        /// </summary>
        public List<TempModel> GetCityIds()
        {
            return GetSchemeCityIds();
        }

        /// <summary>
        /// The city groups the custom materials belong to: Key the group, FormValue its name.
        /// </summary>
        public List<TempModel> GetSchemeCityIds()
        {
            return GetAll().Where(m => !string.IsNullOrEmpty(m.CityId)).GroupBy(m => m.CityId).Select(g => new TempModel { Key = g.Key, FormValue = g.First().CityName }).ToList();
        }

        private static bool Holds(CusMaterialTemplate m, string text)
        {
            return !string.IsNullOrEmpty(text) && ((m.Name ?? string.Empty).Contains(text) || (m.Specs ?? string.Empty).Contains(text));
        }
    }
}
