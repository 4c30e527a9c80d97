using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Text helpers.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// The values as a quoted id list ("'a','b'"), as the DALs take it.
        /// </summary>
        public static string UnionListStr(List<string> list)
        {
            return string.Join(",", list.Select(s => "'" + s + "'"));
        }
    }
}
