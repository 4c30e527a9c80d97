using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Stores what the construction maps sync when they open after a login: the custom materials
    /// and custom schemes of the user's city groups (each answer's data: the version it was taken
    /// at, and the list changed since the version asked for), and the scheme deletions the server
    /// took.
    /// </summary>
    public static class DesignUtils
    {
        public static void SaveCusMaterial(JToken token)
        {
            foreach (var material in token["list"].ToObject<List<CusMaterialTemplate>>())
            {
                CustomMaterialBll.GetInstance().InsertOrUpdateMaterial(material);
            }
            SaveVersion("CustomMaterialVersion", token);
        }

        public static void SaveDelectSchemeInfo()
        {
            SchemeInfoBll.GetInstance().DeleteSchemeRecord(SchemeInfoBll.GetInstance().GetDeleteSchemeIds());
        }

        public static void SaveSchemeInfo(JToken token)
        {
            var schemeInfos = new List<SchemeInfo>();
            var materials = SchemeInfoBll.GetInstance().ConvertDbMaterials(token["list"].ToObject<List<CustomDesignSchemes>>(), schemeInfos);
            SchemeInfoBll.GetInstance().SaveOrUpdateSchemeInfo(schemeInfos);
            SchemeInfoBll.GetInstance().SaveOrUpdateSchemeMaterialInfo(materials);
            SaveVersion("CustomSchemeVersion", token);
        }

        private static void SaveVersion(string key, JToken token)
        {
            DataBaseConfigInfoDal.GetInstance().InsertOrReplace(new DataBaseConfigInfo { ConfigKey = key, UpdateTime = (string)token["version"] });
        }
    }
}
