using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 获取远程施工段Delegate
    /// </summary>
    public delegate void GetZoneInfoListDelegate(JObject responseData, Exception e);
}
