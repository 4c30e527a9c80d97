using System;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Brings the config database (typical-design libraries) of the signed-in user up to the
    /// current models (each library table joins this list with the DAL that reads it).
    /// </summary>
    public class UpdateManager
    {
        internal static readonly Type[] Tables =
        {
            typeof(CategoryLib), typeof(MaterialTemplate), typeof(JKlib), typeof(JkProperty), typeof(JKlibUseCondition), typeof(JKMaterialDetail),
            typeof(DLlib), typeof(DlProperty), typeof(DLMaterialDetail), typeof(PDlib), typeof(pdProperty), typeof(PDMaterialDetail), typeof(ZJlib), typeof(ZjProperty), typeof(ZJMaterialDetail)
        };

        public Task<bool> Update()
        {
            return DataApp.UpgradeTables(DbEnum.Config, Tables);
        }
    }
}
