/*
 * Extends IPileBLL for electric points. It builds an ElectricDetailForConstruct from a base detail
 * and two point infos, fills select values, and adds two boolean checks.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IElectricBLL : IPileBLL
    {
        ElectricDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint);
      
        /// <summary>
        /// isForcedInitial is optional and stays false unless a caller passes true.
        /// </summary>
        void InitSelectValue(PointDetailForConstruct electric, bool isForcedInitial = false);

        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId);
        bool IsSamePointType(string pointType, string parentType);
    }
}
