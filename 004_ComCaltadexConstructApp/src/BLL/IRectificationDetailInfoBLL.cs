using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改单明细
    /// </summary>
    public interface IRectificationDetailInfoBLL
    {
        /// <summary>
        /// 增加／更新整改单明细数据
        /// </summary>
        /// <param name="datas"></param>
        void SaveRectificationDetailInfos(List<RectificationDetailInfo> datas);

        /// <summary>
        /// 通过整改单主键查询明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationDetailInfo> GetRectificationDetailInfosBybzkId(string id);

        /// <summary>
        /// 通过整改单列表查询明细
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<RectificationDetailInfo> GetRectificationDetailInfosBybzkIds(List<string> ids);


        /// <summary>
        /// 通过明细主键查询明细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationDetailInfo> GetRectificationDetailInfosById(string id);

        /// <summary>
        /// 整改单主键删除
        /// </summary>
        void DelectDatasByWzYskIds(List<string> ids);
    }
}
