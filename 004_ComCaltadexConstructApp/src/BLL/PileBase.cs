using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The construction point kinds' shared numbering: codes continue from a base point, names
    /// from the highest number used, and a code is unique among the survey's points.
    /// </summary>
    public class PileBase
    {
        protected readonly IPointBLL _pointBll = PointBLL.GetInstance();

        /// <summary>
        /// Cable, electric, corner and substation count as one type for inheritance.
        /// </summary>
        public List<string> ElecInheritTypeList = new List<string>() { "cable", "electric", "corner", "substation" };

        public bool IsSamePointType(string pointType, string parentType)
        {
            return pointType == parentType || (ElecInheritTypeList.Contains(pointType) && ElecInheritTypeList.Contains(parentType));
        }

        /// <summary>
        /// The code a new point continues from: the base point's, or (without one, or from a
        /// substation or corner) that of the survey's highest-coded point.
        /// </summary>
        public string GetBasePileCode(PointInfoForConstruct basePoint, string surveyId)
        {
            var point = basePoint == null || basePoint.Type == "substation" || basePoint.Type == "corner" ? _pointBll.GetMaxCodePoint(surveyId) : basePoint;
            return UtilsForBll.GetPointCode(_pointBll.GetCellModelByMainId(point?.Id));
        }

        /// <summary>
        /// One more than the highest number (the first digit run) in the survey's values of key
        /// on points of that type.
        /// </summary>
        public int GetPointNameCode(string surveyId, string type, string key)
        {
            int max = 0;
            foreach (var cell in CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, key).Where(c => c.CodeType == type))
            {
                var number = Regex.Match(cell.FormValue ?? string.Empty, "\\d+").Value;
                if (!string.IsNullOrEmpty(number))
                {
                    max = Math.Max(max, Convert.ToInt32(number));
                }
            }
            return max + 1;
        }

        /// <summary>
        /// The first code from baseCode on that no point of the survey holds ("Z-1" without one).
        /// </summary>
        public string GenUsefulPileCode(string surveyId, string baseCode)
        {
            if (string.IsNullOrEmpty(baseCode))
            {
                return "Z-1";
            }
            var codes = _pointBll.GetAllPileCodeAndNameListBySurveyId(surveyId)?.Select(c => c.FormValue).ToList() ?? new List<string>();
            return _pointBll.GenNewPileCode(baseCode, codes);
        }

        /// <summary>
        /// Whether another point of the survey (not mainId) holds that code.
        /// </summary>
        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId)
        {
            return _pointBll.GetAllPileCodeAndNameListBySurveyId(surveyId).Any(c => c.FormValue == pointCode && c.MainId != mainId);
        }
    }
}
