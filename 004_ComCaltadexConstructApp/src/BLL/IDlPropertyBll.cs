/*
 * Declares a full read of DlProperty rows and a read filtered by dlId.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IDlPropertyBll
    {
        List<DlProperty> GetAll();
   
        List<DlProperty> GetGroupEntityByDlId(string dlId);
    }
}
