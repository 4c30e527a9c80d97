/*
 * Declares corner-pole operations on top of IPileBLL: name-code lookup, code uniqueness within a
 * survey and reform flag, type comparison with the parent, initialization and loading of a
 * CornerDetail, and saving the point with its segments.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    public interface ICornerBLL :IPileBLL
    {
        /// <summary>
        /// Takes the point type and the key explicitly, whereas HouseBLL.GetNameCode fixes both.
        /// </summary>
        int GetNameCode(string surveyId, string type, string key);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
        bool IsSamePointType(string pointType, string parentType);

        #region 初始化角杆信息
        /// <summary>
        /// Prepares the CornerDetail for a point being added, from a base detail and the new point.
        /// </summary>
        CornerDetail InitMain(PointDetail baseDetail, PointInfo addPoint);
        #endregion 初始化角杆信息

        #region 根据当前MainId查询对应属性信息
        /// <summary>
        /// 根据当前MainId查询对应属性信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CornerDetail GetCornerDetailByMainId(PointInfo point);
        #endregion

        #region 保存点和线段信息
        /// <summary>
        /// 保存点和线段信息
        /// </summary>
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null);
        #endregion



    }
}
