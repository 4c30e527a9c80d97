using System;
using System.Collections.Generic;
using System.IO;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The typical-design library that the app ships (Resources/Data/typicaldesign.json): loaded
    /// into the user's config database on first start, stamped with its version (the design
    /// version that the server's version check names), which is kept as the library's version
    /// ("MaterialVersion").
    /// </summary>
    public static class TypicalDesignLibrary
    {
        private const string ResourceName = "Com.Caltadex.App.Resources.Data.typicaldesign.json";

        private class Library
        {
            public string Version { get; set; }
            public List<CategoryLib> CategoryLib { get; set; }
            public List<MaterialTemplate> MaterialTemplate { get; set; }
            public List<JKlib> JKlib { get; set; }
            public List<JkProperty> JkProperty { get; set; }
            public List<JKlibUseCondition> JKlibUseCondition { get; set; }
            public List<JKMaterialDetail> JKMaterialDetail { get; set; }
            public List<DLlib> DLlib { get; set; }
            public List<DlProperty> DlProperty { get; set; }
            public List<DLMaterialDetail> DLMaterialDetail { get; set; }
            public List<PDlib> PDlib { get; set; }
            public List<pdProperty> pdProperty { get; set; }
            public List<PDMaterialDetail> PDMaterialDetail { get; set; }
            public List<ZJlib> ZJlib { get; set; }
            public List<ZJMaterialDetail> ZJMaterialDetail { get; set; }
        }

        /// <summary>
        /// Loads the shipped library unless the config database holds one already.
        /// </summary>
        public static void LoadIfEmpty()
        {
            var stored = JKlibDal.GetInstance().GetAll();
            if (stored.Count > 0)
            {
                // The version is kept in the user's survey database, which may be new beside a loaded library.
                if (DataBaseConfigInfoDal.GetInstance(DbEnum.OU).GetBaseConfigInfo("MaterialVersion").Count == 0)
                {
                    DataBaseConfigInfoDal.GetInstance(DbEnum.OU).InsertOrReplace(new DataBaseConfigInfo { ConfigKey = "MaterialVersion", ConfigValue = stored[0].Version, UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                }
                return;
            }
            Library library;
            using (var stream = typeof(TypicalDesignLibrary).Assembly.GetManifestResourceStream(ResourceName))
            using (var reader = new StreamReader(stream))
            {
                library = JsonConvert.DeserializeObject<Library>(reader.ReadToEnd());
            }
            string version = library.Version;
            CategoryLibDal.GetInstance().BatchInsertInfo(library.CategoryLib, version);
            MaterialDal.GetInstance(DbEnum.设计).BatchInsertInfo(library.MaterialTemplate, version);
            JKlibDal.GetInstance().BatchInsertInfo(library.JKlib, library.JKlibUseCondition, library.JKMaterialDetail, library.JkProperty, version);
            DLlibDal.GetInstance().BatchInsertInfo(library.DLlib, library.DLMaterialDetail, library.DlProperty, version);
            PDlibDal.GetInstance().BatchInsertInfo(library.PDlib, library.PDMaterialDetail, library.pdProperty, version);
            ZJlibDal.GetInstance().BatchInsertInfo(library.ZJlib, library.ZJMaterialDetail, null, version);
            DataBaseConfigInfoDal.GetInstance(DbEnum.OU).InsertOrReplace(new DataBaseConfigInfo { ConfigKey = "MaterialVersion", ConfigValue = version, UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
        }
    }
}
