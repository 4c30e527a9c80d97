using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of the delivered materials awaiting acceptance (MainId is the MaterialId).
    /// </summary>
    public class CellModelInfoForMaterialAcceptanceDao : BaseDao<CellModelInfoForMaterialAcceptanceDao, CellModelInfoForMaterialAcceptance>
    {
        public int DeleteMaterialAcceptances(List<string> materialIds)
        {
            return DeleteByColumnValues("MainId", materialIds);
        }

        /// <summary>
        /// Sets the material's acceptance state (its STATE row).
        /// </summary>
        public int SetState(string state, string materialId)
        {
            return SetValue("STATE", state, materialId);
        }

        /// <summary>
        /// Sets why the material was refused (its REFUSE_REASON row).
        /// </summary>
        public int SetReasonsRefusal(string reasonsRefusal, string materialId)
        {
            return SetValue("REFUSE_REASON", reasonsRefusal, materialId);
        }

        private int SetValue(string key, string value, string materialId)
        {
            return Connection.Execute($"UPDATE \"{TableName}\" SET \"FormValue\" = ? WHERE \"MainId\" = ? AND \"Key\" = ?", value, materialId, key);
        }
    }
}
