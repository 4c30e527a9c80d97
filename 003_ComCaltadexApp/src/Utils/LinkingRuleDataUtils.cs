using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The linkage rules of the survey forms (GET_RULE's data: [{ruleType, ruleVersion, ...}]),
    /// kept in the file serialize/RuleData and read into memory by rule type. Rule versions are
    /// written "type:version,type:version".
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
    }
}
