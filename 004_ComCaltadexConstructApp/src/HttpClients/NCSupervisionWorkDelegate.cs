using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 数据包上传获取远程数据集合
    /// </summary>
    /// <param name="responseData"></param>
    /// <param name="e"></param>
    public delegate void NCSupervisionWorkDelegate(JObject responseData, Exception e);
}
