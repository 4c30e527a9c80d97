using System;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 获取日常计划回调委托
    /// </summary>
    public delegate void DailyPlanDelegate(JObject responseData, Exception e);
}
