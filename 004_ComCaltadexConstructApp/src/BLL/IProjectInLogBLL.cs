using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 进场签到数据处理接口
    /// </summary>
    public interface IProjectInLogBLL
    {
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        List<ProjectListDetail> GetProjectDataList();

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ids"></param>
        void DelectDatasByIds(List<string> ids);

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="detail"></param>
        void SaveProjectDatas(List<ProjectListDetail> detail);

        /// <summary>
        /// 获取创建时间
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        string GetCreatTimeFromId(string id);
    }
}
