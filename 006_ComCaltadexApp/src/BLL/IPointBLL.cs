using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Point operations of a survey: its points, their field rows, codes, parents and transformers.
    /// </summary>
    public interface IPointBLL
    {
        PointInfo FindPointInfo(string pointId);
        PointInfo GetMaxCodePoint(string SurveyID, int reformFlag);
        List<PointInfo> GetPointInfoBySurveyId(string surveyId);
        List<CellModelInfoForPoint> GetCellModelByMainId(string MainId);
        void SavePointEntity(PointInfo pinfo);
        List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds);
        void DeletePointInfoByIds(List<string> pointIds);
        void SaveCellModelForPointCoordinate(PointInfo point, bool isUpdateOrginal = true);
        List<PointInfo> GetNeedResetPointList(string survryId, int reformFlag);
        List<PointInfo> ResetCoordinateAndGetPoint(List<string> pointIdList);
        void InsertAllPointInfo(List<PointInfo> pointInfoList, List<CellModelInfoForPoint> cellForPointList);
        PointInfo GetPointInfoForDistanceLine(IList<Pin> pins);
        List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag);
        string GenNewPileCode(string baseCode, List<string> exsitPileCodeList);
        List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId);
        string GenerateCode(string surveyId, int reformFlag);
        List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId, int reformFlag);
        void UpdetaArrangementInfoRod(string mainId);
        List<PullDownListEntity> InitParentNodeSourceByLocationType(PointInfo curPoint, int locationType, string pointType);
        List<PullDownListEntity> GetParentSourceByCurrentPoint(PointInfo currentPoint);
        void CopyAndSavePoint(Dictionary<string, string> dataDic, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelPoints, string surveyTime);
        string GetIdOfMaxCode(List<string> pointIdList);
        PointSurveyInfo GetPointSurveyInfoByPoint(PointInfo point);
        List<PointInfo> BatchInitPointInfo(PointInfo point, List<Coordinate> destCoorList);
        List<CellModelInfoForPoint> BatchInitAndSaveCellModelForPoint(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType);
        string GetPointCodeByMainId(string mainId);
        int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState);
        List<PointInfo> GetPointInfoListByIds(List<string> pointIds);
        string GetRodeAndFetaureTypeValue(string pointId, string pointType, ref bool switchView, bool isOpenSwitch = false);
        List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag);
        void UpdateAllCellList(List<CellModelInfoForPoint> needUpdateList);
        List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<string> pointIds);
        void UpdateSubRodIdNull(List<string> pointIds);
        List<PointInfo> GetMainAndSubRodInfoById(string transformId);
        void UpdateUnionPointInfoByDelIds(List<string> delIds);
        void UpdateParentBySegments(List<CellModelInfoForSegment> segments);
        List<CellModelInfoForPoint> GetCellModelByPointIds(List<string> pointIds);
        bool GetResetTransformer(string transformerId, string pointId);
        void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList);
        List<PointInfo> GetPointInfoByReformFlag(string surveyId, int reformFlag);
        List<string> BatchSavePointInfos(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType);
    }
}
