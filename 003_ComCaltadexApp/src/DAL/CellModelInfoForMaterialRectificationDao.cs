using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials awaiting rectification kept on the device, one row a rectification.
    /// </summary>
    public class CellModelInfoForMaterialRectificationDao : BaseDao<CellModelInfoForMaterialRectificationDao, CellModelInfoForMaterialRectification>
    {
        public List<CellModelInfoForMaterialRectification> GetMaterialRectificationList()
        {
            return GetAll();
        }

        /// <summary>
        /// Those rectified to the end (整改完毕).
        /// </summary>
        public List<CellModelInfoForMaterialRectification> GetMaterialRectificationOverList()
        {
            return GetByColumnValue("State", "整改完毕");
        }

        /// <summary>
        /// The rows of a material (its MaterialId).
        /// </summary>
        public List<CellModelInfoForMaterialRectification> GetMaterialRectificationListById(string materialId)
        {
            return GetByColumnValue("MaterialId", materialId);
        }

        public int InsertAllDatas(List<CellModelInfoForMaterialRectification> list)
        {
            return InsertAll(list);
        }

        public int UpdateStateById(string state, string id)
        {
            return Connection.Execute($"UPDATE \"{TableName}\" SET \"State\" = ? WHERE \"Id\" = ?", state, id);
        }
    }
}
