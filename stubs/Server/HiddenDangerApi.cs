// Stand-in for the app's backend (stubs/Server, see the README): the lines (routes) with fire hidden dangers and their hidden dangers, seeded from inspect.json, which a submit changes.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    /// <summary>
    /// The lines ("fireRoutes") belong to units; the user reaches those of their unit and the units under it. Their
    /// hidden dangers ("routeDangers") are kept as the app keeps them (Id, RouteId, Type, Status 待治理/已治理, ...).
    /// </summary>
    public static class HiddenDangerApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "QUERY_ROUTE", true, QueryRoute);
            ServerApp.Post(app, "QUERY_DANGER", true, QueryDanger);
            ServerApp.Post(app, "SUBMIT_HIDDEN_DANGER", true, SubmitHiddenDanger);
        }

        private static IEnumerable<JsonObject> Routes(Call call)
        {
            return call.Store.List("fireRoutes").Select(r => r.AsObject()).Where(r => BoardsApi.Under(call.Store, (string)r["unitId"], (string)call.User["unitId"]));
        }

        private static IEnumerable<JsonObject> Dangers(Call call, string routeId)
        {
            return call.Store.List("routeDangers").Select(d => d.AsObject()).Where(d => (string)d["RouteId"] == routeId);
        }

        /// <summary>A page (PageIndex, ten a page) of the user's lines whose name holds SearchKey, with their hidden dangers counted: all, governed and not.</summary>
        private static JsonObject QueryRoute(Call call)
        {
            string key = call.Field("SearchKey");
            var data = new JsonArray();
            foreach (var route in InspectApi.Page(call, Routes(call).Where(r => string.IsNullOrEmpty(key) || ((string)r["routeName"]).Contains(key))))
            {
                var dangers = Dangers(call, (string)route["id"]).ToList();
                data.Add(new JsonObject
                {
                    ["id"] = (string)route["id"],
                    ["routeName"] = (string)route["routeName"],
                    ["unitName"] = (string)call.Store.Unit((string)route["unitId"])?["name"],
                    ["totalNum"] = dangers.Count.ToString(),
                    ["governmentNum"] = dangers.Count(d => (string)d["Status"] == "已治理").ToString(),
                    ["noGovernmentNum"] = dangers.Count(d => (string)d["Status"] == "待治理").ToString(),
                });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>The hidden dangers of the user's lines named in RouteIds, each with the photos uploaded for it (files).</summary>
        private static JsonObject QueryDanger(Call call)
        {
            var ids = (call.Node("RouteIds") as JsonArray)?.Select(i => (string)i).ToList() ?? new List<string>();
            if (ids.Count == 0)
            {
                return ServerApp.Refuse("请选择线路");
            }
            if (ids.Any(id => !Routes(call).Any(r => (string)r["id"] == id)))
            {
                return ServerApp.Refuse("线路不存在");
            }
            return ServerApp.Ok(new JsonArray(ids.SelectMany(id => Dangers(call, id)).Select(d =>
            {
                var copy = d.DeepClone().AsObject();
                copy["files"] = AttachApi.Files(call.Store, (string)d["Id"]);
                return (JsonNode)copy;
            }).ToArray()));
        }

        /// <summary>Keeps the hidden dangers sent (HiddenDangers), each on one of the user's lines, replacing those of the same Id; none is kept when one is refused.</summary>
        private static JsonObject SubmitHiddenDanger(Call call)
        {
            var dangers = (call.Node("HiddenDangers") as JsonArray)?.Select(d => d.AsObject()).ToList();
            if (dangers == null || dangers.Count == 0)
            {
                return ServerApp.Refuse("隐患数据为空");
            }
            if (dangers.Any(d => string.IsNullOrEmpty((string)d["Id"]) || !Routes(call).Any(r => (string)r["id"] == (string)d["RouteId"])))
            {
                return ServerApp.Refuse("线路不存在");
            }
            var kept = call.Store.List("routeDangers");
            foreach (var danger in dangers)
            {
                var old = kept.FirstOrDefault(d => (string)d["Id"] == (string)danger["Id"]);
                if (old != null)
                {
                    kept.Remove(old);
                }
                var copy = danger.DeepClone().AsObject();
                copy["SubmitUser"] = (string)call.User["userId"];
                kept.Add(copy);
            }
            return ServerApp.Ok(dangers.Count.ToString());
        }
    }
}
