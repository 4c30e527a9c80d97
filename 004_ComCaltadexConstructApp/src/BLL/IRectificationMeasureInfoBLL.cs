using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 整改措施表
    /// </summary>
    public interface IRectificationMeasureInfoBLL
    {

        /// <summary>
        /// 增加／更新资料整改措施数据
        /// </summary>
        /// <param name="datas"></param>
        void SaveRectificationMeasureInfos(List<RectificationMeasuredInfo> datas);


        /// <summary>
        /// 通过ID获取整改文件信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<RectificationMeasuredInfo> GetRectificationMeasureInfosById(string id,string type);

        /// <summary>
        /// 更新整改措施数据
        /// </summary>
        /// <param name="datas"></param>
        void UpdateRectificationMeasuredInfos(List<RectificationMeasuredInfo> datas);

        /// <summary>
        /// 通过主键集合查询数据
        /// </summary>
        /// <param name="mainIds"></param>
        /// <returns></returns>
        List<RectificationMeasuredInfo> GetInfosByMainIds(List<string> mainIds);


        /// <summary>
        /// 删除整改措施数据
        /// </summary>
        /// <param name="ids"></param>
        void DelectDatasByIds(List<string> ids);
    }
}
