using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 组件库明细
    /// </summary>
    public interface IZJMaterialDetailBll
    {
        /// <summary>
        /// get all records
        /// </summary>
        /// <returns></returns>
        IList<ZJMaterialDetail> GetAll();
    }
}
