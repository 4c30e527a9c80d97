/*
 * Declares a version-update callback type that receives an AppInfo and an Exception.
 */
using System;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public delegate void VersionUpdateDelegate(AppInfo appInfo, Exception ex);
}
