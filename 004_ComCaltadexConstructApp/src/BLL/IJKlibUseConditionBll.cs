/*
 * Declares reads of JKlibUseCondition rows, either all of them or those matching one jkId.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IJKlibUseConditionBll
    {
        List<JKlibUseCondition> GetAll();

        List<JKlibUseCondition> GetGroupEntityByJkId(string jkId);
    }
}
