/*
 * Gives callers one shared instance that passes lookups of inspection standards by main id and
 * label straight to the DAO, adding no logic of its own.
 */
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class InspectionStandardInfoBLL : IInspectionStandardInfoBLL
    {
        /// <summary>
        /// 单例实例
        /// </summary>
        private static readonly InspectionStandardInfoBLL _instance = new InspectionStandardInfoBLL();
        /// <summary>
        /// 继续为空就新建
        /// </summary>
        /// <returns></returns>
        public static InspectionStandardInfoBLL GetInstance()
        {
            // _instance is readonly and set during type initialization, so each call returns that
            // same object.
            return _instance ?? (new InspectionStandardInfoBLL());
        }

        public List<InspectionStandardInfo> GetInspectionStandardInfo(string mainId, string label)
        {
            return InspectionStandardInfoDao.Instance().GetInspectionStandardInfo(mainId, label);
        }
    }
}
