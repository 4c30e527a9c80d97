using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    public class PointInfoForConstructDao : BaseDao<PointInfoForConstructDao, PointInfoForConstruct>
    {
        public List<PointInfoForConstruct> GetEntityBySurveyId(string surveyId)
        {
            return GetByColumnValue("SurveyId", surveyId);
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
    }
}
