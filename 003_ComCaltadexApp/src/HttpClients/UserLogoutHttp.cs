/*
 * Declares a logout callback type that receives only an Exception.
 */
using System;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;


namespace Com.Caltadex.App.HttpClients
{
    public delegate void UserLogoutDelegate(Exception ex);
}
