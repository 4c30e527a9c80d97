using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The distribution-room designs; BatchInsertInfo stores a design set with its materials and
    /// properties.
    /// </summary>
    public class PDlibDal : ConfigDao<PDlibDal, PDlib>
    {
        public void BatchInsertInfo(List<PDlib> pDlibList, List<PDMaterialDetail> pdMaterialDetails, List<pdProperty> pdProperties, string version = null)
        {
            Stamp(pDlibList, version, (r, v) => r.Version = v);
            Stamp(pdMaterialDetails, version, (r, v) => r.Version = v);
            Stamp(pdProperties, version, (r, v) => r.Version = v);
            Connection.RunInTransaction(() =>
            {
                InsertAll(pDlibList, false);
                PDMaterialDetailDal.GetInstance(DbEnum).InsertAll(pdMaterialDetails, false);
                PDPropertyDal.GetInstance(DbEnum).InsertAll(pdProperties, false);
            });
        }
    }
}
