/*
 * Extends IPileBLL for house points. It builds a HouseDetailForConstruct from a base detail and an
 * added point, fills its select values, and returns an int name code by survey, type and key.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IHouseBLL : IPileBLL
    {
        HouseDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint);

        void InitSelectValue(HouseDetailForConstruct house);

        int GetNameCode(string surveyId, string type, string key);
    }
}
