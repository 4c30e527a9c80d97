using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials of the cable-channel designs.
    /// </summary>
    public class DLMaterialDetailDal : ConfigDao<DLMaterialDetailDal, DLMaterialDetail>
    {
        public void BatchInsertInfo(List<DLMaterialDetail> list)
        {
            InsertAll(list);
        }
    }
}
