/*
 * Declares a password-change callback type that receives only an Exception.
 */
using System;
using System.Net.Http.Headers;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public delegate void ChangePasswordDelegate(Exception ex);
}
