/*
 * Stores and reads JK material data through the DAL singletons. A bulk insert goes to JKlibDal
 * with the library rows, use conditions, material details and properties together. Reads go to
 * JKMaterialDal for all details, their extended form, or the details for one JkId.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.DAL.Material;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class JKMaterialBll : IJKMaterialBll
    {

        public static JKMaterialBll GetInstance()
        {
            return _instance ?? new JKMaterialBll();
        }

        public void BatchInsertInfo(List<JKlib> jKlibs, List<JKlibUseCondition> jKlibUseConditions, List<JKMaterialDetail> jkMaterialDetails, List<JkProperty> jkProperties, string version = null)
        {
            JKlibDal.GetInstance().BatchInsertInfo(jKlibs, jKlibUseConditions, jkMaterialDetails, jkProperties, version);
        }

        public IList<JKMaterialDetail> GetAll()
        {
            return JKMaterialDal.GetInstance().GetAll();
        }

        public IList<JkMaterialDetailExtend> GetAllExtend()
        {
            return JKMaterialDal.GetInstance().GetAllExtend();
        }

        public List<JKMaterialDetail> GetListByJkId(string jkId)
        {

            return JKMaterialDal.GetInstance().GetByColumnValue("JkId", jkId);
        }

        /// <summary>
        /// Declared after GetInstance but set during type initialization, before any static method
        /// runs.
        /// </summary>
        private static readonly JKMaterialBll _instance = new JKMaterialBll();
    }
}
