using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 组件库属性接口
    /// </summary>
    public interface IZjPropertyBll
    {
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        IList<ZjProperty> GetAll();

        /// <summary>
        /// 根据主键和属性名查询
        /// </summary>
        /// <param name="zjId"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        ZjProperty Get(string zjId, string propertyName);

        /// <summary>
        /// 根据主键和属性名查询
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        IList<ZjProperty> Get(List<string> idList, string propertyName);
    }
}
