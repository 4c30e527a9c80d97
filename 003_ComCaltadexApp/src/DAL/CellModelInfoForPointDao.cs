using System.Linq;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of points.
    /// </summary>
    public class CellModelInfoForPointDao : BaseDao<CellModelInfoForPointDao, CellModelInfoForPoint>
    {
        /// <summary>
        /// The field rows of the survey's points.
        /// </summary>
        public List<CellModelInfoForPoint> GetAllPointListBySurveyId(string surveyId)
        {
            return Query("SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"PointInfo\" WHERE \"SurveyId\" = ?)", surveyId);
        }
    
        public int DeleteAllByIds(string column, List<string> values)
        {
            return DeleteByColumnValues(column, values);
        }

        /// <summary>
        /// The project and zone names of a survey's zone, for naming its points' attachments.
        /// </summary>
        public PointInfoEx GetPointInfoExBySurveyId(string surveyId)
        {
            var survey = SurveyInfoDao.Instance().Get(surveyId);
            var zone = survey == null ? null : ZoneInfoDao.Instance().Get(survey.ZoneId);
            if (zone == null)
            {
                return null;
            }
            return new PointInfoEx
            {
                ZoneName = CellModelInfoForZoneDao.Instance().GetAllByMainId(zone.Id).Find(c => c.Key == "NAME")?.FormValue,
                ProjectName = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", zone.ProjectId).Find(c => c.Key == "NAME")?.FormValue
            };
        }
        /// <summary>
        /// The rows of the survey's live points (not deleted), with each point's code, kind,
        /// position and parent.
        /// </summary>
        internal const string ExtendSql = "SELECT c.*, p.\"Code\" AS \"SortCode\", p.\"Type\" AS \"CodeType\", p.\"Latitude\", p.\"Longitude\", p.\"Parent\" AS \"ParentId\", pp.\"Latitude\" AS \"ParLatitude\", pp.\"Longitude\" AS \"ParLongitude\" FROM \"CellModelInfoForPoint\" c JOIN \"PointInfo\" p ON c.\"MainId\" = p.\"Id\" LEFT JOIN \"PointInfo\" pp ON pp.\"Id\" = p.\"Parent\" WHERE p.\"SurveyId\" = ? AND p.\"RecordState\" <> 2";

        /// <summary>
        /// The points of the construction survey that a new corner may hang on: the points of the
        /// line (rods, cable wells, electric devices, crossarms, substations and corners).
        /// </summary>
        public List<CellModelInfoForPointExtand> GetAllParentExtendCellModelInfoForCornerBySurveyId(string surveyId)
        {
            return GetConstructExtendCellModelInfo(surveyId, LinePointCodeKeys);
        }

        /// <summary>
        /// The points of the construction survey that a new substation may hang on (those of the line).
        /// </summary>
        public List<CellModelInfoForPointExtand> GetAllParentExtendCellModelInfoForSubstationBySurveyId(string surveyId)
        {
            return GetConstructExtendCellModelInfo(surveyId, LinePointCodeKeys);
        }

        private static readonly string[] LinePointCodeKeys = { "ROD_CODE", "CABLE_CODE", "ELECTRIC_CODE", "CROSSARM_CODE", "SUBSTATION_NAME", "CORNER_NAME" };

        private const string LivePointsSql = "SELECT \"Id\" FROM \"PointInfo\" WHERE \"SurveyId\" = ? AND \"ReformFlag\" = ? AND \"RecordState\" <> 2";

        /// <summary>
        /// The rows of these keys of the construction survey's live points, with each point's
        /// code, kind, position and parent.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetConstructExtendCellModelInfo(string surveyId, params string[] keys)
        {
            var args = new List<object> { surveyId };
            args.AddRange(keys);
            return Connection.Query<CellModelInfoForPointExtand>(ExtendSql.Replace("\"PointInfo\"", "\"PointInfoForConstruct\"") + $" AND c.\"Key\" IN ({Marks(keys.Length)})", args.ToArray());
        }

        public List<CellModelInfoForPointExtand> GetAllExtendCellModelInfoBySurveyId(string surveyId)
        {
            return Connection.Query<CellModelInfoForPointExtand>(ExtendSql, surveyId);
        }

        /// <summary>
        /// The rows of that key of the survey's live points of that kind (the state read is that
        /// of the live rows).
        /// </summary>
        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCodeBySurveyId(string surveyId, string type, string key, RecordStateEnum recordState)
        {
            return Connection.Query<CellModelInfoForPointExtand>(ExtendSql + " AND p.\"Type\" = ? AND c.\"Key\" = ?", surveyId, type, key);
        }

        /// <summary>
        /// Whether another live point of the survey (and reform flag) has that code.
        /// </summary>
        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag)
        {
            var args = new List<object> { surveyId, reformFlag, pointCode, mainId ?? "" };
            args.AddRange(PointTypeConsts.CodeKeys);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({LivePointsSql}) AND \"FormValue\" = ? AND \"MainId\" <> ? AND \"Key\" IN ({Marks(PointTypeConsts.CodeKeys.Length)})", args.ToArray()).Count > 0;
        }

        /// <summary>
        /// The code (or name) rows of the survey's live points.
        /// </summary>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag)
        {
            var args = new List<object> { surveyId, reformFlag };
            args.AddRange(PointTypeConsts.CodeKeys);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({LivePointsSql}) AND \"Key\" IN ({Marks(PointTypeConsts.CodeKeys.Length)})", args.ToArray());
        }

        /// <summary>
        /// The code rows of these points that another live point of their survey also has.
        /// </summary>
        public List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag)
        {
            var repeats = new List<CellModelInfoForPoint>();
            foreach (var code in GetByColumnValue("MainId", pointIds).Where(c => PointTypeConsts.CodeKeys.Contains(c.Key)))
            {
                var point = PointInfoDao.Instance().Get(code.MainId);
                if (point != null && IsExsitForPointCode(point.SurveyId, code.FormValue, code.MainId, reformFlag))
                {
                    repeats.Add(code);
                }
            }
            return repeats;
        }

        /// <summary>
        /// The rows of the live points of these surveys (a list of SQL literals).
        /// </summary>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyIds, RecordStateEnum recordState)
        {
            var ids = ValuesOf(surveyIds);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"PointInfo\" WHERE \"SurveyId\" IN ({Marks(ids.Length)}) AND \"RecordState\" <> 2)", ids);
        }

        /// <summary>
        /// The rows of the live transformers of the zone (the survey map passes its zone's id).
        /// </summary>
        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string zoneId, RecordStateEnum recordState)
        {
            return Query("SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"PointInfo\" WHERE \"SurveyId\" IN (SELECT \"Id\" FROM \"SurveyInfo\" WHERE \"ZoneId\" = ?) AND \"Type\" = ? AND \"RecordState\" <> 2)", zoneId, PointTypeConsts.Transformer);
        }

        /// <summary>
        /// The rows that choose a point's image: kind of rod, switchgear, feature.
        /// </summary>
        private static readonly object[] TypeKeys = { "ROD_TYPE", "SWITCHGEAR_TYPE", "FEATURE_TYPE" };

        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId, int reformFlag)
        {
            var args = new List<object> { surveyId, reformFlag };
            args.AddRange(TypeKeys);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({LivePointsSql}) AND \"Key\" IN ({Marks(TypeKeys.Length)})", args.ToArray());
        }

        public List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<string> pointIds)
        {
            return GetByColumnValue("MainId", pointIds).Where(c => TypeKeys.Contains(c.Key)).ToList();
        }

        /// <summary>
        /// Clears the rod's arrangement (SORT_MODE).
        /// </summary>
        public int UpdetaArrangementInfoRod(string mainId)
        {
            return UpdateAllByColumnValue("FormValue", null, "MainId", new[] { mainId }, "\"Key\" = 'SORT_MODE'");
        }

        /// <summary>
        /// Replaces the point's coordinate rows by these (rows of the same keys).
        /// </summary>
        public void SaveCellModelForPointCoordinate(string pointId, List<CellModelInfoForPoint> cells, bool isUpdateOrginal, bool runInTransaction = true)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var cell in cells)
                {
                    Connection.Execute("DELETE FROM \"CellModelInfoForPoint\" WHERE \"MainId\" = ? AND \"Key\" = ?", pointId, cell.Key);
                }
                InsertAll(cells, false);
            });
        }

        /// <summary>
        /// The transformers standing on these rods take the rods' new codes.
        /// </summary>
        public void UpdateMainAndSubRodCode(List<CellModelInfoForPoint> rodCodes)
        {
            foreach (var code in rodCodes)
            {
                foreach (var relation in new[] { "MAIN_ROD", "SUB_ROD" })
                {
                    Connection.Execute($"UPDATE \"CellModelInfoForPoint\" SET \"FormValue\" = ? WHERE \"Key\" = ? AND \"MainId\" IN (SELECT \"MainId\" FROM \"CellModelInfoForPoint\" WHERE \"Key\" = ? AND \"FormValue\" = ?)", code.FormValue, relation + "_CODE", relation + "_ID", code.MainId);
                }
            }
        }

        /// <summary>
        /// The points that hung on the deleted points hang on none ("0").
        /// </summary>
        public void UpdateUnionInfoByDelIds(List<string> delIds)
        {
            var children = PointInfoDao.Instance().GetByColumnValue("Parent", delIds).Select(p => p.Id).ToList();
            UpdateUnionPoint(children.ToDictionary(id => id, id => "0"));
        }

        /// <summary>
        /// Sets each point's parent (point id -> parent id), on the point and its PARENT row.
        /// </summary>
        public void UpdateUnionPoint(Dictionary<string, string> parents)
        {
            Connection.RunInTransaction(() =>
            {
                foreach (var item in parents)
                {
                    Connection.Execute("UPDATE \"PointInfo\" SET \"Parent\" = ? WHERE \"Id\" = ?", item.Value, item.Key);
                    Connection.Execute("UPDATE \"CellModelInfoForPoint\" SET \"FormValue\" = ? WHERE \"MainId\" = ? AND \"Key\" = 'PARENT'", item.Value, item.Key);
                }
            });
        }

        // The construction points' rows (points of PointInfoForConstruct; ids as SQL literal lists where the callers give them so).

        private const string ConstructPointsSql = "SELECT \"Id\" FROM \"PointInfoForConstruct\" WHERE \"SurveyId\"";

        public List<CellModelInfoForPoint> GetAllByMainId(string mainId)
        {
            return GetByColumnValue("MainId", mainId);
        }

        public int DeleteAll(string column, string value)
        {
            return DeleteByColumn(column, value);
        }

        public int DeleteCellModelInfoForPoint(string pointIds)
        {
            return DeleteByColumnValues("MainId", ValuesOf(pointIds).Cast<string>());
        }

        /// <summary>
        /// The rows of that key of the points that hang on one of these points become "0".
        /// </summary>
        private int UpdateChildrenRows(string key, object[] parentIds)
        {
            var args = new List<object> { key };
            args.AddRange(parentIds);
            return Connection.Execute($"UPDATE \"CellModelInfoForPoint\" SET \"FormValue\" = '0' WHERE \"Key\" = ? AND \"MainId\" IN (SELECT \"MainId\" FROM \"CellModelInfoForPoint\" WHERE \"Key\" = 'PARENT' AND \"FormValue\" IN ({Marks(parentIds.Length)}))", args.ToArray());
        }

        public int UpdateUnionDistanceValue(string pointId)
        {
            return UpdateChildrenRows("DISTANCE", new object[] { pointId });
        }

        public int UpdateUnionPoint(string pointId)
        {
            return UpdateChildrenRows("PARENT", new object[] { pointId });
        }

        public int UpdateAllUnionDistanceValue(string pointIds)
        {
            return UpdateChildrenRows("DISTANCE", ValuesOf(pointIds));
        }

        public int UpdateAllUnionParentValue(string pointIds)
        {
            return UpdateChildrenRows("PARENT", ValuesOf(pointIds));
        }

        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCrossarmBySurveyId(string surveyId)
        {
            return GetConstructExtendCellModelInfo(surveyId, "CROSSARM_CODE");
        }

        /// <summary>
        /// The code (or name) rows of the construction survey's points.
        /// </summary>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId)
        {
            var args = new List<object> { surveyId };
            args.AddRange(PointTypeConsts.CodeKeys);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({ConstructPointsSql} = ?) AND \"Key\" IN ({Marks(PointTypeConsts.CodeKeys.Length)})", args.ToArray());
        }

        /// <summary>
        /// The rows of the points of a construction survey, or of surveys (a list of SQL literals).
        /// </summary>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyIds)
        {
            var ids = surveyIds != null && surveyIds.Contains("'") ? ValuesOf(surveyIds) : new object[] { surveyIds };
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({ConstructPointsSql} IN ({Marks(ids.Length)}))", ids);
        }

        /// <summary>
        /// The rows of the transformers of a construction survey (or of the zone's survey).
        /// </summary>
        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId)
        {
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({ConstructPointsSql} IN (?, (SELECT \"Id\" FROM \"SurveyInfo\" WHERE \"ZoneId\" = ?)) AND \"Type\" = ?)", surveyId, surveyId, PointTypeConsts.Transformer);
        }

        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId)
        {
            var args = new List<object> { surveyId };
            args.AddRange(TypeKeys);
            return Query($"SELECT * FROM \"CellModelInfoForPoint\" WHERE \"MainId\" IN ({ConstructPointsSql} = ?) AND \"Key\" IN ({Marks(TypeKeys.Length)})", args.ToArray());
        }
    }
}
