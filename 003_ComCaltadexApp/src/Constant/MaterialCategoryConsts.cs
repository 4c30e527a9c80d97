using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The acceptance templates of the material categories, shipped with the app
    /// (Resources/Data/materialcategory.json): each category's acceptance standards, their
    /// inspection items and measured values, and the categories that are devices (a card of a
    /// device carries the device's number).
    /// </summary>
    public static class MaterialCategoryConsts
    {
        class StandardTemplate : AcceptanceStandardCardInfo
        {
            public List<InspectionStandardInfo> Inspections { get; set; } = new List<InspectionStandardInfo>();

            public List<MeasuredInfo> Measureds { get; set; } = new List<MeasuredInfo>();
        }

        class Templates
        {
            public List<string> DeviceTypes { get; set; }

            public Dictionary<string, List<StandardTemplate>> Categories { get; set; }
        }

        static readonly Templates templates = Load();

        public static readonly List<string> DeviceTypes = templates.DeviceTypes;

        /// <summary>The acceptance standards of each material category.</summary>
        public static readonly Dictionary<string, List<AcceptanceStandardCardInfo>> MaterialCategoryTypes =
            templates.Categories.ToDictionary(c => c.Key, c => c.Value.Cast<AcceptanceStandardCardInfo>().ToList());

        /// <summary>The inspection items of the category's (label) standard of that Sort and Rows.</summary>
        public static List<InspectionStandardInfo> GetInspectionStandardInfos(InspectionStandardCondition condition)
        {
            return Find(condition)?.Inspections.ToList() ?? new List<InspectionStandardInfo>();
        }

        /// <summary>The measured values of the category's (label) standard of that Sort and Rows.</summary>
        public static List<MeasuredInfo> GetMeasuredInfos(InspectionStandardCondition condition)
        {
            return Find(condition)?.Measureds.ToList();
        }

        static StandardTemplate Find(InspectionStandardCondition condition)
        {
            return templates.Categories.TryGetValue(condition.label ?? "", out var standards)
                ? standards.FirstOrDefault(s => s.Sort == condition.Sort && s.Rows == condition.Rows) : null;
        }

        static Templates Load()
        {
            using (var reader = new StreamReader(typeof(MaterialCategoryConsts).GetTypeInfo().Assembly
                .GetManifestResourceStream("Com.Caltadex.App.Resources.Data.materialcategory.json")))
            {
                return JsonConvert.DeserializeObject<Templates>(reader.ReadToEnd());
            }
        }
    }
}
