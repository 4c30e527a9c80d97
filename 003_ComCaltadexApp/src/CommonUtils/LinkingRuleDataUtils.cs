using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The linkage rules of the survey forms (GET_RULE's data: [{ruleType, ruleVersion, ...}]),
    /// kept in the file serialize/RuleData and read into memory by rule type. Rule versions are
    /// written "type:version,type:version". A rule type's items each say, for the form's values
    /// ("when": field -> value), which choices a field has ("key", "values") or which value it
    /// takes ("defaultValue").
    /// </summary>
    public static class LinkingRuleDataUtils
    {
        private const string RULE_DATA_FILE = "RuleData";
        private static JArray fullRuleData;
        private static Dictionary<string, JObject> ruleData;

        public static void WriteRuleDataToFile(JToken data)
        {
            File.WriteAllText(DeviceEnvironmentProxy.GetInstance().GetAppConfigPath(RULE_DATA_FILE), data.ToString());
        }

        public static void InitFullRuleDataFromLocalFile()
        {
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath(RULE_DATA_FILE);
            fullRuleData = File.Exists(path) ? JArray.Parse(File.ReadAllText(path)) : null;
        }

        /// <summary>
        /// Puts the rules read (from the file when none were read yet) in memory by rule type.
        /// </summary>
        public static void RestoreRuleData()
        {
            if (fullRuleData == null)
            {
                InitFullRuleDataFromLocalFile();
            }
            ruleData = (fullRuleData ?? new JArray()).OfType<JObject>().ToDictionary(r => r["ruleType"]?.ToString() ?? "", r => r);
        }

        /// <summary>
        /// Adds "key:value" to the list of versions.
        /// </summary>
        public static string StringBuilderFromDicToString(string dicString, string key, string value)
        {
            string pair = key + ":" + value;
            return string.IsNullOrEmpty(dicString) ? pair : dicString + "," + pair;
        }

        /// <summary>
        /// The items of the rule type for that field whose conditions the form's values meet.
        /// </summary>
        private static IEnumerable<JObject> MatchingItems(string ruleType, Dictionary<string, string> values, string key)
        {
            if (ruleData == null)
            {
                RestoreRuleData();
            }
            var items = ruleData.TryGetValue(ruleType, out var rule) ? (rule["items"] as JArray)?.OfType<JObject>() : null;
            return (items ?? Enumerable.Empty<JObject>()).Where(item => item["key"]?.ToString() == key
                && ((item["when"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>()).All(p => values != null && values.TryGetValue(p.Name, out var value) && value == p.Value.ToString()));
        }

        /// <summary>
        /// The field's choices (metadata group and type) that the rules allow for the form's
        /// values; all of them where no rule speaks of the field.
        /// </summary>
        public static List<PullDownListEntity> GetSurveyRuleDataByKey(string ruleType, Dictionary<string, string> values, string key, string metaGroup, string metaType)
        {
            var choices = MetaDataUtils.GetSurveyMetaDataByType(metaGroup, metaType);
            var allowed = MatchingItems(ruleType, values, key).Where(item => item["values"] is JArray).SelectMany(item => item["values"].Select(v => v.ToString())).ToList();
            return allowed.Count == 0 ? choices : choices.Where(c => allowed.Contains(c.Key)).ToList();
        }

        /// <summary>
        /// The value the rules give the field for the form's values, or null.
        /// </summary>
        public static string GetSurveyRuleDefaultValueByKey(string ruleType, Dictionary<string, string> values, string key)
        {
            return MatchingItems(ruleType, values, key).Select(item => item["defaultValue"]?.ToString()).FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// The loop count the rules go by: the 10 kV loops when the point has any, else its loop number.
        /// </summary>
        public static string GetRuleloopNumber(string loopNumber, int count10kv)
        {
            return count10kv > 0 ? count10kv.ToString() : loopNumber;
        }
    }
}
