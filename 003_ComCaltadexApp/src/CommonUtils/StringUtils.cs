using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.CommonUtils
{
    public static class StringUtils
    {
        /// <summary>
        /// The number in the text; 0 for an empty or unreadable one.
        /// </summary>
        public static decimal parseDecimal(string text)
        {
            return decimal.TryParse(text, out decimal value) ? value : 0;
        }

        /// <summary>
        /// The value of a key in notes written as "key$$value|||key$$value" (item and key-value
        /// separators as given), or null when the key is not there.
        /// </summary>
        public static string GetValueFromNotes(string notes, string key, string itemSeparator = "|||", string valueSeparator = "$$")
        {
            if (string.IsNullOrEmpty(notes))
            {
                return null;
            }
            foreach (var item in notes.Split(new[] { itemSeparator }, StringSplitOptions.None))
            {
                int at = item.IndexOf(valueSeparator, StringComparison.Ordinal);
                if (at >= 0 && item.Substring(0, at) == key)
                {
                    return item.Substring(at + valueSeparator.Length);
                }
            }
            return null;
        }

        /// <summary>
        /// The values as a quoted id list ("'a','b'"), as the DALs take it.
        /// </summary>
        public static string UnionListStr(List<string> list)
        {
            return string.Join(",", list.Select(s => "'" + s + "'"));
        }
    }
}
