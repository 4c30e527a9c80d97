using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The points of the surveys. A live point is one not deleted (RecordState 2).
    /// </summary>
    public class PointInfoDao : BaseDao<PointInfoDao, PointInfo>
    {
        private const string Live = "\"RecordState\" <> 2";

        public List<PointInfo> GetEntityBySurveyId(string surveyId)
        {
            return Query($"SELECT * FROM \"PointInfo\" WHERE \"SurveyId\" = ? AND {Live}", surveyId);
        }

        /// <summary>
        /// Every point of the survey, deleted ones too.
        /// </summary>
        public List<PointInfo> GetAllPointListBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId);
        }

        /// <summary>
        /// The live point of the survey (and reform flag) with the highest code, or null.
        /// </summary>
        public PointInfo GetMaxCodePoint(string surveyId, int reformFlag)
        {
            return Query($"SELECT * FROM \"PointInfo\" WHERE \"SurveyId\" = ? AND \"ReformFlag\" = ? AND {Live} ORDER BY \"Code\" DESC LIMIT 1", surveyId, reformFlag).FirstOrDefault();
        }

        public PointInfo GetMaxCodePointInIdList(List<string> pointIds)
        {
            return GetByColumnValue("Id", pointIds).Where(p => p.RecordState != (int)RecordStateEnum.Delete).OrderByDescending(p => p.Code).FirstOrDefault();
        }

        /// <summary>
        /// The live transformers that stand on one of these rods (MAIN_ROD_ID or SUB_ROD_ID).
        /// </summary>
        public List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds)
        {
            var args = new List<object>(pointIds);
            return Query($"SELECT * FROM \"PointInfo\" WHERE {Live} AND \"Id\" IN (SELECT \"MainId\" FROM \"CellModelInfoForPoint\" WHERE \"Key\" IN ('MAIN_ROD_ID', 'SUB_ROD_ID') AND \"FormValue\" IN ({Marks(args.Count)}))", args.ToArray());
        }

        /// <summary>
        /// The rods a transformer stands on: its main rod, then its side rod.
        /// </summary>
        public List<PointInfo> GetMainAndSubRodInfo(string transformerId)
        {
            var cells = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", transformerId);
            return new[] { "MAIN_ROD_ID", "SUB_ROD_ID" }.Select(key => cells.GetFieldValueByProperty(key)).Where(id => !string.IsNullOrEmpty(id)).Select(id => Get(id)).Where(p => p != null).ToList();
        }

        /// <summary>
        /// The transformer, when its side rod is that point.
        /// </summary>
        public List<PointInfo> GetResetTransformer(string transformerId, string pointId)
        {
            return Query("SELECT * FROM \"PointInfo\" WHERE \"Id\" = ? AND \"Id\" IN (SELECT \"MainId\" FROM \"CellModelInfoForPoint\" WHERE \"Key\" = 'SUB_ROD_ID' AND \"FormValue\" = ?)", transformerId, pointId);
        }

        /// <summary>
        /// The survey's live points whose position differs from the one first taken (their
        /// LATITUDE_ORIGINAL/LONGITUDE_ORIGINAL rows): the corrected points.
        /// </summary>
        public List<PointInfo> GetResetPointList(string surveyId, int reformFlag)
        {
            return Query($"SELECT * FROM \"PointInfo\" WHERE \"SurveyId\" = ? AND \"ReformFlag\" = ? AND {Live}", surveyId, reformFlag).Where(p => Original(p) is double[] o && (o[0] != p.Latitude || o[1] != p.Longitude)).ToList();
        }

        /// <summary>
        /// Puts these points back where they were first taken; returns them.
        /// </summary>
        public List<PointInfo> ResetCorrectedPointCoordinate(List<string> pointIds)
        {
            var points = GetByColumnValue("Id", pointIds);
            foreach (var point in points)
            {
                if (Original(point) is double[] original)
                {
                    point.Latitude = original[0];
                    point.Longitude = original[1];
                }
            }
            UpdateAll(points);
            return points;
        }

        internal static double[] Original(PointInfo point)
        {
            var cells = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            var latitude = cells.GetFieldValueByProperty("LATITUDE_ORIGINAL");
            var longitude = cells.GetFieldValueByProperty("LONGITUDE_ORIGINAL");
            if (double.TryParse(latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) && double.TryParse(longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
            {
                return new[] { lat, lng };
            }
            return null;
        }

        /// <summary>
        /// Stores the point and replaces its rows.
        /// </summary>
        public void SavePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList, DbEnum dbEnum)
        {
            Connection.RunInTransaction(() =>
            {
                Connection.InsertOrReplace(point);
                CellModelInfoForPointDao.Instance(dbEnum).FirstDeleteThenInsert("MainId", point.Id, cellModelList);
            });
        }

        /// <summary>
        /// Writes these rows over the points' rows of the same keys.
        /// </summary>
        public void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var cell in cellModelList)
                {
                    Connection.Execute("DELETE FROM \"CellModelInfoForPoint\" WHERE \"MainId\" = ? AND \"Key\" = ?", cell.MainId, cell.Key);
                    Connection.InsertOrReplace(cell);
                }
            });
        }
    }
}
