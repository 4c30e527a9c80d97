using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The survey metadata (GET_META's data): {version, group: {type: [{key, value, parentValue}]}},
    /// kept in the file serialize/MetaData and read into memory by group and type.
    /// </summary>
    public class MetaDataUtils
    {
        private const string META_DATA_FILE = "MetaData";
        private static JObject fullMetaData;
        private static Dictionary<string, Dictionary<string, List<PullDownListEntity>>> surveyMetaData;

        public static void WriteMetaDataToFile(JToken data)
        {
            File.WriteAllText(DeviceEnvironmentProxy.GetInstance().GetAppConfigPath(META_DATA_FILE), data.ToString());
        }

        /// <summary>
        /// Reads the file; without one, the metadata stays empty.
        /// </summary>
        public static void InitFullMetaDataFromLocalFile()
        {
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath(META_DATA_FILE);
            fullMetaData = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : null;
        }

        /// <summary>
        /// Builds the groups from the metadata read; isReload reads the file again first (else
        /// only when nothing was read yet).
        /// </summary>
        public static void RestoreMetaData(bool isReload)
        {
            if (isReload || fullMetaData == null)
            {
                InitFullMetaDataFromLocalFile();
            }
            surveyMetaData = new Dictionary<string, Dictionary<string, List<PullDownListEntity>>>();
            if (fullMetaData == null)
            {
                return;
            }
            foreach (JProperty group in fullMetaData.Properties().Where(p => p.Value is JObject))
            {
                surveyMetaData[group.Name] = ((JObject)group.Value).Properties().ToDictionary(t => t.Name, t => t.Value.ToObject<List<PullDownListEntity>>());
            }
        }

        /// <summary>
        /// Loads the metadata for the user who just logged in, unless it is loaded already.
        /// </summary>
        public static void InitUserMate()
        {
            if (surveyMetaData == null || surveyMetaData.Count == 0)
            {
                RestoreMetaData(true);
            }
        }

        /// <summary>
        /// True when the metadata file is there and has the version that the last version check
        /// named (pref MetaDataVersion).
        /// </summary>
        public static bool CheckMatchMetaData()
        {
            InitFullMetaDataFromLocalFile();
            string version = SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion");
            return fullMetaData != null && !string.IsNullOrEmpty(version) && fullMetaData["version"]?.ToString() == version;
        }

        /// <summary>
        /// The version of the metadata file, 0 without one.
        /// </summary>
        public static int GetLocalMetaDataVersion()
        {
            InitFullMetaDataFromLocalFile();
            return fullMetaData?["version"]?.Value<int>() ?? 0;
        }

        /// <summary>
        /// The group's types and their entries (empty for an unknown group).
        /// </summary>
        public static Dictionary<string, List<PullDownListEntity>> GetSurveyMetaDataByGroup(string group)
        {
            if (surveyMetaData == null)
            {
                RestoreMetaData(false);
            }
            return surveyMetaData.TryGetValue(group, out var types) ? types : new Dictionary<string, List<PullDownListEntity>>();
        }

        /// <summary>
        /// The type's entries (empty for an unknown group or type).
        /// </summary>
        public static List<PullDownListEntity> GetSurveyMetaDataByType(string group, string type)
        {
            return GetSurveyMetaDataByGroup(group).TryGetValue(type, out var entries) ? entries : new List<PullDownListEntity>();
        }

        /// <summary>
        /// The Value of the type's entry with that Key, or null.
        /// </summary>
        public static string GetSurveyMetaDataByKey(string key, string group, string type)
        {
            return GetSurveyMetaDataByType(group, type).FirstOrDefault(e => e.Key == key)?.Value;
        }
    }
}
