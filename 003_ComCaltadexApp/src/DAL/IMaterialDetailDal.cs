using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials of the construction points, as the custom materials' replacement reads and
    /// writes them.
    /// </summary>
    public interface IMaterialDetailDal
    {
        List<MaterialDetailModel> GetMaterialDetailModelsByMaterialId(List<string> materialIds);

        int UpdateAll(IEnumerable<MaterialDetailModel> list, bool runInTransaction = true);
    }
}
