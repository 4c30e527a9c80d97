/*
 * Gives callers one shared instance that forwards two calls straight to the DAO: reads of measured
 * values by main id and form label, and updates of a single measured value by id.
 */
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class MeasuredInfoBLL : IMeasuredInfoBLL
    {
        /// <summary>
        /// 单例实例
        /// </summary>
        private static readonly MeasuredInfoBLL _instance = new MeasuredInfoBLL();
        /// <summary>
        /// 继续为空就新建
        /// </summary>
        /// <returns></returns>
        public static MeasuredInfoBLL GetInstance()
        {
            return _instance ?? (new MeasuredInfoBLL());
        }

        public List<MeasuredInfo> GetMeasuredInfo(string mainId, string formLabel)
        {
            return MeasuredInfoDao.Instance().GetMeasuredInfo(mainId, formLabel);
        }

        /// <summary>
        /// Passes id and value through unchanged; neither is checked here.
        /// </summary>
        public void UpdateMeasuredInfoById(string id, string value)
        {
            MeasuredInfoDao.Instance().UpdateMeasuredInfoById(id, value);
        }
    }
}
