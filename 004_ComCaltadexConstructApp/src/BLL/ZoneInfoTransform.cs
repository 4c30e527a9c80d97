using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// A construction zone's form from and to its cell rows (CellModelInfoForZone, MainId = the
    /// zone), and the values of its survey's rows.
    /// </summary>
    public class ZoneInfoTransform : CellModelTransform<ZoneInfoTransform, ZoneInfoDetailForConstruct>
    {
        public ZoneInfoDetailForConstruct GetZoneDetailVoFormPo(List<CellModelInfoForZone> rows)
        {
            var detail = ToDetail(rows);
            detail.ProjectId = rows?.FirstOrDefault(x => x.Key == "ID")?.FormValue;
            detail.ProjectName = rows?.FirstOrDefault(x => x.Key == "NAME")?.FormValue;
            return detail;
        }

        public ZoneInfoDetailForConstruct GetVoFormPo(string mainId)
        {
            var detail = GetZoneDetailVoFormPo(CellModelInfoForZoneDao.Instance().GetAllByMainId(mainId));
            detail.MainId = mainId;
            return detail;
        }

        public List<CellModelInfoForZone> GetPoFromVo(ZoneInfoDetailForConstruct detail)
        {
            return ToRows(CellModelInfoForZoneDao.Instance().GetAllByMainId(detail.MainId), detail);
        }

        /// <summary>
        /// A survey value by the zone form's name for it: "Survey" and the row's key
        /// (SurveyState is STATE, SurveyCoordType COORD_TYPE); a name ending in "Label" gives the
        /// row's label. Null where the survey has no such row.
        /// </summary>
        public string GetSurveyCellValueByCellKey(string cellKey, List<CellModelInfoForZone> surveyRows)
        {
            bool label = cellKey.EndsWith("Label");
            string name = label ? cellKey.Substring(0, cellKey.Length - "Label".Length) : cellKey;
            var row = surveyRows?.FirstOrDefault(r => !string.IsNullOrEmpty(r.Key) && "Survey" + PropertyName(r.Key) == name);
            return label ? row?.FormLabel : row?.FormValue;
        }
    }
}
