/*
 * Declares reads of JK material details: all rows, all rows in the extended shape, or rows for one
 * jkId.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IJKMaterialBll
    {
        IList<JKMaterialDetail> GetAll();
        IList<JkMaterialDetailExtend> GetAllExtend();

        List<JKMaterialDetail> GetListByJkId(string jkId);
    }
}
