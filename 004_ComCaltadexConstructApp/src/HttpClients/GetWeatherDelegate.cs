/*
 * Callback passing a weather value as a string, plus an exception.
 */
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void GetWeatherDelegate(string weather, Exception e);
}
