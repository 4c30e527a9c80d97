using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 项目/施工段通用业务处理实体抽象接口
    /// </summary>
    public interface IProjetBLL
    {

        /// <summary>
        /// 获取施工段明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        ZoneInfoDetailForConstruct GetZoneInfoDetailByMainId(string mainId);

        /// <summary>
        /// 获取变压器明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        TransformerDetailForConstruct GetTransformerDetailByMainId(string mainId);

        /// <summary>
        /// Converts the zone detail edited on the page into zone cell models.
        /// </summary>
        List<CellModelInfoForZone> GetCellModelForZoneFromPage(ZoneInfoDetailForConstruct zoneInfoDetail);


        /// <summary>
        /// Writes the zone detail under the given main id.
        /// </summary>
        void UpdateZoneInfo(string mainId, ZoneInfoDetailForConstruct zoneInfoDetail);


        /// <summary>
        /// 获取电杆明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        RodDetailForConstruct GetRodDetailByMainId(string mainId);

        /// <summary>
        /// 获取手井明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        HouseDetailForConstruct GetUnderDetailByMainId(string mainId);


        /// <summary>
        /// 接地引下线明细
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        SubstationDetailForConstruct GetSubstationDetailByMainId(string mainId);

        /// <summary>
        /// 通道附属设施
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        FeatureDetailForConstruct GetFeatureDetailByMainId(string mainId);

        /// <summary>
        /// 拉线程奥
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        ElectricDetailForConstruct GetElectricDetailByMainId(string mainId);

        /// <summary>
        /// 光缆或电缆
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        CableDetailForConstruct GetCableDetailByMainId(string mainId);

        /// <summary>
        /// 房屋明细
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        HouseDetailForConstruct GetHouseDetailByMainId(string mainId);

        /// <summary>
        /// 根据变压器明细获取连接点的集合
        /// </summary>
        /// <param name="transformerDetail"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetCellModelInfoForPointByTransformerDetail(TransformerDetailForConstruct transformerDetail);


        /// <summary>
        /// Resolves the survey that belongs to a zone id.
        /// </summary>
        SurveyInfo GetSurveyInfoByZoneId(string mainId);


        /// <summary>
        /// Inserts projects and zones together with their detail cell models in one call.
        /// </summary>
        void InsertZoneProjectInfoAndDetail(List<CellModelInfoForProject> proJectList, List<CellModelInfoForZone> zoneList, List<ZoneInfo> zoneInfoSel);


        /// <summary>
        /// Inserts surveys together with their detail cell models.
        /// </summary>
        void InsertSurveyInfoAndDetail(List<CellModelInfoForZone> surveyList, List<SurveyInfo> surveyInfoSel);


        /// <summary>
        /// 获取所有的施工段信息
        /// </summary>
        /// <returns></returns>
        List<ZoneInfoDetailForConstruct> GetALLZoneInfo();
        /// <summary>
        /// 通过类型查询记录
        /// </summary>
        /// <param name="list">参数集合</param>
        /// <returns></returns>
        List<ZoneInfoDetailForConstruct> GetALLZoneInfoByType(List<string> list);

        /// <summary>
        /// Returns the segment cell models for a single main id.
        /// </summary>
        List<CellModelInfoForSegment> GetSingleSegmentInfoByMainid(string mainid);

        /// <summary>
        /// Inserts segment rows and their cell models together.
        /// </summary>
        void InsertSegmentInfo(List<CellModelInfoForSegment> segmentList, List<SegmentForConstruct> segment_list);

        /// <summary>
        /// 获取过滤后的勘测信息
        /// </summary>
        /// <returns></returns>
        List<ZoneInfoDetailForConstruct> GetExistZoneInfoDetail();

        /// <summary>
        /// 根据勘测记录获取勘测详情集合
        /// </summary>
        /// <param name="zoneId">当前勘测记录Id</param>
        /// <returns></returns>
        List<CellModelInfoForZone> GetSurveyDetailListByProjectId(string zoneId);


        /// <summary>
        /// Each inner list holds the cell models of one zone.
        /// </summary>
        void InsertZoneInfo(List<List<CellModelInfoForZone>> zoneList);


        /// <summary>
        /// Updates zones from a flat list of cell models, unlike the overload above that takes a
        /// main id.
        /// </summary>
        void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList);


        /// <summary>
        /// Returns the survey state for a zone as a string.
        /// </summary>
        string GetSurveyStateByZoneId(string zoneId);


        /// <summary>
        /// Sets the state of one survey.
        /// </summary>
        void UpdateServeyState(string serveyId, string serveyState);

        /// <summary>
        /// 批量更新施工段状态
        /// </summary>
        /// <param name="serveyIds"></param>
        /// <param name="serveyState"></param>
        void BatchUpdateServeyState(List<string> serveyIds, string serveyState, List<ZoneInfoDetailExtForConstruct> zoneInfoFinishs);
        /// <summary>
        /// 批量更新施工段的整改报告状态
        /// </summary>
        /// <param name="serveyIds"></param>
        /// <param name="zoneInfoFinishs"></param>
        void BatchUpdateReportState(List<string> serveyIds, List<ZoneInfoDetailExtForConstruct> zoneInfoFinishs);
        /// <summary>
        /// 通过主键获取大项详情
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        ZoneInfo GetZoneInfoByZoneId(string zoneId);

        /// <summary>
        /// 获取划角点明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        CornerDetailForConstruct GetCornerDetailByMainId(string mainId);

        /// <summary>
        /// 根据划角点明细获取连接点的集合
        /// </summary>
        /// <param name="cornerDetail"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetCellModelInfoForPointByCornerDetail(CornerDetailForConstruct cornerDetail);

        /// <summary>
        /// 获取横担明细
        /// </summary>
        /// <param name="mainId">勘测记录Id</param>
        /// <returns></returns>
        CrossarmDetailForConstruct GetCrossarmDetailByMainId(string mainId);

        /// <summary>
        /// Lists all segments of one survey.
        /// </summary>
        List<SegmentForConstruct> GetSegmentListBySurveyId(string surceyId);

        /// <summary>
        /// Reads every zone through the database path.
        /// </summary>
        List<ZoneInfoDetailForConstruct> GetAllZoneInfoByDbPath();

        /// <summary>
        /// Nulls the stored connection; later calls depend on it being set up again.
        /// </summary>
        void SetConnectionNull();

        /// <summary>
        /// Gets the project info for a survey.
        /// </summary>
        PointInfoEx GetProInfoBySurveyId(string surveyId);

        /// <summary>
        ///  插入和更新工程勘测中的任务记录
        /// </summary>
        /// <param name="cellModelInfoForProject"></param>
        /// <param name="cellModelInfoForZone"></param>
        /// <param name="delectProjectIds"></param>
        /// <param name="delectZoneIds"></param>
        void InsertAndUpdateProgress(List<CellModelInfoForProject> cellModelInfoForProject, List<CellModelInfoForZone> cellModelInfoForZone, List<string> delectProjectIds, List<string> delectZoneIds);

        /// <summary>
        /// Returns nothing, so any result has to be picked up by another route.
        /// </summary>
        void GetFocastInfo();
    }
}
