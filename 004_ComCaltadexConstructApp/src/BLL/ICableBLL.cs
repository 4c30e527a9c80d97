using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Setup and code checks for cable points, on top of the shared pile contract.
    /// </summary>
    public interface ICableBLL : IPileBLL
    {
        //初始化数据
        CableDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint);

        /// <summary>
        /// 初始化点属性判断
        /// 1.系统默认的优先选中
        /// 2.用户经常使用的优先， 3.用户设置的默认项即上一次选中的
        /// </summary>
        /// <param name="cable"></param>
        /// <param name="isForcedInitial">是否强制初始化 例如：新增点  是的话  强制初始化</param>
        void InitSelectValue(PointDetailForConstruct cable, bool isForcedInitial = false);

        /// <summary>
        /// 判断编号是否已经存在
        /// </summary>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        //判断是否是与父点类型相同的点
        bool IsSamePointType(string pointType, string parentType);
    }
}
