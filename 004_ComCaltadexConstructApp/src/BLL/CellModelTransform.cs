using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Reads a form (Vo) from its cell rows (Po) and writes it back: a row's Key in upper snake
    /// case (MOVING_RANGE) is the form's property in Pascal case (MovingRange).
    /// </summary>
    public abstract class CellModelTransform<TTransform, TDetail> where TTransform : new() where TDetail : new()
    {
        private static readonly TTransform instance = new TTransform();

        public static TTransform GetInstance()
        {
            return instance;
        }

        protected static string PropertyName(string key)
        {
            return string.Concat(key.Split('_').Select(part => part.Length == 0 ? part : part.Substring(0, 1).ToUpperInvariant() + part.Substring(1).ToLowerInvariant()));
        }

        protected static TDetail ToDetail<TRow>(List<TRow> rows) where TRow : CellModelInfo
        {
            return CellModelInfo.ToDetail<TDetail>(rows);
        }

        /// <summary>
        /// The rows with the form's values put back in; a row whose property the form lacks keeps
        /// its value.
        /// </summary>
        protected static List<TRow> ToRows<TRow>(List<TRow> rows, TDetail detail) where TRow : CellModelInfo
        {
            foreach (var row in rows.Where(r => !string.IsNullOrEmpty(r.Key)))
            {
                var property = typeof(TDetail).GetProperty(PropertyName(row.Key));
                if (property != null && property.PropertyType == typeof(string))
                {
                    row.FormValue = (string)property.GetValue(detail);
                }
            }
            return rows;
        }
    }
}
