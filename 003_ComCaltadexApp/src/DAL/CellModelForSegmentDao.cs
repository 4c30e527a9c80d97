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
            Connection.RunInTransaction(() =>
            {
                UpdateByPoint("START_ID", segment.StartId, "END_ID", segment.EndId);
                UpdateByPoint("START_CODE", segment.StartCode, "END_ID", segment.EndId);
                UpdateByPoint("START_TYPE", segment.StartType, "END_ID", segment.EndId);
                UpdateByPoint("LINE_NAME", segment.LineName, "END_ID", segment.EndId);
                UpdateByPoint("LINE_LENGTH", segment.LineLength, "END_ID", segment.EndId);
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
    }
}
