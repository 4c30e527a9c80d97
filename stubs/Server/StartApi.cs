// Stand-in for the app's backend (stubs/Server, see the README): version check, metadata, linkage rules, forecasts and weather.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class StartApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "UPDATE_APP", false, UpdateApp);
            ServerApp.Post(app, "GET_META", false, call => ServerApp.Ok(call.Store.Data["meta"].DeepClone()));
            ServerApp.Post(app, "GET_RULE", false, call => ServerApp.Ok(call.Store.Data["rules"].DeepClone()));
            ServerApp.Post(app, "FORCAST", true, Forcast);
            ServerApp.Post(app, "CONSTRUCT/FORCAST", true, Forcast);
            ServerApp.Post(app, "SAVE_WEATHER", true, SaveWeather);
        }

        /// <summary>The app's settings with the metadata version ("version") and each rule set's version.</summary>
        private static JsonObject UpdateApp(Call call)
        {
            JsonObject data = call.Store.Data["app"].DeepClone().AsObject();
            data["version"] = call.Store.Data["meta"]["version"].DeepClone();
            data["linkingRuleVersions"] = new JsonArray(call.Store.List("rules")
                .Select(r => (JsonNode)new JsonObject { ["ruleType"] = (string)r["ruleType"], ["ruleVersion"] = (string)r["ruleVersion"] }).ToArray());
            return ServerApp.Ok(data);
        }

        /// <summary>For each of ProjectIds that the store holds (a survey zone, or a construction project's zone with its survey's state), its form rows ID, NAME, STATE, FORCAST_INFO and FORCAST_TIME.</summary>
        private static JsonObject Forcast(Call call)
        {
            var ids = (call.Node("ProjectIds") as JsonArray)?.Select(i => (string)i).ToList();
            var data = new JsonArray();
            var zones = call.Store.List("zones").Select(z => (zone: z, state: z["state"]))
                .Concat(call.Store.List("constructProjects").SelectMany(p => p["zones"].AsArray()).Select(z => (zone: z, state: z["survey"]["state"])));
            foreach (var (zone, state) in zones.Where(z => ids != null && ids.Contains((string)z.zone["id"])))
            {
                data.Add(new JsonObject
                {
                    ["form"] = new JsonArray(
                        Row("ID", "编号", zone["id"]), Row("NAME", "名称", zone["name"]), Row("STATE", "状态", state),
                        Row("FORCAST_INFO", "预警信息", zone["forcastInfo"]), Row("FORCAST_TIME", "预警时间", zone["forcastTime"]))
                });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>Keeps the reported weather, with the reporting user and the time, in the store.</summary>
        private static JsonObject SaveWeather(Call call)
        {
            JsonObject record = call.Body.DeepClone().AsObject();
            foreach (string key in record.Select(p => p.Key).Where(k => string.Equals(k, "Token", StringComparison.OrdinalIgnoreCase)).ToList())
            {
                record.Remove(key);
            }
            record["userId"] = (string)call.User["userId"];
            record["savedTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            call.Store.List("weather").Add(record);
            return ServerApp.Ok(null);
        }

        private static JsonNode Row(string key, string label, JsonNode value)
        {
            return new JsonObject { ["key"] = key, ["formLabel"] = label, ["formValue"] = (string)value };
        }
    }
}
