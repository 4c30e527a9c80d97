using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 业主管理接口远程库数据集合
    /// </summary>
    /// <param name="responseData"></param>
    /// <param name="e"></param>
    public delegate void SupervisionWorkDelegate(JObject responseData, Exception e);

}
