using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Finds items of a list by the value of one of their properties, named as a string; mostly
    /// the field rows of a cell model by their Key ("ROD_CODE") or owner (MainId).
    /// </summary>
    public static class DynamicModelUtils
    {
        /// <summary>
        /// The first item whose property equals value, or null.
        /// </summary>
        public static T GetDynamicModelByProperty<T>(this IEnumerable<T> list, string value, string property = "Key") where T : class
        {
            return list?.FirstOrDefault(x => Matches(x, value, property));
        }

        /// <summary>
        /// The items whose property equals value (null for a null list).
        /// </summary>
        public static List<T> GetDynamicModelListByProperty<T>(this IEnumerable<T> list, string value, string property = "Key") where T : class
        {
            return list?.Where(x => Matches(x, value, property)).ToList();
        }

        /// <summary>
        /// The returned property of the first item whose property equals value, or null: by
        /// default the FormValue of the row of that Key.
        /// </summary>
        public static string GetFieldValueByProperty<T>(this IEnumerable<T> list, string value, string property = "Key", string returnProperty = "FormValue") where T : class
        {
            var item = GetDynamicModelByProperty(list, value, property);
            return item?.GetType().GetProperty(returnProperty)?.GetValue(item)?.ToString();
        }

        /// <summary>
        /// The FormValue of a point's row of that Key; a typed point detail gives its rows.
        /// </summary>
        public static string GetFieldValueByProperty(this List<CellModelInfoForPoint> rows, string key)
        {
            return GetFieldValueByProperty<CellModelInfoForPoint>(rows, key);
        }

        private static bool Matches(object item, string value, string property)
        {
            return item != null && item.GetType().GetProperty(property)?.GetValue(item)?.ToString() == value;
        }
    }
}
