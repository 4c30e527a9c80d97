using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 获取看板数据
    /// </summary>
    /// <param name="array"></param>
    /// <param name="e"></param>
    public delegate void KanBanDelegate(JObject array, Exception e);
}
