// Stand-in for the app's backend (stubs/Server, see the README): the management board and the material statistics, counted from boards.json's seed, and the fire hidden-danger statistics, counted from the lines' hidden dangers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    /// <summary>
    /// Each of these counts the records under a unit (the one asked for, or the user's own), one row per subunit;
    /// units hang under their parents through "unitParents", and each record belongs to a unit (a construction team).
    /// </summary>
    public static class BoardsApi
    {
        public static void Map(WebApplication app)
        {
            app.Services.GetRequiredService<Store>().Seed("boards.json");
            ServerApp.Post(app, "CONSTRUCT/KAN_BAN_DATA", true, KanBanData);
            ServerApp.Post(app, "CONSTRUCT/STATISTICS_DATA", true, StatisticsData);
            ServerApp.Post(app, "FIREPROOF_STATIS", true, FireproofStatis);
        }

        /// <summary>
        /// The board: of the projects of the chosen years, batches and professional types, the share handed over (交桩),
        /// started and completed and the mean progress, in all and per subunit, sorted by sortName's column.
        /// </summary>
        private static JsonObject KanBanData(Call call)
        {
            JsonObject condition = call.Node("condition")?.AsObject() ?? new JsonObject();
            string root = Text(condition, "searchGroupId") ?? (string)call.User["unitId"];
            var projects = Records(call.Store, "boardProjects").Where(p => In(condition, "lstYear", p["year"]) && In(condition, "lstBatch", p["batch"]) && In(condition, "fdProFessionalType", p["professionalType"])).ToList();
            var header = new[] { "单位", "项目数", "交桩数", "开工数", "竣工数", "施工进度" };
            var rows = Children(call.Store, root).Select(unit =>
            {
                var mine = projects.Where(p => Under(call.Store, (string)p["unitId"], unit)).ToList();
                return new JsonArray(unit, Name(call.Store, unit), mine.Count.ToString(), Count(mine, "handedOver").ToString(), Count(mine, "started").ToString(), Count(mine, "completed").ToString(), Progress(mine));
            });
            var all = projects.Where(p => Under(call.Store, (string)p["unitId"], root)).ToList();
            return ServerApp.Ok(new JsonObject
            {
                ["projectSum"] = all.Count.ToString(),
                ["jzScale"] = Rate(Count(all, "handedOver"), all.Count),
                ["kgScale"] = Rate(Count(all, "started"), all.Count),
                ["jgScale"] = Rate(Count(all, "completed"), all.Count),
                ["sgProcess"] = Progress(all),
                ["groupProjectName"] = new JsonArray(header.Select(h => (JsonNode)h).ToArray()),
                ["groupProjectValue"] = Sorted(rows, header, 0, Text(condition, "sortName")),
            });
        }

        /// <summary>
        /// The material statistics: of the arrivals of the material type, years, batches, counties and arrival dates chosen,
        /// the count and the rates accepted (验收率), inspected (检测率) and rectified of the unqualified (整改率), in all and per subunit.
        /// </summary>
        private static JsonObject StatisticsData(Call call)
        {
            JsonObject condition = call.Node("condition")?.AsObject() ?? new JsonObject();
            string root = Text(condition, "deptLevel") ?? (string)call.User["unitId"];
            string materialType = Text(condition, "materialType");
            string from = Text(condition, "actualReciveBegin"), to = Text(condition, "actualReciveEnd");
            var arrivals = Records(call.Store, "materialArrivals").Where(a =>
                (materialType == null || (string)a["materialType"] == materialType) && In(condition, "yearList", a["year"]) && In(condition, "batchList", a["batch"])
                && (from == null || string.CompareOrdinal((string)a["arrivalTime"], from) >= 0) && (to == null || string.CompareOrdinal((string)a["arrivalTime"], to) <= 0)
                && (List(condition, "countyList").Count == 0 || List(condition, "countyList").Any(county => Under(call.Store, (string)a["unitId"], county)))).ToList();
            var header = new[] { "编号", "单位", "到货数", "验收数", "验收率", "检测率", "整改率" };
            var rows = Children(call.Store, root).Select(unit =>
            {
                var mine = arrivals.Where(a => Under(call.Store, (string)a["unitId"], unit)).ToList();
                return new JsonArray(unit, Name(call.Store, unit), mine.Count.ToString(), Count(mine, "accepted").ToString(),
                    Rate(Count(mine, "accepted"), mine.Count), Rate(Count(mine, "inspected"), mine.Count), Rate(Count(mine, "rectified"), Count(mine, "unqualified")));
            });
            var all = arrivals.Where(a => Under(call.Store, (string)a["unitId"], root)).ToList();
            return ServerApp.Ok(new JsonObject
            {
                ["dhysdzs"] = all.Count.ToString(),
                ["ysl"] = Rate(Count(all, "accepted"), all.Count),
                ["jcl"] = Rate(Count(all, "inspected"), all.Count),
                ["zgl"] = Rate(Count(all, "rectified"), Count(all, "unqualified")),
                ["groupProjectName"] = new JsonArray(header.Select(h => (JsonNode)h).ToArray()),
                ["groupProjectValue"] = Sorted(rows, header, 1, Text(condition, "sortName")),
            });
        }

        /// <summary>The fire hidden dangers of the lines (HiddenDangerApi's, which a submit changes) per subunit of UnitId (or of the user's unit): all, governed and not.</summary>
        private static JsonObject FireproofStatis(Call call)
        {
            string root = call.Field("UnitId") ?? (string)call.User["unitId"];
            var data = new JsonArray();
            foreach (string unit in Children(call.Store, root))
            {
                var lines = Records(call.Store, "fireRoutes").Where(r => Under(call.Store, (string)r["unitId"], unit)).Select(r => (string)r["id"]).ToList();
                var mine = Records(call.Store, "routeDangers").Where(d => lines.Contains((string)d["RouteId"])).ToList();
                int governed = mine.Count(d => (string)d["Status"] == "已治理");
                data.Add(new JsonObject
                {
                    ["id"] = unit,
                    ["unitName"] = Name(call.Store, unit),
                    ["hiddenDangerNum"] = mine.Count.ToString(),
                    ["governmentNum"] = governed.ToString(),
                    ["notGovernmentNum"] = (mine.Count - governed).ToString(),
                });
            }
            return ServerApp.Ok(data);
        }

        private static IEnumerable<JsonObject> Records(Store store, string name)
        {
            return store.List(name).Select(r => r.AsObject());
        }

        internal static string Parent(Store store, string unit)
        {
            return (string)store.Data["unitParents"][unit];
        }

        private static IEnumerable<string> Children(Store store, string unit)
        {
            return store.List("units").Select(u => (string)u["id"]).Where(id => Parent(store, id) == unit);
        }

        /// <summary>The unit is the ancestor or the unit itself.</summary>
        internal static bool Under(Store store, string unit, string ancestor)
        {
            for (; unit != null; unit = Parent(store, unit))
            {
                if (unit == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        private static string Name(Store store, string unit)
        {
            return (string)store.Unit(unit)?["name"];
        }

        private static string Text(JsonObject condition, string name)
        {
            string value = (string)condition[name];
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static List<string> List(JsonObject condition, string name)
        {
            return (condition[name] as JsonArray)?.Select(v => (string)v).ToList() ?? new List<string>();
        }

        /// <summary>An empty or missing filter takes all.</summary>
        private static bool In(JsonObject condition, string name, JsonNode value)
        {
            var list = List(condition, name);
            return list.Count == 0 || list.Contains((string)value);
        }

        private static int Count(List<JsonObject> records, string flag)
        {
            return records.Count(r => (bool)r[flag]);
        }

        private static string Rate(int part, int whole)
        {
            return whole == 0 ? "0%" : Math.Round(100.0 * part / whole) + "%";
        }

        private static string Progress(List<JsonObject> projects)
        {
            return projects.Count == 0 ? "0%" : Math.Round(projects.Average(p => (double)p["progress"])) + "%";
        }

        /// <summary>The rows, highest first in the header's column named sortName (as numbers; "%" dropped); in unit order without one.</summary>
        private static JsonArray Sorted(IEnumerable<JsonArray> rows, string[] header, int offset, string sortName)
        {
            int column = Array.IndexOf(header, sortName);
            var list = rows.ToList();
            if (column >= 0)
            {
                list = list.OrderByDescending(r => double.TryParse(((string)r[column + 1 - offset]).TrimEnd('%'), out double v) ? v : 0).ToList();
            }
            return new JsonArray(list.ToArray());
        }
    }
}
