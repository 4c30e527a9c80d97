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
        /// the rows. Keys without a property are skipped; names gives the property of a key that
        /// is not named after it ("SUREY_ID" -> "SureyInfoId").
        /// </summary>
        public static TDetail ToDetail<TDetail>(IEnumerable<CellModelInfo> rows, IDictionary<string, string> names = null) where TDetail : new()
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
                var name = names != null && names.TryGetValue(row.Key, out var named) ? named : string.Concat(row.Key.Split('_').Select(part => part.Length == 0 ? part : part.Substring(0, 1).ToUpperInvariant() + part.Substring(1).ToLowerInvariant()));
                SetString(detail, name, row.FormValue);
                SetString(detail, name + "Label", row.FormLabel);
            }
            return detail;
        }

        /// <summary>
        /// The rows of a typed detail, back: one for each string property but the Label ones and
        /// those skipped (RodCode gives the row of Key "ROD_CODE", its FormLabel from RodCodeLabel),
        /// all owned by mainId; names as for ToDetail.
        /// </summary>
        public static List<TRow> ToRows<TRow>(object detail, string mainId, IDictionary<string, string> names = null, params string[] skip) where TRow : CellModelInfo, new()
        {
            var rows = new List<TRow>();
            foreach (var property in detail.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType != typeof(string) || !property.CanWrite || property.Name.EndsWith("Label") || skip.Contains(property.Name))
                {
                    continue;
                }
                var key = names?.FirstOrDefault(n => n.Value == property.Name).Key ?? string.Concat(property.Name.Select((c, i) => i > 0 && char.IsUpper(c) ? "_" + c : char.ToUpperInvariant(c).ToString()));
                rows.Add(new TRow
                {
                    Key = key,
                    FormValue = (string)property.GetValue(detail),
                    FormLabel = detail.GetType().GetProperty(property.Name + "Label")?.GetValue(detail) as string,
                    MainId = mainId
                });
            }
            return rows;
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
