using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改记录Bll
    /// </summary>
    public class RectificationRecordInfoBLL : IRectificationRecordInfoBLL
    {
        private static readonly RectificationRecordInfoBLL _instance = new RectificationRecordInfoBLL();

        public static RectificationRecordInfoBLL GetInstance()
        {
            return _instance;
        }

        public void SaveRectificationRecordInfos(List<RectificationRecordInfo> datas)
        {
            RectificationRecordInfoDao.Instance(DbEnum.AppDB).InsertAll(datas);
        }

        public void SaveRectificationRecordInfo(RectificationRecordInfo rectification)
        {
            RectificationRecordInfoDao.Instance(DbEnum.AppDB).InsertOrReplace(rectification);
        }

        /// <summary>
        /// The record of that id, or null.
        /// </summary>
        public RectificationRecordInfo GetRectificationRecordInfos(string id)
        {
            return RectificationRecordInfoDao.Instance(DbEnum.AppDB).Get(id);
        }

        public List<RectificationRecordInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return RectificationRecordInfoDao.Instance(DbEnum.AppDB).GetByColumnValue("MainId", mainIds);
        }

        public void DelectDatasByIds(List<string> ids)
        {
            RectificationRecordInfoDao.Instance(DbEnum.AppDB).DeleteByIds(ids);
        }
    }
}
