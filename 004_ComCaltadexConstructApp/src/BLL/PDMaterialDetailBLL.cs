/*
 * Singleton that forwards batch inserts and full reads of PDMaterialDetail rows to
 * PDMaterialDetailDal, adding no logic of its own.
 */
using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class PDMaterialDetailBll : IPDMaterialDetailBll
    {
        private static readonly PDMaterialDetailBll _instance = new PDMaterialDetailBll();
        private PDMaterialDetailBll()
        {
            
        }
        public static PDMaterialDetailBll GetInstance()
        {
            return _instance ?? (new PDMaterialDetailBll());
        }

        /// <summary>
        /// The list is handed to the DAL unchanged in one call, with no version argument.
        /// </summary>
        public void BatchInsertInfo(List<PDMaterialDetail> list)
        {
            PDMaterialDetailDal.GetInstance().BatchInsertInfo(list);
        }

        public IList<PDMaterialDetail> GetAll()
        {
            return PDMaterialDetailDal.GetInstance().GetAll();
        }
    }
}
