using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One field of a form, stored as a row: its owner (MainId), field code (Key), value and label.
    /// The cell-model tables of points, segments, zones (and surveys) and projects share it.
    /// </summary>
    public class CellModelInfo
    {
        public CellModelInfo()
        {
        }

        public CellModelInfo(string key, string formLabel, string formValue, string mainId)
        {
            Key = key;
            FormLabel = formLabel;
            FormValue = formValue;
            MainId = mainId;
        }

        [PrimaryKey]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [Indexed]
        public string MainId { get; set; }

        public string Key { get; set; }

        public string FormValue { get; set; }

        public string FormLabel { get; set; }

        public string OptionName { get; set; }

        public string Type { get; set; }

        public string FormPath { get; set; }

        public string UnitName { get; set; }

        public bool Display { get; set; }

        public bool ReadOnly { get; set; }

        public bool Require { get; set; }

        public bool ShowUnit { get; set; }

        /// <summary>
        /// Builds a typed detail from one owner's rows: the row of Key "ROD_CODE" sets the string
        /// property RodCode to its FormValue and RodCodeLabel to its FormLabel; MainId comes from
        /// the rows. Keys without a property are skipped.
        /// </summary>
        public static TDetail ToDetail<TDetail>(IEnumerable<CellModelInfo> rows) where TDetail : new()
        {
            var detail = new TDetail();
            if (rows == null)
            {
                return detail;
            }
            foreach (var row in rows)
            {
                SetString(detail, "MainId", row.MainId);
                if (string.IsNullOrEmpty(row.Key))
                {
                    continue;
                }
                var name = string.Concat(row.Key.Split('_').Select(part => part.Length == 0 ? part : part.Substring(0, 1).ToUpperInvariant() + part.Substring(1).ToLowerInvariant()));
                SetString(detail, name, row.FormValue);
                SetString(detail, name + "Label", row.FormLabel);
            }
            return detail;
        }

        /// <summary>
        /// The rows of a typed detail, the reverse of ToDetail: one row a string property (but
        /// MainId and the labels), its label property (XxxLabel) as the row's FormLabel; the Key is
        /// the name in capitals, a name ending in Id with "_ID" (ArrivalAcceptanceId gives
        /// "ARRIVALACCEPTANCE_ID").
        /// </summary>
        public static List<TRow> ToRows<TRow>(object detail, string mainId) where TRow : CellModelInfo, new()
        {
            var type = detail.GetType();
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType == typeof(string) && p.Name != "MainId" && !p.Name.EndsWith("Label"))
                .Select(p => new TRow
                {
                    Key = p.Name.EndsWith("Id") ? p.Name.Substring(0, p.Name.Length - 2).ToUpperInvariant() + "_ID" : p.Name.ToUpperInvariant(),
                    FormLabel = (string)type.GetProperty(p.Name + "Label")?.GetValue(detail),
                    FormValue = (string)p.GetValue(detail),
                    MainId = mainId
                })
                .ToList();
        }

        private static void SetString(object detail, string name, string value)
        {
            var property = detail.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null && property.CanWrite && property.PropertyType == typeof(string))
            {
                property.SetValue(detail, value);
            }
        }
    }
}
