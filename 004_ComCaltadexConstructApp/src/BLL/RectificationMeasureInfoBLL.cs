/*
 * Forwards reads, inserts, updates and deletes of RectificationMeasuredInfo records to the AppDB
 * data-access object, adding no logic of its own.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 工序实测实量记录Bll
    /// </summary>
    public class RectificationMeasureInfoBLL : IRectificationMeasureInfoBLL
    {
        /// <summary>
        /// Returns the shared instance in _instance.
        /// </summary>
        public static RectificationMeasureInfoBLL GetInstance()
        {
            return _instance ?? new RectificationMeasureInfoBLL();
        }

        /// <summary>
        /// Fetches the records whose main id is in the list with one data-access call.
        /// </summary>
        public List<RectificationMeasuredInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return RectificationMeasureInfoDao.Instance(DbEnum.AppDB).GetInfosByMainIds(mainIds);
        }

        /// <summary>
        /// 按照id和type获取工序实测实量记录List
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<RectificationMeasuredInfo> GetRectificationMeasureInfosById(string id, string type)
        {

            // Both the id and the type go to the data-access lookup, so the type narrows which
            // records for that id are returned.
            return RectificationMeasureInfoDao.Instance(DbEnum.AppDB).GetRectificationMeasureInfoById(id, type);
        }

        /// <summary>
        /// 保存工序实测实量记录List
        /// </summary>
        /// <param name="datas"></param>
        public void SaveRectificationMeasureInfos(List<RectificationMeasuredInfo> datas)
        {
            // Rows are inserted as given, and this method removes nothing first.
            RectificationMeasureInfoDao.Instance(DbEnum.AppDB).InsertAllDatas(datas);
        }

        /// <summary>
        /// 更新工序实测实量记录List
        /// </summary>
        /// <param name="datas"></param>
        public void UpdateRectificationMeasuredInfos(List<RectificationMeasuredInfo> datas)
        {
            RectificationMeasureInfoDao.Instance(DbEnum.AppDB).UpdateRectificationMeasuredInfos(datas);
        }

        public void DelectDatasByIds(List<string> ids)
        {
            // The ids are matched against the WzysId column, so every measured record under those
            // ids is removed, not records by their own id.
            RectificationMeasureInfoDao.Instance(DbEnum.AppDB).DeleteByColumnValues("WzysId", ids, false);
        }

        private static readonly RectificationMeasureInfoBLL _instance = new RectificationMeasureInfoBLL();
    }
}
