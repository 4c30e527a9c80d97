/*
 * Declares the passage operations. It loads a passage detail by point id or by parent point,
 * prepares a segment, fills the detail's segment and cell lists, converts the detail to segment
 * cells, and saves it with its segment. PassageDetailForConstruct is the object these methods
 * share: the lookups return it, and the fill, convert and save methods take it back.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 通道
    /// </summary>
    public interface IPassageBLL
    {
        void InitialPassagePickerDefaultValue(PassageDetailForConstruct passageDetail, string pointType);

        PassageDetailForConstruct GetPassageInfoByPoint(string mainId);

        SegmentForConstruct InitialSegmentInfo(string surveyId, string segmentType);

        PassageDetailForConstruct FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetailForConstruct passageDetail, SegmentForConstruct segment, string zoneName, string startType, string endType);

        void SavePassageInfo(SegmentForConstruct segment, PassageDetailForConstruct passageDetail);

        PassageDetailForConstruct GetInheritsSegmentList(string parentPointId, string pointType);

        List<CellModelInfoForSegment> ConvertPassageDetailToSegemntList(PassageDetailForConstruct passageDetail);
        /// <summary>
        /// Returns segment cells for a new point. It takes the end and start codes, start type,
        /// distance, survey time, project name, the following segments and a list of segment cells
        /// to copy.
        /// </summary>
        List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfoForConstruct addPoint, string endCode, string startCode, string startType, double distance, string surveyTime, string projectName, List<SegmentForConstruct> nextSegemntList, List<CellModelInfoForSegment> copyCelllListForSegment);
    }
}
