/*
 * Declares business operations for corner points on top of the pile contract: building a corner
 * detail, checking whether a code is already used in a survey, and offering parent corners for a
 * drop-down list.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;


namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Unlike the crossarm and cable contracts, InitMain here takes no last-edited point.
    /// </summary>
    public interface ICornerBLL : IPileBLL
    {
        int GetNameCode(string surveyId, string type, string key);

        //初始化数据
        CornerDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint);

        /// <summary>
        /// 判断编号是否已经存在
        /// </summary>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        /// <summary>
        /// 获取父点下拉项
        /// </summary>
        List<PullDownListEntity> GetParentCornerList(string surveyId, PointInfoForConstruct curPoint);

        //判断是否是与父点类型相同的点
        bool IsSamePointType(string pointType, string parentType);
    }
}
