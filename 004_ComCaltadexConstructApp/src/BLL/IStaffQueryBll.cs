using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 个人台账对象数据接口
    /// </summary>
    public interface IStaffQueryBll
    {

        /// <summary>
        /// 保存附件数据并返回解析数据
        /// </summary>
        /// <param name="jToken"></param>
        /// <returns></returns>
        List<AttachmentInfoForConstruct> SaveAttachList(JToken jToken);
    }
}
