/*
 * Reads component property rows from the DAL and filters them in memory by component id and
 * property name, through one shared instance.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ZjPropertyBll : IZjPropertyBll
    {
        #region 单例模式
        private static readonly ZjPropertyBll _instance = new ZjPropertyBll();
        public static ZjPropertyBll GetInstance()
        {
            if (_instance == null)
            {
                return new ZjPropertyBll();
            }
            return _instance;
        }
        #endregion

        public IList<ZjProperty> GetAll()
        {
            return ZjPropertyDal.GetInstance().GetAll();
        }

        public ZjProperty Get(string zjId, string propertyName)
        {
            // Returns null when no row has that component id and property name. When there are
            // duplicates, the first row in DAL order wins.
            return GetAll().Where(z => z.ZjId == zjId && z.propertyName == propertyName).FirstOrDefault();
        }

        public IList<ZjProperty> Get(List<string> idList, string propertyName)
        {
            // idList.Contains is a linear list scan for each row.
            return GetAll().Where(z => idList.Contains(z.ZjId) && z.propertyName == propertyName).ToList();
        }
    }
}
