using System.Collections.Generic;
using Com.Caltadex.App.DAL.Material;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The overhead-line designs; BatchInsertInfo stores a design set with its use conditions,
    /// materials and properties.
    /// </summary>
    public class JKlibDal : ConfigDao<JKlibDal, JKlib>
    {
        public void BatchInsertInfo(List<JKlib> jKlibs, List<JKlibUseCondition> jKlibUseConditions, List<JKMaterialDetail> jkMaterialDetails, List<JkProperty> jkProperties, string version = null)
        {
            Stamp(jKlibs, version, (r, v) => r.Version = v);
            Stamp(jKlibUseConditions, version, (r, v) => r.Version = v);
            Stamp(jkMaterialDetails, version, (r, v) => r.Version = v);
            Stamp(jkProperties, version, (r, v) => r.Version = v);
            Connection.RunInTransaction(() =>
            {
                InsertAll(jKlibs, false);
                JKlibUseConditionDal.GetInstance(DbEnum).InsertAll(jKlibUseConditions, false);
                JKMaterialDal.GetInstance(DbEnum).InsertAll(jkMaterialDetails, false);
                JKPropertyDal.GetInstance(DbEnum).InsertAll(jkProperties, false);
            });
        }
    }
}
