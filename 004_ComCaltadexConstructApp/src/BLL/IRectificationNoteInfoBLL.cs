using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改通知单相关数据
    /// </summary>
    public interface IRectificationNoteInfoBLL
    {
        /// <summary>
        /// 增加／更新整改通知单数据
        /// </summary>
        /// <param name="datas"></param>
        void SaveRectificationNoteInfos(List<RectificationNoteInfo> datas);

        /// <summary>
        /// 通过主键获取对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationNoteInfo> GetRectificationNoteInfos(string id);

        /// <summary>
        /// 更新业主代表通知单数据
        /// </summary>
        /// <param name="datas"></param>
        void UpdateRectificationNoteInfos(List<RectificationNoteInfo> datas);

        /// <summary>
        /// 删除业主代表通知单
        /// </summary>
        /// <param name="ids"></param>
        void DelectDatasByIds(List<string> ids);

        /// <summary>
        /// 通过主键集合查询数据
        /// </summary>
        /// <param name="mainIds"></param>
        /// <returns></returns>
        List<RectificationNoteInfo> GetInfosByMainIds(List<string> mainIds);

        
        /// <summary>
        /// 通过资料ID获取通知单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationNoteInfo> GetInfosByWzysId(string id);

        /// <summary>
        /// Looks up notices by a list of their own ids, unlike GetInfosByMainIds.
        /// </summary>
        List<RectificationNoteInfo> GetInfosByIds(List<string> ids);
    }
}
