// Stand-in for the app's backend (stubs/Server, see the README): the construction map's clock-ins.
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class ConstructMapApi
    {
        public static void Map(WebApplication app, Store store)
        {
            store.Data["clockIns"] = new JsonArray();
            ServerApp.Post(app, "construct/DAKA_ACTION", true, ClockIn);
        }

        /// <summary>Keeps the user's clock-in at zone ZoneId: where and when.</summary>
        private static JsonObject ClockIn(Call call)
        {
            call.Store.List("clockIns").Add(new JsonObject
            {
                ["userId"] = (string)call.User["userId"],
                ["zoneId"] = call.Field("ZoneId"),
                ["latitude"] = call.Node("Latitude")?.DeepClone(),
                ["longitude"] = call.Node("Longitude")?.DeepClone(),
                ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return ServerApp.Ok(null);
        }
    }
}
