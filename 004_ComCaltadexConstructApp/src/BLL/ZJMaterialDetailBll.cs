/*
 * Gives read access to component material-detail rows through one shared instance; GetAll returns
 * the DAL's list with no version filter.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ZJMaterialDetailBll : IZJMaterialDetailBll
    {
        #region 单例模式
        private static readonly ZJMaterialDetailBll _instance = new ZJMaterialDetailBll();
        public static ZJMaterialDetailBll GetInstance()
        {
            if (_instance == null)
            {
                return new ZJMaterialDetailBll();
            }
            return _instance;
        }
        #endregion

        public IList<ZJMaterialDetail> GetAll()
        {
            return ZJMaterialDetailDal.GetInstance().GetAll();
        }
    }
}
