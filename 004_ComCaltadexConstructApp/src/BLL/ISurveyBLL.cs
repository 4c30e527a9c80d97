using Com.Caltadex.App.Models;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 物理线路接口
    /// </summary>
    public interface ISurveyBLL
    {
        /// <summary>
        /// 保存动态点和段信息
        /// </summary>
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfoForConstruct point, IList<Polyline> polylines, IList<Pin> pins,string zoneName , List<LoopDetailForConstruct> loopDetailList = null, PassageDetailForConstruct passageDetail = null);


        /// <summary>
        /// Every survey, returned as zone cell models.
        /// </summary>
        List<CellModelInfoForZone> GetAllSurveyInfoList();

        /// <summary>
        /// 生成线路编码
        /// </summary>
        /// <returns></returns>
        string GenerateCode(string SurveyID);


        /// <summary>
        /// 删除施工段详情和物理线路详情
        /// </summary>
        /// <param name="dic">主键为Key键</param>
        void DeleteZoneInfoAndSurveyInfo(Dictionary<string, string> dic);


        /// <summary>
        /// 根据物理线路批量更新物理线路异常状态
        /// </summary>
        /// <param name="surveyIds"></param>
        void UpdateServeyInfoChecked(List<string> surveyIds, int isChecked);

        /// <summary>
        /// 获取上级设施列表
        /// </summary>
        /// <param name="upperSourceList"></param>
        /// <returns></returns>
        List<PullDownListEntity> ParentInfo(List<PullDownListEntity> upperSourceList);


        /// <summary>
        /// needSourceType picks which dropdown source is built for the current point.
        /// </summary>
        List<PullDownListEntity> GetPullDownListSource(string surveyId, PointInfoForConstruct CurPoint, int needSourceType);

        /// <summary>
        ///  判断是否存在编码
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="pointCode"></param>
        /// <returns></returns>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);

        /// <summary>
        /// 物理线路是否有点
        /// </summary>
        /// <param name="surveyId">物理线路Id</param>
        /// <returns>是否存在点</returns>
        bool IsExistPointBySurveyId(string surveyId);

        /// <summary>
        /// 计算间距
        /// </summary>
        /// <param name="lastPoint"></param>
        /// <param name="CurPoint"></param>
        /// <returns></returns>
        string CalDistance(PointInfoForConstruct lastPoint, PointInfoForConstruct CurPoint);

        /// <summary>
        /// 修改变压器架空引上通讯线错误名称
        /// </summary>
        /// <param name="transformDetail">需要修改的变压器详情</param>
        /// <param name="codeType">修改的类型：架空引下  通讯引线</param>
        /// <param name="rodCode">设施存在的杆塔编码</param>
        void UpdateTransformRelationCode(TransformerDetailForConstruct transformDetail, string codeType, string rodCode);


        /// <summary>
        /// 获取物理线路（手井）扩展集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        List<CellModelInfoForPointExtand> GetExtendCellModelInfoForHouseBySurveyId(string surveyId);

        /// <summary>
        /// 获取父级（手井/杆塔）集合
        /// </summary>
        /// <param name="upperSource">上层数据对象</param>
        /// <param name="surveyId">物理线路Id</param>
        /// <param name="curPoint">当前点对象</param>
        /// <returns></returns>
        List<PullDownListEntity> GetParentHouseList(List<PullDownListEntity> upperSource, string surveyId, PointInfoForConstruct curPoint);


        /// <summary>
        /// Extended corner cell models for a survey.
        /// </summary>
        List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCornerBySurveyId(string surveyId);


        /// <summary>
        /// Gets the detail for a survey.
        /// </summary>
        SurveyInfoDetailForConstruct GetSurveyInfoDetailBySurveyId(string surveyId);

 
        /// <summary>
        /// 更新物理线路详情
        /// </summary>
        /// <param name="surveyId">物理验路Id</param>
        /// <param name="infoDetail">物理详情对象</param>
        /// <returns></returns>
        bool UpdateSurveyInfo(string surveyId, SurveyInfoDetailForConstruct infoDetail);

        /// <summary>
        /// 根据物理线路删除物理线路的点和段落
        /// </summary>
        /// <param name="lstSurveyIds">物理线路的主键集合</param>
        bool RemovePointAndSegmentBySurveyIds(List<string> lstSurveyIds);

        /// <summary>
        /// 根据施工段Id获取物理线路供工程勘测回显点位添加的功能时进行抛冲
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        List<ProjectPointInfo> GetProjectPoints(string zoneId);

    }
}
