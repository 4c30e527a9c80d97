/*
 * Declares a batch insert, a full read and a per-dlId read of DLMaterialDetail rows; the per-id
 * read returns a List rather than an IList.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IDLMaterialDetailBll
    {
        void BatchInsertInfo(List<DLMaterialDetail> pDlibList);
        IList<DLMaterialDetail> GetAll();
        List<DLMaterialDetail> GetGroupEntityByDlId(string dlId);
    }
}
