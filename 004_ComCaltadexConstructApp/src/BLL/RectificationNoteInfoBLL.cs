/*
 * Forwards reads, inserts, updates and deletes of RectificationNoteInfo records to the AppDB
 * data-access object. Records can be read by a list of main ids, by their own ids, by a single id
 * or by WzysId, with no extra logic.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改通知提示书Bll
    /// </summary>
    public class RectificationNoteInfoBLL : IRectificationNoteInfoBLL
    {
        /// <summary>
        /// Returns the shared instance in _instance.
        /// </summary>
        public static RectificationNoteInfoBLL GetInstance()
        {
            return _instance ?? new RectificationNoteInfoBLL();
        }

      
        /// <summary>
        /// Batch lookup of the notes whose main id is in the list, done in one data-access call.
        /// </summary>
        public List<RectificationNoteInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return RectificationNoteInfoDao.Instance(DbEnum.AppDB).GetInfosByMainIds(mainIds);
        }

        /// <summary>
        /// 通过Ids，获取整改通知提示书List
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<RectificationNoteInfo> GetInfosByIds(List<string> ids)
        {
            // Matches the notes' own ids, unlike GetInfosByMainIds, which matches their main ids.
            return RectificationNoteInfoDao.Instance(DbEnum.AppDB).GetInfosByIds(ids);
        }


        /// <summary>
        /// 根据MainId获取整改通知提示书List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<RectificationNoteInfo> GetRectificationNoteInfos(string id)
        {
            
           return RectificationNoteInfoDao.Instance(DbEnum.AppDB).GetRectificationNoteInfoById(id);
        }

        /// <summary>
        /// 保存整改通知提示书信息
        /// </summary>
        /// <param name="datas"></param>
        public void SaveRectificationNoteInfos(List<RectificationNoteInfo> datas)
        {
            // Rows are inserted as given, and this method removes nothing first.
            RectificationNoteInfoDao.Instance(DbEnum.AppDB).InsertAllDatas(datas);
        }

        /// <summary>
        /// 更新整改通知提示书信息
        /// </summary>
        /// <param name="datas"></param>
        public void UpdateRectificationNoteInfos(List<RectificationNoteInfo> datas)
        {
            RectificationNoteInfoDao.Instance(DbEnum.AppDB).UpdateRectificationNoteInfos(datas);
           
        }

        /// <summary>
        /// 按照WzysId删除对应行数据
        /// </summary>
        /// <param name="ids"></param>
        public void DelectDatasByIds(List<string> ids)
        {
            // Every note under each given WzysId is removed, not notes matched by their own id.
            RectificationNoteInfoDao.Instance(DbEnum.AppDB).DeleteByColumnValues("WzysId",ids,false);
        }


        /// <summary>
        /// 根据WzysId获取整改通知提示书List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<RectificationNoteInfo> GetInfosByWzysId(string id)
        {

            // Single-id lookup on the same WzysId column that DelectDatasByIds deletes by.
            return RectificationNoteInfoDao.Instance(DbEnum.AppDB).GetRectificationNoteInfoByWzysId(id);
        }

        private static readonly RectificationNoteInfoBLL _instance = new RectificationNoteInfoBLL();
    }
}
