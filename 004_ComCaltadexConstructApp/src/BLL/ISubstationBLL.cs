using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 变压器业务处理接口
    /// </summary>
    public interface ISubstationBLL : IPileBLL
    {

        /// <summary>
        /// Returns an integer name code for a survey, type and key.
        /// </summary>
        int GetNameCode(string surveyId, string type, string key);

        /// <summary>
        /// 通过物理线路和编码判断是否已经存在
        /// </summary>
        /// <param name="surveyId">物理线路ID</param>
        /// <param name="pointCode">编码</param>
        /// <param name="mainId">主键： 新增时传递null</param>
        /// <returns></returns>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        /// <summary>
        /// 判断点类型是否已经存在连接设施
        /// </summary>
        /// <param name="pointType"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        bool IsSamePointType(string pointType, string parentType);
        /// <summary>
        /// Builds the substation detail from the base detail and the added point.
        /// </summary>
        SubstationDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint);
    }
}
