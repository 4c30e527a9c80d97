using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of segments (START_ID, END_ID, START_CODE, LINE_LENGTH, ...). Reads give the
    /// rows of live segments (not deleted).
    /// </summary>
    public class CellModelForSegmentDao : BaseDao<CellModelForSegmentDao, CellModelInfoForSegment>
    {
        private const string LiveSegments = "SELECT \"Id\" FROM \"Segment\" WHERE \"RecordState\" <> 2";

        private const string EndingAt = "SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" = 'END_ID' AND \"FormValue\"";

        public int DeleteAllByIds(string column, List<string> values)
        {
            return DeleteByColumnValues(column, values);
        }

        /// <summary>
        /// The rows of the live segments of that type which end at the point.
        /// </summary>
        public List<CellModelInfoForSegment> SelectCellModelList(string mainId, string type, RecordStateEnum recordState)
        {
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments} AND \"Type\" = ?) AND \"MainId\" IN ({EndingAt} = ?)", type, mainId);
        }

        public List<CellModelInfoForSegment> SelectCellModelListByEndId(string pointId)
        {
            return SelectCellModelListByEndIds(new List<string> { pointId });
        }

        public List<CellModelInfoForSegment> SelectCellModelListByEndIds(List<string> pointIds)
        {
            var args = pointIds.Cast<object>().ToArray();
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments}) AND \"MainId\" IN ({EndingAt} IN ({Marks(args.Length)}))", args);
        }

        /// <summary>
        /// The rows of the live segments of these surveys (a list of SQL literals).
        /// </summary>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyIds, RecordStateEnum recordState)
        {
            var ids = ValuesOf(surveyIds);
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments} AND \"SurveyId\" IN ({Marks(ids.Length)}))", ids);
        }

        /// <summary>
        /// The rows of the survey's live loops (the lines drawn on the map).
        /// </summary>
        public List<CellModelInfoForSegment> GetCellLineDetailListBySurveyId(string surveyId, int reformFlag)
        {
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments} AND \"Type\" = 'loop' AND \"SurveyId\" = ? AND \"ReformFlag\" = ?)", surveyId, reformFlag);
        }

        public List<CellModelInfoForSegment> GetCellLineDetailListByEndIds(List<string> endIds)
        {
            var args = endIds.Cast<object>().ToArray();
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments} AND \"Type\" = 'loop') AND \"MainId\" IN ({EndingAt} IN ({Marks(args.Length)}))", args);
        }

        /// <summary>
        /// The START_ID and END_ID rows of the live segments that start or end at these points.
        /// </summary>
        public List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds)
        {
            var args = pointIds.Cast<object>().ToArray();
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({LiveSegments}) AND \"Key\" IN ('START_ID', 'END_ID') AND \"MainId\" IN (SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" IN ('START_ID', 'END_ID') AND \"FormValue\" IN ({Marks(args.Length)}))", args);
        }

        public List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds)
        {
            return GetByColumnValue("MainId", segmentIds);
        }

        /// <summary>
        /// Sets the row of that key of the segments whose row of byKey is that point.
        /// </summary>
        private int UpdateByPoint(string key, string value, string byKey, string pointId)
        {
            return Connection.Execute("UPDATE \"CellModelInfoForSegment\" SET \"FormValue\" = ? WHERE \"Key\" = ? AND \"MainId\" IN (SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" = ? AND \"FormValue\" = ?)", value, key, byKey, pointId);
        }

        public int UpdateStartCodeByStartId(string value, string pointId)
        {
            return UpdateByPoint("START_CODE", value, "START_ID", pointId);
        }

        public int UpdateStartTypeByStartId(string pointId, string value)
        {
            return UpdateByPoint("START_TYPE", value, "START_ID", pointId);
        }

        public int UpdateLineLengthByEndId(string endId, string lineLength)
        {
            return UpdateByPoint("LINE_LENGTH", lineLength, "END_ID", endId);
        }

        /// <summary>
        /// The segments that end at the loop's end point start where the loop starts.
        /// </summary>
        public void UpdateSegmentStartPointInfoByEndId(LoopDetail segment)
        {
            UpdateSegmentStartPointInfoByEndId(segment.EndId, segment.StartId, segment.StartCode, segment.StartType, segment.LineName, segment.LineLength);
        }

        public void UpdateSegmentStartPointInfoByEndId(LoopDetailForConstruct segment)
        {
            UpdateSegmentStartPointInfoByEndId(segment.EndId, segment.StartId, segment.StartCode, segment.StartType, segment.LineName, segment.LineLength);
        }

        private void UpdateSegmentStartPointInfoByEndId(string endId, string startId, string startCode, string startType, string lineName, string lineLength)
        {
            Connection.RunInTransaction(() =>
            {
                UpdateByPoint("START_ID", startId, "END_ID", endId);
                UpdateByPoint("START_CODE", startCode, "END_ID", endId);
                UpdateByPoint("START_TYPE", startType, "END_ID", endId);
                UpdateByPoint("LINE_NAME", lineName, "END_ID", endId);
                UpdateByPoint("LINE_LENGTH", lineLength, "END_ID", endId);
            });
        }

        /// <summary>
        /// The segments take the points' new codes (rows of each point's code) at their ends.
        /// </summary>
        public void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var code in cellModelForPointCodes)
                {
                    UpdateByPoint("START_CODE", code.FormValue, "START_ID", code.MainId);
                    UpdateByPoint("END_CODE", code.FormValue, "END_ID", code.MainId);
                }
            });
        }

        /// <summary>
        /// Writes these rows over the segments' rows of the same keys.
        /// </summary>
        public void UpdateBatchSetLoops(List<CellModelInfoForSegment> cellModelList)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var cell in cellModelList)
                {
                    Connection.Execute("UPDATE \"CellModelInfoForSegment\" SET \"FormValue\" = ?, \"FormLabel\" = ? WHERE \"MainId\" = ? AND \"Key\" = ?", cell.FormValue, cell.FormLabel, cell.MainId, cell.Key);
                }
            });
        }

        // The construction segments' rows (segments of SegmentForConstruct).

        private const string ConstructSegments = "SELECT \"Id\" FROM \"SegmentForConstruct\" WHERE \"Type\" = ?";

        /// <summary>
        /// The rows of the construction segments of that type which end at the point.
        /// </summary>
        public List<CellModelInfoForSegment> SelectCellModelList(string mainId, string type)
        {
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({ConstructSegments}) AND \"MainId\" IN ({EndingAt} = ?)", type, mainId);
        }

        /// <summary>
        /// The rows of the construction segments of that type of the zone's survey (with a
        /// dataFlag, only those of it).
        /// </summary>
        public List<CellModelInfoForSegment> GetCellSegmentListByZoneId(string zoneId, string type, string dataFlag)
        {
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN ({ConstructSegments} AND \"SurveyId\" IN (?, (SELECT \"Id\" FROM \"SurveyInfo\" WHERE \"ZoneId\" = ?)) AND (? IS NULL OR \"DataFlag\" = ?))", type, zoneId, zoneId, dataFlag, dataFlag);
        }

        /// <summary>
        /// The rows of the construction segments of a survey, or of surveys (a list of SQL literals).
        /// </summary>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyIds)
        {
            var ids = surveyIds != null && surveyIds.Contains("'") ? ValuesOf(surveyIds) : new object[] { surveyIds };
            return Query($"SELECT * FROM \"CellModelInfoForSegment\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"SegmentForConstruct\" WHERE \"SurveyId\" IN ({Marks(ids.Length)}))", ids);
        }

        /// <summary>
        /// Clears the rod's arrangement (its SORT_MODE).
        /// </summary>
        public int UpdetaArrangementInfoRod(string mainId)
        {
            return CellModelInfoForPointDao.Instance().UpdetaArrangementInfoRod(mainId);
        }
    }
}
