using Com.Caltadex.App.Constant;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of surveys (CellModelInfoForZone rows whose MainId is a survey's Id).
    /// </summary>
    public class CellModelForSurveyDao : BaseDao<CellModelForSurveyDao, CellModelInfoForZone>
    {
        private const string SurveyRows = "SELECT * FROM \"CellModelInfoForZone\" WHERE \"MainId\" IN (SELECT \"Id\" FROM \"SurveyInfo\"";

        public List<CellModelInfoForZone> GetAllSurveyInfoList()
        {
            return Query(SurveyRows + ")");
        }

        /// <summary>
        /// The survey rows of the given zones (the forecast passes zone ids and looks each zone's
        /// survey up by its MainId).
        /// </summary>
        public List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds)
        {
            return Query(SurveyRows + $" WHERE \"ZoneId\" IN ({Marks(surveyIds.Count)}))", surveyIds.Cast<object>().ToArray());
        }

        /// <summary>
        /// Sets the survey's Checked state (1 submitted, 2 approved).
        /// </summary>
        public int UpdateCheckedStateBySurveyId(int checkedState, string surveyId)
        {
            return Connection.Execute("UPDATE \"SurveyInfo\" SET \"Checked\" = ? WHERE \"Id\" = ?", checkedState, surveyId);
        }

        /// <summary>
        /// Sets the value of the survey's row of that Key.
        /// </summary>
        public int UpdateValueByKey(string mainId, string key, string value)
        {
            return Connection.Execute("UPDATE \"CellModelInfoForZone\" SET \"FormValue\" = ? WHERE \"MainId\" = ? AND \"Key\" = ?", value, mainId, key);
        }

        /// <summary>
        /// The code rows of the survey's live points of that reform flag that a point may hang on
        /// (with their position and parent).
        /// </summary>
        public List<CellModelInfoForPointExtand> GetParentSourceBySurveyId(string surveyId, int locationType, string pointType, int reformFlag)
        {
            var args = new List<object> { surveyId, reformFlag };
            args.AddRange(PointTypeConsts.CodeKeys);
            return Connection.Query<CellModelInfoForPointExtand>(CellModelInfoForPointDao.ExtendSql + $" AND p.\"ReformFlag\" = ? AND c.\"Key\" IN ({Marks(PointTypeConsts.CodeKeys.Length)})", args.ToArray());
        }

        /// <summary>
        /// The code rows of the survey's live rods.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetAllRodPointList(string surveyId)
        {
            return Connection.Query<CellModelInfoForPointExtand>(CellModelInfoForPointDao.ExtendSql + " AND c.\"Key\" = 'ROD_CODE'", surveyId);
        }

        /// <summary>
        /// The code rows of the survey's live rods of that reform flag that no live transformer stands on yet
        /// (as main or side rod), so a new transformer may.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetTransformPointList(string surveyId, int reformFlag)
        {
            return Connection.Query<CellModelInfoForPointExtand>(CellModelInfoForPointDao.ExtendSql + " AND c.\"Key\" = 'ROD_CODE' AND p.\"ReformFlag\" = ?"
                + " AND p.\"Id\" NOT IN (SELECT t.\"FormValue\" FROM \"CellModelInfoForPoint\" t JOIN \"PointInfo\" tp ON t.\"MainId\" = tp.\"Id\" WHERE t.\"Key\" IN (?, ?) AND t.\"FormValue\" IS NOT NULL AND tp.\"RecordState\" <> 2)",
                surveyId, reformFlag, "MAIN_ROD_ID", "SUB_ROD_ID");
        }

        /// <summary>
        /// The code rows of the construction survey's rods.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetAllRodPointListForConstruct(string surveyId)
        {
            return CellModelInfoForPointDao.Instance(DbEnum).GetConstructExtendCellModelInfo(surveyId, "ROD_CODE");
        }

        /// <summary>
        /// The code rows of the construction survey's rods that no transformer stands on yet
        /// (as main or side rod), so a new transformer may.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetTransformPointList(string surveyId)
        {
            var taken = CellModelInfoForPointDao.Instance(DbEnum).GetByColumnValue("Key", new[] { "MAIN_ROD_ID", "SUB_ROD_ID" }).Select(c => c.FormValue).ToList();
            return GetAllRodPointListForConstruct(surveyId).Where(c => !taken.Contains(c.MainId)).ToList();
        }

        /// <summary>
        /// The code rows of the construction survey's points that a new point may be placed from
        /// (reference points), with each point's position, parent and the parent's position.
        /// </summary>
        public List<CellModelInfoForPointCKExtand> GetAllCkExtands(string surveyId, int locationType)
        {
            var args = new List<object> { surveyId };
            args.AddRange(PointTypeConsts.CodeKeys);
            var sql = CellModelInfoForPointDao.ExtendSql.Replace("\"PointInfo\"", "\"PointInfoForConstruct\"").Replace("p.\"Latitude\", p.\"Longitude\"", "p.\"Latitude\" AS \"CurLatitude\", p.\"Longitude\" AS \"CurLongitude\"");
            return Connection.Query<CellModelInfoForPointCKExtand>(sql + $" AND c.\"Key\" IN ({Marks(PointTypeConsts.CodeKeys.Length)})", args.ToArray());
        }
    }
}
