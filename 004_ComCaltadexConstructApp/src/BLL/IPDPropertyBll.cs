/*
 * Declares a batch insert and a full read of pdProperty rows.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IPDPropertyBll
    {
        void BatchInsertInfo(List<pdProperty> pDlibList);
        IList<pdProperty> GetAll();
    }
}
