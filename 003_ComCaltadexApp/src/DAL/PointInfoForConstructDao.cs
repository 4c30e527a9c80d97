using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The points of the construction surveys; their fields are CellModelInfoForPoint rows.
    /// </summary>
    public class PointInfoForConstructDao : BaseDao<PointInfoForConstructDao, PointInfoForConstruct>
    {
        /// <summary>
        /// The survey's points; with a dataFlag, only those of it ("0" taken, "1" reformed).
        /// </summary>
        public List<PointInfoForConstruct> GetEntityBySurveyId(string surveyId, string dataFlag = null)
        {
            var points = GetByColumnValue("SurveyId", surveyId);
            return dataFlag == null ? points : points.FindAll(p => p.DataFlag == dataFlag);
        }

        /// <summary>
        /// The survey's points that hold materials.
        /// </summary>
        public List<PointInfoForConstruct> GetEntityFinishBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId).FindAll(p => !string.IsNullOrEmpty(p.MaterialNum) && p.MaterialNum != "0");
        }

        public PointInfoForConstruct FindSinglePointInfo(string id)
        {
            return Get(id);
        }

        /// <summary>
        /// The rods a transformer stands on: its main rod, then its side rod.
        /// </summary>
        public List<PointInfoForConstruct> GetMainAndSubRodInfo(string transformerId)
        {
            var cells = CellModelInfoForPointDao.Instance(DbEnum).GetByColumnValue("MainId", transformerId);
            return new[] { "MAIN_ROD_ID", "SUB_ROD_ID" }.Select(key => cells.GetFieldValueByProperty(key)).Where(id => !string.IsNullOrEmpty(id)).Select(id => Get(id)).Where(p => p != null).ToList();
        }

        public PointInfoForConstruct GetSinglePointInfo(string id)
        {
            return Get(id);
        }

        public PointInfoForConstruct GetMaxCodePoint(string surveyId)
        {
            return Query("SELECT * FROM \"PointInfoForConstruct\" WHERE \"SurveyId\" = ? ORDER BY \"Code\" DESC LIMIT 1", surveyId).FirstOrDefault();
        }

        public int Delete(string id, bool runInTransaction = true)
        {
            return DeleteByColumn("Id", id);
        }

        /// <summary>
        /// The transformers that stand on the point (its MAIN_ROD_ID or SUB_ROD_ID).
        /// </summary>
        public List<PointInfoForConstruct> GetUnionPointIdListByPointId(string pointId)
        {
            return Query("SELECT * FROM \"PointInfoForConstruct\" WHERE \"Id\" IN (SELECT \"MainId\" FROM \"CellModelInfoForPoint\" WHERE \"Key\" IN ('MAIN_ROD_ID', 'SUB_ROD_ID') AND \"FormValue\" = ?)", pointId);
        }

        /// <summary>
        /// The points that hung on the point hang on none ("0").
        /// </summary>
        public int UpdateUnionPoint(string pointId)
        {
            return Connection.Execute("UPDATE \"PointInfoForConstruct\" SET \"Parent\" = '0' WHERE \"Parent\" = ?", pointId);
        }

        /// <summary>
        /// The voltage (LINE_VOLTAGE) of the point: its own, else that of a loop ending at it.
        /// </summary>
        public TempModel GetPointInfoVoltage(string pointId)
        {
            var own = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", pointId).Where(c => c.Key == "LINE_VOLTAGE").Select(c => c.FormValue);
            var loops = Connection.Query<CellModelInfoForSegment>("SELECT * FROM \"CellModelInfoForSegment\" WHERE \"Key\" = 'LINE_VOLTAGE' AND \"MainId\" IN (SELECT \"MainId\" FROM \"CellModelInfoForSegment\" WHERE \"Key\" = 'END_ID' AND \"FormValue\" = ?)", pointId).Select(c => c.FormValue);
            return new TempModel { Key = "LINE_VOLTAGE", FormValue = own.Concat(loops).FirstOrDefault(v => !string.IsNullOrEmpty(v)) };
        }

        /// <summary>
        /// The code (or name) rows of these points.
        /// </summary>
        public List<CellModelInfoForPoint> GetPointNamebyPointIds(List<string> pointIds)
        {
            return CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", pointIds).FindAll(c => Constant.PointTypeConsts.CodeKeys.Contains(c.Key));
        }

        /// <summary>
        /// The survey's points that stand elsewhere than where they were taken (their
        /// LATITUDE_ORIGINAL/LONGITUDE_ORIGINAL rows): the corrected points.
        /// </summary>
        public List<PointInfoForConstruct> GetResetPointList(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId).FindAll(p => PointInfoDao.Original(p) is double[] o && (o[0] != p.Latitude || o[1] != p.Longitude));
        }

        /// <summary>
        /// Puts these points (a list of SQL literals) back where they were taken; returns them.
        /// </summary>
        public List<PointInfoForConstruct> ResetCorrectedPointCoordinate(string pointIds)
        {
            var points = GetByColumnValue("Id", ValuesOf(pointIds));
            foreach (var point in points)
            {
                if (PointInfoDao.Original(point) is double[] original)
                {
                    point.Latitude = original[0];
                    point.Longitude = original[1];
                }
            }
            UpdateAll(points);
            return points;
        }
    }
}
