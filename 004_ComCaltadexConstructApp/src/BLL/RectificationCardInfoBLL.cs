/*
 * Forwards reads, inserts and deletes of RectificationCardInfo records to the data-access object
 * for the AppDB database. Each method makes one call and adds no logic of its own.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 三方联勘记录Bll
    /// </summary>
    public class RectificationCardInfoBLL : IRectificationCardInfoBLL
    {
        /// <summary>
        /// Returns the shared instance in _instance. The class declares no constructor, so the
        /// public default one can still create other instances.
        /// </summary>
        public static RectificationCardInfoBLL GetInstance()
        {
            return _instance ?? new RectificationCardInfoBLL();
        }

        /// <summary>
        /// 根据MaterialId获取三方联勘记录List
        /// </summary>
        /// <param name="materialId"></param>
        /// <returns></returns>
        public List<RectificationCardInfo> GetRectificationCardInfoListByMaterialId(string materialId)
        {

            // Every method here targets DbEnum.AppDB, so moving to another database means changing
            // each call.
            return RectificationCardInfoDao.Instance(DbEnum.AppDB).GetRectificationCardInfoListByMaterialId(materialId);
        }

        /// <summary>
        /// 根据MaterialId获取三方联勘记录List
        /// </summary>
        /// <param name="materialIds"></param>
        /// <returns></returns>
        public List<RectificationCardInfo> GetRectificationCardInfoListByMaterialIds(List<string> materialIds)
        {

            return RectificationCardInfoDao.Instance(DbEnum.AppDB).GetRectificationCardInfoListByMaterialIds(materialIds);
        }

        /// <summary>
        /// 根据mainid获取三方联勘记录List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<RectificationCardInfo> GetRectificationCardInfoById(string id)
        {

            return RectificationCardInfoDao.Instance(DbEnum.AppDB).GetRectificationCardInfoById(id);
        }
        
        /// <summary>
        /// 保存三方联勘记录List
        /// </summary>
        /// <param name="datas"></param>
        public void SaveRectificationCardInfos(List<RectificationCardInfo> datas)
        {
            // Rows are inserted as given, and this method removes nothing first.
            RectificationCardInfoDao.Instance(DbEnum.AppDB).InsertAllDatas(datas);
        }

        public void DelectDatasByIds(List<string> ids)
        {
            // The ids are matched against the MaterialId column, not the record id, so every card
            // for the given materials is removed.
            RectificationCardInfoDao.Instance(DbEnum.AppDB).DeleteByColumnValues("MaterialId", ids, false);
        }

        private static readonly RectificationCardInfoBLL _instance = new RectificationCardInfoBLL();
    }
}
