using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 电杆操作接口
    /// </summary>
    public interface IRodBLL : IPileBLL
    {

        /// <summary>
        /// Builds the rod detail from the base detail, copying values from the last edited point.
        /// </summary>
        RodDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint);

        /// <summary>
        /// When isForcedInitial is true, selected values are set again even if they already hold a
        /// value.
        /// </summary>
        void InitSelectValue(PointDetailForConstruct rod, bool isForcedInitial = false);

        /// <summary>
        /// 判断是否存在编码
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="pointCode"></param>
        /// <returns></returns>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        /// <summary>
        /// 判断是否是相同的类型
        /// </summary>
        /// <param name="pointType"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        bool IsSamePointType(string pointType, string parentType);
    }
}
