/*
 * Declares a callback for response JSON and an exception; the to-do flag defaults to false.
 */
using System;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public delegate void MessageDelegate(JObject responseData, Exception e, bool isToDoMessage =false);
}
