using System;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Brings the config database (typical-design libraries) of the signed-in user up to the
    /// current models (each library table joins this list with the DAL that reads it).
    /// </summary>
    public class UpdateManager
    {
        internal static readonly Type[] Tables = { };

        public Task<bool> Update()
        {
            return DataApp.UpgradeTables(DbEnum.Config, Tables);
        }
    }
}
