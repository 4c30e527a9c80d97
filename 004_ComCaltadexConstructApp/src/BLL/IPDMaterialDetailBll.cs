/*
 * Declares a batch insert and a full read of PDMaterialDetail rows.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IPDMaterialDetailBll
    {
        void BatchInsertInfo(List<PDMaterialDetail> pDlibList);
        IList<PDMaterialDetail> GetAll();

    }
}
