// Stand-in for the app's backend (stubs/Server, see the README): the supervision logs (监理日志) of the projects, seeded from logs.json with the users of 资料维护 and the boards.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    /// <summary>
    /// The projects (logProjects) belong to units: a user sees those of the units under his own. Their logs (supervisorLogs)
    /// are those uploaded, one a day a project; a log names its photos by the ids its files are uploaded under (UPLOAD_ATTACH).
    /// </summary>
    public static class LogApi
    {
        private const int PAGE_SIZE = 10;

        public static void Map(WebApplication app, Store store)
        {
            store.Seed("logs.json");
            ServerApp.Post(app, "GET_CITYDATA", true, CityData);
            ServerApp.Post(app, "GET_PROJECTLIST", true, call => Page(call, Projects(call), p => (JsonNode)Project(p)));
            ServerApp.Post(app, "QUERY_LOGLIST", true, call => Page(call, Projects(call), p => new JsonObject
            {
                ["id"] = (string)p["id"],
                ["fdItemName"] = (string)p["fdItemName"],
                ["logNum"] = Logs(call.Store, (string)p["id"]).Count().ToString(),
            }));
            ServerApp.Post(app, "UPLOAD_LOGINFO", true, Upload);
            ServerApp.Post(app, "GET_LOGLIST", true, LogList);
            PackApi.Map(app);
        }

        /// <summary>The city companies: the units one level under the top of the unit tree, as {id, text, pid}.</summary>
        private static JsonObject CityData(Call call)
        {
            var data = new JsonArray();
            foreach (JsonNode unit in call.Store.List("units"))
            {
                string parent = BoardsApi.Parent(call.Store, (string)unit["id"]);
                if (parent != null && BoardsApi.Parent(call.Store, parent) == null)
                {
                    data.Add(new JsonObject { ["id"] = (string)unit["id"], ["text"] = (string)unit["name"], ["pid"] = parent });
                }
            }
            return ServerApp.Ok(data);
        }

        /// <summary>The user's projects whose name holds SearchKey, of the Year, Batch and MunicipalCompanyId asked (each when given).</summary>
        private static IEnumerable<JsonObject> Projects(Call call)
        {
            string key = call.Field("SearchKey") ?? "";
            return Visible(call).Where(p => ((string)p["fdItemName"]).Contains(key)
                && Is(call.Field("Year"), p["fdYear"]) && Is(call.Field("Batch"), p["fdBatch"]) && Is(call.Field("MunicipalCompanyId"), p["fdMunicipalCompanyId"]));
        }

        private static IEnumerable<JsonObject> Visible(Call call)
        {
            return call.Store.List("logProjects").Select(p => p.AsObject()).Where(p => BoardsApi.Under(call.Store, (string)p["unitId"], (string)call.User["unitId"]));
        }

        private static bool Is(string asked, JsonNode value)
        {
            return string.IsNullOrEmpty(asked) || asked == (string)value;
        }

        private static JsonObject Project(JsonObject project)
        {
            var data = project.DeepClone().AsObject();
            data.Remove("unitId");
            return data;
        }

        private static JsonObject Page<T>(Call call, IEnumerable<T> items, Func<T, JsonNode> row)
        {
            return ServerApp.Ok(new JsonArray(call.Paged(items, PAGE_SIZE).Select(row).ToArray()));
        }

        private static IEnumerable<JsonObject> Logs(Store store, string projectId)
        {
            return store.List("supervisorLogs").Select(l => l.AsObject()).Where(l => (string)l["proId"] == projectId);
        }

        /// <summary>A field of a nested object of the body, whatever its case.</summary>
        private static string Text(JsonNode node, string name)
        {
            return (string)node?.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        /// <summary>
        /// Keeps the logs of supervisorLogList for the project of supervisorLog (a log of the same id replaces the kept one), written by the user;
        /// refused as a whole when the project is not the user's, a log lacks its date or text, or the project has another log of that date.
        /// </summary>
        private static JsonObject Upload(Call call)
        {
            string projectId = Text(call.Node("supervisorLog"), "proId");
            if (!Visible(call).Any(p => (string)p["id"] == projectId))
            {
                return ServerApp.Refuse("项目不存在");
            }
            var logs = call.Node("supervisorLogList")?.AsArray().Select(l => l.AsObject()).ToList() ?? new List<JsonObject>();
            if (logs.Count == 0 || logs.Any(l => string.IsNullOrEmpty(Text(l, "LogDate")) || string.IsNullOrEmpty(Text(l, "LogBody"))))
            {
                return ServerApp.Refuse("日志日期和正文不能为空");
            }
            var kept = call.Store.List("supervisorLogs");
            if (logs.Any(l => Logs(call.Store, projectId).Any(k => (string)k["logDate"] == Text(l, "LogDate") && (string)k["id"] != Text(l, "Id"))))
            {
                return ServerApp.Refuse("该日期已上传日志，不能重复上传");
            }
            foreach (var log in logs)
            {
                JsonNode old = kept.FirstOrDefault(k => (string)k["id"] == Text(log, "Id"));
                if (old != null)
                {
                    kept.Remove(old);
                }
                kept.Add(new JsonObject
                {
                    ["id"] = Text(log, "Id"),
                    ["proId"] = projectId,
                    ["logDate"] = Text(log, "LogDate"),
                    ["logBody"] = Text(log, "LogBody"),
                    ["dayWeather"] = Text(log, "DayWeather"),
                    ["nightWeathern"] = Text(log, "NightWeathern"),
                    ["maxTemperature"] = Text(log, "MaxTemperature"),
                    ["minTemperature"] = Text(log, "MinTemperature"),
                    ["created"] = (string)call.User["realName"],
                    ["createdTime"] = Text(log, "CreatedTime"),
                    ["uploadTime"] = Text(log, "UploadTime"),
                    ["imgIds"] = new JsonArray((log.FirstOrDefault(p => string.Equals(p.Key, "imgList", StringComparison.OrdinalIgnoreCase)).Value?.AsArray() ?? new JsonArray())
                        .Select(img => (JsonNode)Text(img, "fileId")).ToArray()),
                });
            }
            return ServerApp.Ok(null);
        }

        /// <summary>
        /// The logs of the user's project supervisorLogId of the Year and Month asked (each when given), the latest first, one page by PageIndex,
        /// with their supervising unit and the photos whose files have come.
        /// </summary>
        private static JsonObject LogList(Call call)
        {
            string projectId = call.Field("supervisorLogId");
            JsonObject project = Visible(call).FirstOrDefault(p => (string)p["id"] == projectId);
            if (project == null)
            {
                return ServerApp.Refuse("项目不存在");
            }
            string year = call.Field("Year"), month = call.Field("Month");
            var logs = Logs(call.Store, projectId)
                .Where(l => (string.IsNullOrEmpty(year) || ((string)l["logDate"]).StartsWith(year)) && (string.IsNullOrEmpty(month) || ((string)l["logDate"]).Substring(5, 2) == month))
                .OrderByDescending(l => (string)l["logDate"]);
            return Page(call, logs, log =>
            {
                var row = log.DeepClone().AsObject();
                row.Remove("imgIds");
                row["jlName"] = (string)project["jlName"];
                row["imgList"] = new JsonArray(log["imgIds"].AsArray()
                    .Select(id => call.Store.List("attaches").FirstOrDefault(a => (string)a["id"] == (string)id)).Where(a => a != null)
                    .Select(a => (JsonNode)new JsonObject { ["fileId"] = (string)a["id"], ["fileName"] = (string)a["attachId"], ["itemId"] = (string)a["pointId"], ["attachType"] = (string)a["attachType"] }).ToArray());
                return row;
            });
        }
    }
}
