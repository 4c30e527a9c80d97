/*
 * Declares the point operations. These include reading single points, listing points by zone or
 * survey, saving, inserting and deleting points, and producing the point cell models that hold
 * dynamic attributes. Insert methods take a PointInfoForConstruct list together with a
 * CellModelInfoForPoint list. Code generation is split in two: GenerateCode gives a base code for
 * a survey, and GenNewPileCode picks a name that is not in a list of existing pile codes. Map pins
 * from the CaltadexMap library feed the coordinate conversion.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IPointBLL
    {
        /// <summary>
        /// 获取基础信息点
        /// </summary>
        /// <param name="pointInfoId">当前点Id</param>
        /// <returns></returns>
        PointInfoForConstruct GetSinglePointInfo(string pointInfoId);

        /// <summary>
        /// 获取电压等级
        /// </summary>
        /// <param name="pointInfoId">当前点的Id</param>
        /// <returns></returns>
        TempModel GetPointVoltage(string pointInfoId);

        PointInfoForConstruct FindSinglePointInfo(string pointInfoId);

        PointInfoForConstruct GetMaxCodePoint(string SurveyID);

        /// <summary>
        /// dataFlag is optional and defaults to null, so callers may omit it; what a null flag
        /// selects is left to the implementation.
        /// </summary>
        List<PointInfoForConstruct> GetPointInfoByZoneId(string zoneId, string dataFlag = null);

        List<PointInfoForConstruct> GetPointInfoBySurveyId(string surveyId, string dataFlag = null);

        List<PointInfoForConstruct> GetPointFinishMaterialsBySurveyId(string surveyId);

        void SavePointEntity(PointInfoForConstruct pinfo);

        /// <summary>
        /// 删除整条物理线路
        /// </summary>
        /// <param name="pointId">当前删除光缆或电缆的Id</param>
        void DeleteUnionPointInfo(string pointId);

        /// <summary>
        /// 删除整条物理线路的划角点
        /// </summary>
        /// <param name="pointList">当前删除光缆或电缆的Id</param>
        void DeleteUnionCornerInfo(List<string> pointList);

        void DeletePointInfo(string pointId);

        /// <summary>
        /// 根据点的主键查询用户切面模型对象信息
        /// </summary>
        /// <param name="Mainid">业务主键</param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetCellModelByMainId(string Mainid);

        PointInfoForConstruct GetMaxPointInfoBySurveyId(string surveyId);

        /// <summary>
        /// 插入点信息
        /// </summary>
        void InsertPointInfo(List<CellModelInfoForPoint> pointList, List<PointInfoForConstruct> pointinfo_list);

        /// <summary>
        /// 保存动态信息时的保存点坐标信息
        /// </summary>
        void SaveCellModelForPointCoordinate(PointInfoForConstruct point, bool isUpdateOrginal = true);

        List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCrossarmBySurveyId(string surveyId);

        List<PointInfoForConstruct> GetNeedResetPointList(string survryId);

        /// <summary>
        /// Takes the ids as one string rather than a list, so callers must pass them in whatever
        /// joined form the implementation parses.
        /// </summary>
        List<PointInfoForConstruct> ResetCoordinateAndGetPoint(string pointIds);

        /// <summary>
        /// The point list comes first and the cell list second, which is the reverse of
        /// InsertPointInfo's order; keep the order right when switching between the two.
        /// </summary>
        void InsertAllPointInfo(List<PointInfoForConstruct> pointInfoList, List<CellModelInfoForPoint> cellForPointList);

        /// <summary>
        /// 经纬度坐标转换为平面坐标
        /// </summary>
        /// <param name="pins">需要转换的坐标点</param>
        /// <returns>平面坐标的X和Y）</returns>
        PointInfoForConstruct GetPointInfoForDistanceLine(IList<Pin> pins);

        /// <summary>
        /// exsitPileCodeList has the same shape as GenNewPileCode's list of codes already in use,
        /// and copyCellList supplies existing point cells for the new point.
        /// </summary>
        List<CellModelInfoForPoint> InitCellModelInfoForNextPoint(PointInfoForConstruct addPoint, double distance, double altitude, List<string> exsitPileCodeList, List<CellModelInfoForPoint> copyCellList, string surveyCoordType);

        List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId);

        /// <summary>
        /// Takes the same new point, altitude and previous point as
        /// IPileBLL.GetPileInstanceByPoint, but returns cells directly instead of a detail object.
        /// </summary>
        List<CellModelInfoForPoint> InitCellModelAndCodeForPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint);

        /// <summary>
        /// Overload that covers several surveys in one call; the next overload takes a single
        /// survey id.
        /// </summary>
        List<CellModelInfoForPoint> GetCellModelInfoForPointList(List<string> surveyIds);

        List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId);

        List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId);

        /// <summary>
        /// 杆路上杆塔的命名规则调整，命名修改为线路名前5位+001的方式。
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns>杆路01+5位（线路名前5位+三位编号码）</returns>
        string GenerateCode(string surveyId);
        /// <summary>
        /// 生成新的杆塔名称
        /// </summary>
        /// <param name="baseCode">基础编码</param>
        /// <param name="exsitPileCodeList">已经存在的杆塔集合</param>
        /// <returns>返回可用的杆塔名称</returns>
        string GenNewPileCode(string baseCode, List<string> exsitPileCodeList);
        List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId);


        /// <summary>
        /// 根据点的类型和Id获取连接点的某个属性值
        /// </summary>
        /// <param name="pointId">主键Id</param>
        /// <param name="pintType">点的类型</param>
        /// <param name="switchView">页面是否需要隐藏</param>
        /// <returns>配置的属性值</returns>
        string GetRodeAndFetaureTypeValue(string pointId, string pintType, ref bool switchView);

        /// <summary>
        /// 根据点Id获取点的名称
        /// </summary>
        /// <param name="pointIds">需要获取的点集合</param>
        /// <returns></returns>
        List<string> GetPointNamebyPointIds(List<string> pointIds);
    }
}
