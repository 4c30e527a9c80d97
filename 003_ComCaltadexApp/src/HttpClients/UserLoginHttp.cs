/*
 * Declares a login callback type that receives a UserDetails and an Exception.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public delegate void UserLoginDelegate(UserDetails ud, Exception e);
}
