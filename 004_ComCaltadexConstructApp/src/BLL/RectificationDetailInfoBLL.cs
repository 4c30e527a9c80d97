/*
 * Forwards reads, inserts and deletes of RectificationDetailInfo records to the AppDB data-access
 * object. Records are looked up either by bzk id or by their own id, and no logic is added.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改通知提示书详细Bll
    /// </summary>
    public class RectificationDetailInfoBLL : IRectificationDetailInfoBLL
    {
        /// <summary>
        /// Returns the shared instance in _instance.
        /// </summary>
        public static RectificationDetailInfoBLL GetInstance()
        {
            return _instance ?? new RectificationDetailInfoBLL();
        }


        /// <summary>
        /// 根据bzkid获取整改通知提示书详细List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<RectificationDetailInfo> GetRectificationDetailInfosBybzkId(string id)
        {

            // This is the single-id form of the bzk id lookup, and it uses a separate data-access
            // method from the list version below.
            return RectificationDetailInfoDao.Instance(DbEnum.AppDB).GetRectificationDetailInfoListBybzkId(id);
        }

        /// <summary>
        /// 根据bzkids获取整改通知提示书详细List
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<RectificationDetailInfo> GetRectificationDetailInfosBybzkIds(List<string> ids)
        {

            return RectificationDetailInfoDao.Instance(DbEnum.AppDB).GetRectificationDetailInfoListBybzkIds(ids);
        }

        /// <summary>
        /// 保存整改通知提示书详细List
        /// </summary>
        /// <param name="datas"></param>
        public void SaveRectificationDetailInfos(List<RectificationDetailInfo> datas)
        {
            // Rows are inserted as given, and this method removes nothing first.
            RectificationDetailInfoDao.Instance(DbEnum.AppDB).InsertAllDatas(datas);
        }

        /// <summary>
        /// 根据id获取整改通知提示书List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<RectificationDetailInfo> GetRectificationDetailInfosById(string id)
        {

            // Looks up by id rather than by bzk id, through its own data-access method.
            return RectificationDetailInfoDao.Instance(DbEnum.AppDB).GetRectificationDetailInfoListById(id);
        }

        /// <summary>
        /// 根据ids删除整改通知提示书详细数据
        /// </summary>
        /// <param name="ids"></param>
        public void DelectDatasByWzYskIds(List<string> ids)
        {

            // Although the method is named for WzYsk ids, it calls the data-access delete by bzk
            // ids, so the list is treated as bzk ids.
            RectificationDetailInfoDao.Instance(DbEnum.AppDB).DeleteRectificationDetailInfoListBybzkIds(ids);
        }

        private static readonly RectificationDetailInfoBLL _instance = new RectificationDetailInfoBLL();
    }
}
