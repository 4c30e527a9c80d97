/*
 * Callback signature receiving a JSON response object and an exception.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void DownloadAttachDelegate(JObject responseData, Exception e);
}
