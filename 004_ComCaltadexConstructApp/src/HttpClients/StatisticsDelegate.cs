using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 移动审计统计数据
    /// </summary>
    /// <param name="array"></param>
    /// <param name="e"></param>
    public delegate void StatisticsDelegate(JObject array, Exception e);
}
