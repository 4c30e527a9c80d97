/*
 * Declares an awaitable config callback that receives an exception and the current version number.
 */
using System;
using System.Threading.Tasks;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public delegate Task ConfigHttpDelegate(Exception ex, int curVersion);
}
