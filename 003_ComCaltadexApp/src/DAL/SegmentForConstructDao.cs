using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The line segments of the construction surveys; their fields are CellModelInfoForSegment rows.
    /// </summary>
    public class SegmentForConstructDao : BaseDao<SegmentForConstructDao, SegmentForConstruct>
    {
        private const string EndsAt = "\"Id\" IN (SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" = 'END_ID' AND \"FormValue\" = ?)";

        public List<SegmentForConstruct> GetEntityBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId);
        }

        /// <summary>
        /// Stores the segments and their rows in one transaction.
        /// </summary>
        public void SaveSegmentInfoAndDetail(List<SegmentForConstruct> segmentList, List<CellModelInfoForSegment> cellModelList)
        {
            Connection.RunInTransaction(() =>
            {
                InsertAll(segmentList, false);
                CellModelForSegmentDao.Instance().InsertAll(cellModelList, false);
            });
        }

        /// <summary>
        /// Deletes the segments (of a type, when given) that end at the point, with their rows.
        /// </summary>
        public void DeleteByEndId(string endId, string type = null)
        {
            Connection.RunInTransaction(() =>
            {
                var ids = Query($"SELECT * FROM \"SegmentForConstruct\" WHERE {EndsAt}", endId).Where(s => type == null || s.Type == type).Select(s => s.Id).ToList();
                if (ids.Count > 0)
                {
                    DeleteByIds(ids, false);
                    CellModelForSegmentDao.Instance().DeleteByColumnValues("MainId", ids, false);
                }
            });
        }

        /// <summary>
        /// Replaces the segments of that type which end at the point (and their rows) by these.
        /// </summary>
        public void SaveSinglePointSegmentInfoByEndId(string endId, List<SegmentForConstruct> segmentList, List<CellModelInfoForSegment> cellModelList, string type)
        {
            Connection.RunInTransaction(() =>
            {
                DeleteByEndId(endId, type);
                SaveSegmentInfoAndDetail(segmentList, cellModelList);
            });
        }
    }
}
