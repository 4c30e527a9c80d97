using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The loops (circuits) of the line segments between survey points, and their field rows.
    /// </summary>
    public interface ILoopBLL
    {
        PolylineInfo GetMapSegment(List<LoopDetail> loopDetailList);
        List<LoopDetail> GetLoopListInfoByPoint(string mainId, string pointType, bool flag = false);
        List<LoopDetail> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag);
        List<LoopDetail> GetNewLoopDetailList(string pointType);
        List<LoopDetail> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellList, List<LoopDetail> loopDetailList, List<Segment> segmentList, string startType, string endType);
        LoopDetail InitialSegmentPickerDefaultValue(LoopDetail segment, string pointType);
        void SaveLoopInfo(List<Segment> segmentList, List<LoopDetail> loopDetailList);
        List<PolylineInfo> GetLineDetailsBySurveyId(string surveyId, int reformFlag);
        void UpdateLoopStartCode(string pointId, List<CellModelInfoForPoint> cellModelList);
        Dictionary<string, List<string>> BatchInitAndSaveCellModelForLoop(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, List<LoopDetail> loopDetailList);
        List<PolylineInfo> GetLineDetailsByEndIds(List<string> endIds);
        ObservableCollection<LinkDetailModel> GetLinkageDataByLoops(List<LoopDetail> loopDetails, List<LinkageModel> listLinkage);
        List<Segment> FillSegmentListInfo(string surveyId, int reformFlag, List<LoopDetail> loopDetailList);
        void UpdateStartPointInfoBySegmentDetail(LoopDetail segment);
        void UpdateSegmentDetail(PolylineInfo polylineInfo, string lineLength);
        List<LoopDetail> GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);
        void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes);
        void InsertAll(List<CellModelInfoForSegment> list);
        List<LoopDetail> GetLoopListByPointIds(List<CellModelInfoForSegment> segmentList);
        List<CellModelInfoForSegment> GetSegmentCellByPointIds(List<string> pointIds);
        List<CellModelInfoForSegment> GetSegmentCellByPointId(string pointId);
        void DeleteSegmentByEndId(string endId);
        void CopyAndSaveSegment(Dictionary<string, string> dataDic, List<Segment> segmentList, List<CellModelInfoForSegment> cellModelSegments, string surveyTime);
        int UpdateRecordStateByEndIds(List<string> segmentIds, RecordStateEnum recordState);
        List<Segment> GetSegmentListBySurveyId(string surveyId);
        string ValidationSegment( ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);
        void DeleteUnionSegments(List<string> pointIds);
        List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds);
        List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds);
        List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds);
        int UpdateRecordStateBySegmentIds(List<string> segmentIds, RecordStateEnum recordState = RecordStateEnum.Normal);
        List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds);
    }
}
