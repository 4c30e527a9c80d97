/*
 * Declares business operations for crossarm points on top of the pile contract: building a
 * crossarm detail from a base detail, the added point and the last-edited one, then presetting its
 * selections.
 */
using Com.Caltadex.App.Models;


namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// InitSelectValue here takes the typed crossarm detail and, unlike the cable version, has no
    /// forced-initialization flag.
    /// </summary>
    public interface ICrossarmBLL : IPileBLL
    {
        //初始化数据
        CrossarmDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint);

        /// <summary>
        /// 初始化点属性判断
        /// 1.系统默认的优先选中
        /// 2.用户经常使用的优先， 3.用户设置的默认项即上一次选中的
        /// </summary>
        /// <param name="crossarm"></param>
        void InitSelectValue(CrossarmDetailForConstruct crossarm);

        /// <summary>
        /// 判断编号是否已经存在
        /// </summary>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        //判断是否是与父点类型相同的点
        bool IsSamePointType(string pointType, string parentType);
    }
}
