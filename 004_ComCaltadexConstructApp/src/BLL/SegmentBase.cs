using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The construction segments' shared logic: a new segment, the ends of a segment between two
    /// points, the rows of the segments to newly added points, saving and deleting.
    /// </summary>
    public class SegmentBase
    {
        public bool IsSamePointType(string pointType, string parentType)
        {
            return RodBLL.GetInstance().IsSamePointType(pointType, parentType);
        }

        public SegmentForConstruct InitialSegmentInfo(string surveyId, string segmentType)
        {
            return new SegmentForConstruct { Id = Guid.NewGuid().ToString("N"), SurveyId = surveyId, Type = segmentType };
        }

        /// <summary>
        /// The segment between the start point and the end point (by their rows); survey, time and
        /// remarks are the end point's.
        /// </summary>
        public SegmentDetailForConstruct InitialCommonSegmentCellListTest(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellList, string startType, string endType)
        {
            return new SegmentDetailForConstruct
            {
                StartId = startCellList.Find(x => x.Key == "ID")?.FormValue,
                EndId = endCellList.Find(x => x.Key == "ID")?.FormValue,
                StartCode = UtilsForBll.GetPointCode(startCellList),
                EndCode = UtilsForBll.GetPointCode(endCellList),
                StartType = startType,
                EndType = endType,
                SurveyId = endCellList.Find(x => x.Key == "SUREY_ID")?.FormValue,
                SurveyTime = endCellList.Find(x => x.Key == "SUREY_TIME")?.FormValue,
                Remarks = endCellList.Find(x => x.Key == "REMARKS")?.FormValue
            };
        }

        /// <summary>
        /// Deletes the segments (and their rows) that end at the point.
        /// </summary>
        public void DeleteSegmentByEndId(string endId)
        {
            SegmentForConstructDao.Instance().DeleteByEndId(endId);
        }

        public void SaveAllLineSegmentInformation(List<SegmentForConstruct> segmentInforList, List<CellModelInfoForSegment> cellSegmentList)
        {
            SegmentForConstructDao.Instance().SaveSegmentInfoAndDetail(segmentInforList, cellSegmentList);
        }

        /// <summary>
        /// The rows of the segments to the added point, copied from the last segment's rows (the
        /// i-th group of copyCelllListForSegment gives the i-th of nextSegemntList): the segment
        /// runs from the added point's parent to it; a loop is named after the project and the
        /// end point, a passage after its ends.
        /// </summary>
        public List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfoForConstruct addPoint, string endCode, string startCode, string startType, double distance,
            string surveyTime, string projectName, List<SegmentForConstruct> nextSegemntList, List<CellModelInfoForSegment> copyCelllListForSegment)
        {
            var values = new Dictionary<string, string>
            {
                { "START_ID", addPoint.Parent }, { "START_CODE", startCode }, { "START_TYPE", startType }, { "END_ID", addPoint.Id }, { "END_CODE", endCode },
                { "END_TYPE", addPoint.Type }, { "SUREY_ID", addPoint.SurveyId }, { "SUREY_TIME", surveyTime }, { "LINE_LENGTH", Math.Round(distance, 2).ToString() },
                { "LINE_NAME", projectName + "-" + endCode }, { "PASSAGE_NAME", startCode + "-" + endCode }, { "REMARKS", string.Empty }
            };
            var cellModelSegments = new List<CellModelInfoForSegment>();
            var copyGroupBySegmentId = copyCelllListForSegment.GroupBy(x => x.MainId).ToList();
            for (int i = 0; i < nextSegemntList.Count; i++)
            {
                values["ID"] = nextSegemntList[i].Id;
                foreach (var cell in copyGroupBySegmentId[i])
                {
                    cellModelSegments.Add(new CellModelInfoForSegment
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Key = cell.Key,
                        FormValue = cell.Key != null && values.TryGetValue(cell.Key, out var value) ? value : cell.FormValue,
                        FormLabel = cell.FormLabel,
                        MainId = nextSegemntList[i].Id
                    });
                }
            }
            return cellModelSegments;
        }
    }
}
