using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials of the distribution-room designs.
    /// </summary>
    public class PDMaterialDetailDal : ConfigDao<PDMaterialDetailDal, PDMaterialDetail>
    {
        public void BatchInsertInfo(List<PDMaterialDetail> list)
        {
            InsertAll(list);
        }
    }
}
