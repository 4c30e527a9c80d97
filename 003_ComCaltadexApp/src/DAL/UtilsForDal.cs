using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Reads the field rows that the DAOs return.
    /// </summary>
    public static class UtilsForDal
    {
        /// <summary>
        /// The FormValue of the point's row of that Key, or null.
        /// </summary>
        public static string GetFormvalueByKeyForPoint(List<CellModelInfoForPoint> list, string key)
        {
            return list.GetFieldValueByProperty(key);
        }
    }
}
