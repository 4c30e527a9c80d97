using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 个人台账回调
    /// </summary>
    /// <param name="responseData"></param>
    /// <param name="e"></param>
    public delegate void StaffQueryDelegate(JObject responseData, Exception e);
}
