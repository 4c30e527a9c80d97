using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 隐患表
    /// </summary>
    public  interface IViolationBLL
    {
        /// <summary>
        /// 增加／更新隐患数据
        /// </summary>
        /// <param name="detail"></param>
        void SaveViolationData(ViolationManagerDetail detail);


        /// <summary>
        /// 通过父ID查询隐患数据
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<ViolationManagerDetail> GetViolationListByInspectionId(string parentId);

        /// <summary>
        /// 通过ID获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ViolationManagerDetail GetViolationDataById(string id);

        /// <summary>
        /// 通过ID删除数据
        /// </summary>
        /// <param name="id"></param>
        void DelectDatasById(string id);
    }
}
