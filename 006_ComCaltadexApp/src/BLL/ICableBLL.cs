/*
 * Declares cable-point operations on top of IPileBLL. These cover initializing a new CableDetail,
 * which also takes the last edited point, and filling dropdowns. They include checking code
 * uniqueness within a survey and reform flag, and comparing types with the parent. They also cover
 * loading details by point and saving the point, its segments and the survey sync information.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    public interface ICableBLL : IPileBLL
    {

        #region 初始化添加项
        /// <summary>
        /// Unlike the corner and house variants, initialization also takes lastEditPoint.
        /// </summary>
        CableDetail InitMain(PointDetail baseDetail, PointInfo addPoint,PointInfo lastEditPoint);


        #endregion 初始化添加项

        #region 初始化下拉表

        /// <summary>
        /// isForcedInitial defaults to false, so existing callers that pass only the detail are
        /// unchanged.
        /// </summary>
        void InitSelectValue(PointDetail cable, bool isForcedInitial = false);
        #endregion

        #region 判断点编号是否存在


        /// <summary>
        /// 判断点编号是否存的在
        /// </summary>
        /// <param name="pointCode"></param>
        /// <returns></returns>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId,int reformFlag);
        #endregion

        #region 判断与父点的类型是否相同

        bool IsSamePointType(string pointType, string parentType);
        #endregion

        #region 根据当前MainId查询对应属性信息
        /// <summary>
        /// 根据当前MainId查询对应属性信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CableDetail GetCableDetailByMainId(PointInfo point);
        #endregion

        #region 保存点和线段信息
        /// <summary>
        /// 保存点和线段信息
        /// </summary>
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null);
        #endregion

        #region 保存线段的标准文件信息
        /// <summary>
        /// Saves the survey sync information for a point from its cell-model rows.
        /// </summary>
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
        #endregion

    }
}
