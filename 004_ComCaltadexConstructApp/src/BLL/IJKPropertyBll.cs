/*
 * Declares reads of JkProperty rows: all of them, those for one jkId, or those for one version
 * string.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IJKPropertyBll
    {
        List<JkProperty> GetAll();
        List<JkProperty> GetGroupEntityByJkId(string jkId);
        List<JkProperty> GetPropertyByVersion(string version);
    }
}
