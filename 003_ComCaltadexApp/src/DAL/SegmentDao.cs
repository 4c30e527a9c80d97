using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The line segments of the surveys (Type "loop" or "passage"); where a segment starts and
    /// ends is in its START_ID and END_ID rows. A live segment is one not deleted (RecordState 2).
    /// </summary>
    public class SegmentDao : BaseDao<SegmentDao, Segment>
    {
        private const string EndsAt = "\"Id\" IN (SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" = 'END_ID' AND \"FormValue\" = ?)";

        /// <summary>
        /// The live segments that end at the point.
        /// </summary>
        public List<Segment> GetSegmentList(string endId)
        {
            return Query($"SELECT * FROM \"Segment\" WHERE \"RecordState\" <> 2 AND {EndsAt}", endId);
        }

        /// <summary>
        /// Stores the segments and their rows in one transaction.
        /// </summary>
        public void SaveSegmentInfoAndDetail(List<Segment> segmentList, List<CellModelInfoForSegment> cellModelList, DbEnum dbEnum = DbEnum.Mobile)
        {
            Connection.RunInTransaction(() =>
            {
                InsertAll(segmentList, false);
                CellModelForSegmentDao.Instance(dbEnum).InsertAll(cellModelList, false);
            });
        }

        /// <summary>
        /// Replaces the segments of that type which end at the point (and their rows) by these.
        /// </summary>
        public void SaveSinglePointSegmentInfoByEndId(string endId, List<Segment> segmentList, List<CellModelInfoForSegment> cellModelList, DbEnum dbEnum, string type)
        {
            Connection.RunInTransaction(() =>
            {
                var oldIds = Query($"SELECT * FROM \"Segment\" WHERE \"Type\" = ? AND {EndsAt}", type, endId).Select(s => s.Id).ToList();
                if (oldIds.Count > 0)
                {
                    DeleteByIds(oldIds, false);
                    CellModelForSegmentDao.Instance(dbEnum).DeleteByColumnValues("MainId", oldIds, false);
                }
                SaveSegmentInfoAndDetail(segmentList, cellModelList, dbEnum);
            });
        }

        /// <summary>
        /// Deletes (marks deleted) the segments that start or end at these points.
        /// </summary>
        public void DeleteUnionSegment(List<string> pointIds)
        {
            var segmentIds = CellModelForSegmentDao.Instance(DbEnum).GetUnionSegmentId(pointIds).Select(c => c.MainId).Distinct().ToList();
            UpdateAllByColumnValue("RecordState", (int)RecordStateEnum.Delete, "Id", segmentIds);
        }

        /// <summary>
        /// Of these segments, the deleted ones (to bring back when a deletion is undone).
        /// </summary>
        public List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds)
        {
            return GetByColumnValue("Id", segmentIds).Where(s => s.RecordState == (int)RecordStateEnum.Delete).ToList();
        }

        /// <summary>
        /// Of these segments, the live ones (to delete again when a deletion is redone).
        /// </summary>
        public List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds)
        {
            return GetByColumnValue("Id", segmentIds).Where(s => s.RecordState != (int)RecordStateEnum.Delete).ToList();
        }
    }
}
