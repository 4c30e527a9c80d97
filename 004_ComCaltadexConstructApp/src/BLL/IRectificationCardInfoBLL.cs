using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 资料整改单相关数据处理接口
    /// </summary>
    public interface IRectificationCardInfoBLL
    {
        /// <summary>
        /// 增加／更新资料数据
        /// </summary>
        /// <param name="datas"></param>
        void SaveRectificationCardInfos(List<RectificationCardInfo> datas);

        /// <summary>
        /// 获取整改报告列表
        /// </summary>
        /// <param name="materialId"></param>
        /// <returns></returns>
        List<RectificationCardInfo> GetRectificationCardInfoListByMaterialId(string materialId);

        /// <summary>
        /// 通过主键获取整改报告信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationCardInfo> GetRectificationCardInfoById(string id);

        /// <summary>
        /// 删除整改单信息
        /// </summary>
        /// <param name="ids"></param>
        void DelectDatasByIds(List<string> ids);

        /// <summary>
        /// 通过资料主键集合获取整改报告信息
        /// </summary>
        /// <param name="materialIds"></param>
        /// <returns></returns>
        List<RectificationCardInfo> GetRectificationCardInfoListByMaterialIds(List<string> materialIds);
    }
}
