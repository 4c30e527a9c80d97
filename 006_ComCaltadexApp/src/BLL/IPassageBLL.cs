using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The cable passages of the segments between survey points, and their field rows.
    /// </summary>
    public interface IPassageBLL
    {
        PassageDetail FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetail passageDetail, Segment segment, string startType, string endType);
        void SavePassageInfo(Segment segment, PassageDetail passageDetail);
        PassageDetail GetInheritsSegmentList(string parentPointId, string pointType, bool isExistence);
        PassageDetail GetNewPassageDetail(string pointType);
        void SavePassageWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, PassageDetail passageDetail);
        Dictionary<string, List<string>> BatchInitAndSaveCellModelForPassage(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, PassageDetail passageDetail);
        ObservableCollection<LinkDetailModel> GetLinkageDataByPassages(PassageDetail passageDetail, List<LinkageModel> listLinkage);
        PassageDetail GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource, PassageDetail passageDetail);
        Segment InitialSegmentInfo(string surveyId, string type, string segmentId, int reformFlag);
        string ValidationSegment( ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);
    }
}
