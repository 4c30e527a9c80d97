/*
 * Declares storage for rectification records: saving a batch or a single record, reading by id or
 * by main ids, and deleting by ids.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改记录
    /// </summary>
    public interface IRectificationRecordInfoBLL
    {
        /// <summary>
        /// 增加／更新整改记录数据
        /// </summary>
        /// <param name="datas"></param>
        void SaveRectificationRecordInfos(List<RectificationRecordInfo> datas);


        /// <summary>
        /// 增加／更新整改记录数据，ID规则：资料整改单的ID
        /// </summary>
        /// <param name="rectification"></param>
        void SaveRectificationRecordInfo(RectificationRecordInfo rectification);

        /// <summary>
        /// Returns a single record for the id, whereas the other reader returns a list.
        /// </summary>
        RectificationRecordInfo GetRectificationRecordInfos(string id);

        List<RectificationRecordInfo> GetInfosByMainIds(List<string> mainIds);

        void DelectDatasByIds(List<string> ids);
    }
}
