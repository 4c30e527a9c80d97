// Stand-in for the app's backend (stubs/Server, see the README): the project survey's projects, zones, locks, surveys and attachments.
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
    /// Projects are assigned to users (userIds) and hold zones (zoneIds); a zone's survey is what
    /// BATCH_UPDATE stored for it, and what LIST_DETAIL and SURVEY_DATA hand back.
    /// Seeded from survey.json (projects, and zones besides those of data.json).
    /// </summary>
    public static class SurveyApi
    {
        private const int PAGE_SIZE = 5;

        public static void Map(WebApplication app)
        {
            Seed(app.Services.GetRequiredService<Store>(), Path.Combine(AppContext.BaseDirectory, "survey.json"));
            ServerApp.Post(app, "ALL_LIST", true, AllList);
            ServerApp.Post(app, "LIST_DETAIL", true, ListDetail);
            ServerApp.Post(app, "SURVEY_DATA", true, SurveyData);
            ServerApp.Post(app, "LOCK", true, Lock);
            ServerApp.Post(app, "STATESYNC", true, StateSync);
            ServerApp.Post(app, "BATCH_UPDATE", true, BatchUpdate);
            ServerApp.Post(app, "ATTACH_UPLOAD", true, AttachUpload);
            ServerApp.Post(app, "ATTACH_DOWNLOAD", true, AttachDownload);
        }

        private static void Seed(Store store, string file)
        {
            JsonObject seed = JsonNode.Parse(File.ReadAllText(file)).AsObject();
            store.Data["projects"] = seed["projects"].DeepClone();
            store.Data["attachments"] = new JsonArray();
            foreach (JsonNode zone in seed["zones"].AsArray())
            {
                store.List("zones").Add(zone.DeepClone());
            }
        }

        /// <summary>
        /// The user's projects whose name or zones' names hold PageSearchKey, one page by PageIndex, with their zones.
        /// </summary>
        private static JsonObject AllList(Call call)
        {
            string key = call.Field("PageSearchKey") ?? "";
            var projects = call.Paged(UserProjects(call)
                .Where(p => ((string)p["name"]).Contains(key) || Zones(call, p).Any(z => ((string)z["name"]).Contains(key)))
                .OrderByDescending(p => (string)p["createTime"]), PAGE_SIZE);
            var data = new JsonArray();
            foreach (JsonObject project in projects)
            {
                var zones = new JsonArray();
                foreach (JsonObject zone in Zones(call, project))
                {
                    zones.Add(new JsonObject { ["id"] = (string)zone["id"], ["name"] = (string)zone["name"], ["surveyState"] = (string)zone["state"], ["lockFlag"] = LockFlag(zone) });
                }
                data.Add(new JsonObject { ["id"] = (string)project["id"], ["name"] = (string)project["name"], ["zoneList"] = zones });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>
        /// For the zones ProjectIds of the user's projects: their projects' and zones' fields, the zone's survey rows (with the stored survey's id, if any) and markers.
        /// </summary>
        private static JsonObject ListDetail(Call call)
        {
            var ids = ZoneIds(call);
            var data = new JsonArray();
            foreach (JsonObject project in UserProjects(call))
            {
                var zones = new JsonArray();
                foreach (JsonObject zone in Zones(call, project).Where(z => ids.Contains((string)z["id"])))
                {
                    JsonObject survey = zone["survey"] as JsonObject;
                    JsonArray rows = survey != null ? survey["object"].DeepClone().AsArray() : new JsonArray(
                        Cell("ID", "勘察ID", null), Cell("STATE", "勘察状态", (string)zone["state"], "KCZT_SURVEY"), Cell("NAME", "台区名称", (string)zone["name"]),
                        Cell("PROJECT_ID", "台区ID", (string)zone["id"]), Cell("COORD_TYPE", "坐标系", null), Cell("REFORM_FLAG", "改造标识", null));
                    zones.Add(new JsonObject
                    {
                        ["form"] = new JsonArray(Cell("ID", "台区ID", (string)zone["id"]), Cell("NAME", "台区名称", (string)zone["name"]), Cell("VOLTAGE", "电压等级", (string)zone["voltage"]), Cell("MOVING_RANGE", "勘察范围", (string)zone["movingRange"])),
                        ["survey"] = new JsonObject { ["object"] = rows },
                        ["markerInfos"] = new JsonArray()
                    });
                }
                if (zones.Count > 0)
                {
                    data.Add(new JsonObject
                    {
                        ["form"] = new JsonArray(Cell("ID", "工程ID", (string)project["id"]), Cell("NAME", "工程名称", (string)project["name"]), Cell("CREATE_TIME", "创建时间", (string)project["createTime"])),
                        ["zoneList"] = zones
                    });
                }
            }
            return ServerApp.Ok(data);
        }

        /// <summary>
        /// The stored surveys of the zones ProjectIds: their points, segments and the points' attachments.
        /// </summary>
        private static JsonObject SurveyData(Call call)
        {
            var ids = ZoneIds(call);
            var data = new JsonArray();
            foreach (JsonObject zone in AllZones(call).Where(z => ids.Contains((string)z["id"]) && z["survey"] != null))
            {
                JsonObject survey = zone["survey"].AsObject();
                var attachMap = new JsonObject();
                foreach (var group in call.Store.List("attachments").GroupBy(a => (string)a["pointId"]).Where(g => survey["points"].AsArray().Any(p => (string)p["pointid"] == g.Key)))
                {
                    attachMap[group.Key] = new JsonArray(group.Select(a => (JsonNode)((string)a["attachId"] + ((string)a["attachType"] == "1" ? ".aac" : ".jpg"))).ToArray());
                }
                data.Add(new JsonObject { ["surveyid"] = (string)survey["surveyid"], ["points"] = survey["points"].DeepClone(), ["segments"] = survey["segments"].DeepClone(), ["attachMap"] = attachMap });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>
        /// Locks the zones ProjectIds for the user; a zone locked by another user is refused.
        /// </summary>
        private static JsonObject Lock(Call call)
        {
            var zones = AllZones(call).Where(z => ZoneIds(call).Contains((string)z["id"])).ToList();
            var locked = zones.Where(z => z["lockUser"] != null && (string)z["lockUser"] != (string)call.User["userId"]).Select(z => (string)z["name"]).ToList();
            if (locked.Any())
            {
                return ServerApp.Refuse("以下台区已被他人锁定：" + string.Join("，", locked));
            }
            foreach (JsonObject zone in zones)
            {
                zone["lockUser"] = (string)call.User["userId"];
            }
            return ServerApp.Ok(null);
        }

        /// <summary>
        /// Each of the zones ProjectIds with its stored survey's id and its state.
        /// </summary>
        private static JsonObject StateSync(Call call)
        {
            var ids = ZoneIds(call);
            var data = new JsonArray();
            foreach (JsonObject zone in AllZones(call).Where(z => ids.Contains((string)z["id"])))
            {
                data.Add(new JsonObject { ["id"] = (string)zone["id"], ["surveyId"] = (string)zone["survey"]?["surveyid"], ["state"] = (string)zone["state"] });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>
        /// Stores each survey of Data on its zone (Projectid), which must be one of the user's; the zone takes the survey's STATE.
        /// </summary>
        private static JsonObject BatchUpdate(Call call)
        {
            var surveys = (call.Node("Data") as JsonArray)?.Select(s => s.AsObject()).ToList() ?? new List<JsonObject>();
            var zones = AllZones(call).ToList();
            JsonObject missing = surveys.FirstOrDefault(s => !zones.Any(z => (string)z["id"] == Text(s, "Projectid")));
            if (missing != null)
            {
                return ServerApp.Refuse("台区不存在或无权限：" + Text(missing, "Projectid"));
            }
            foreach (JsonObject item in surveys)
            {
                JsonObject zone = zones.First(z => (string)z["id"] == Text(item, "Projectid"));
                var rows = Field(item, "Object")?.DeepClone().AsArray() ?? new JsonArray();
                zone["survey"] = new JsonObject
                {
                    ["surveyid"] = Text(item, "Surveyid"),
                    ["object"] = rows,
                    ["points"] = new JsonArray((Field(item, "Points") as JsonArray ?? new JsonArray()).Select(p => (JsonNode)new JsonObject
                    {
                        ["pointid"] = Text(p, "Pointid"), ["type"] = Text(p, "Type"), ["code"] = Text(p, "Code"), ["parent"] = Text(p, "Parent"),
                        ["latitude"] = Text(p, "Latitude"), ["longitude"] = Text(p, "Longitude"), ["reformFlag"] = Text(p, "ReformFlag"),
                        ["object"] = Field(p, "Object")?.DeepClone() ?? new JsonArray()
                    }).ToArray()),
                    ["segments"] = new JsonArray((Field(item, "Segments") as JsonArray ?? new JsonArray()).Select(s => (JsonNode)new JsonObject
                    {
                        ["segmentid"] = Text(s, "Segmentid"), ["type"] = Text(s, "Type"), ["reformFlag"] = Text(s, "ReformFlag"),
                        ["object"] = Field(s, "Object")?.DeepClone() ?? new JsonArray()
                    }).ToArray())
                };
                string state = rows.Where(r => Text(r, "Key") == "STATE").Select(r => Text(r, "FormValue")).FirstOrDefault();
                if (state != null)
                {
                    zone["state"] = state;
                }
            }
            return ServerApp.Ok(null);
        }

        /// <summary>
        /// Keeps the attachment's file (AttachSource, base64) under its id and point.
        /// </summary>
        private static JsonObject AttachUpload(Call call)
        {
            string source = call.Field("AttachSource");
            if (string.IsNullOrEmpty(source) || source == "null")
            {
                return ServerApp.Refuse("附件内容为空");
            }
            var attachments = call.Store.List("attachments");
            foreach (JsonNode old in attachments.Where(a => (string)a["attachId"] == call.Field("AttachId")).ToList())
            {
                attachments.Remove(old);
            }
            attachments.Add(new JsonObject { ["attachId"] = call.Field("AttachId"), ["attachType"] = call.Field("AttachType"), ["pointId"] = call.Field("PointId"), ["source"] = source });
            return ServerApp.Ok(null);
        }

        /// <summary>
        /// The stored file of the attachment AttachId.
        /// </summary>
        private static JsonObject AttachDownload(Call call)
        {
            JsonNode attachment = call.Store.List("attachments").FirstOrDefault(a => (string)a["attachId"] == call.Field("AttachId"));
            if (attachment == null)
            {
                return ServerApp.Refuse("附件不存在");
            }
            return ServerApp.Ok(new JsonObject { ["attachSource"] = (string)attachment["source"] });
        }

        private static IEnumerable<JsonObject> UserProjects(Call call)
        {
            string userId = (string)call.User["userId"];
            return call.Store.List("projects").Select(p => p.AsObject()).Where(p => p["userIds"].AsArray().Any(u => (string)u == userId));
        }

        private static IEnumerable<JsonObject> Zones(Call call, JsonObject project)
        {
            var ids = project["zoneIds"].AsArray().Select(z => (string)z).ToList();
            return call.Store.List("zones").Select(z => z.AsObject()).Where(z => ids.Contains((string)z["id"]));
        }

        /// <summary>
        /// The zones of the user's projects.
        /// </summary>
        private static IEnumerable<JsonObject> AllZones(Call call)
        {
            return UserProjects(call).SelectMany(p => Zones(call, p)).Distinct();
        }

        private static List<string> ZoneIds(Call call)
        {
            return (call.Node("ProjectIds") as JsonArray)?.Select(i => (string)i).ToList() ?? new List<string>();
        }

        private static string LockFlag(JsonObject zone)
        {
            return zone["lockUser"] == null ? "0" : "1";
        }

        private static JsonObject Cell(string key, string label, string value, string optionName = null)
        {
            return new JsonObject { ["Key"] = key, ["FormLabel"] = label, ["FormValue"] = value, ["OptionName"] = optionName };
        }

        /// <summary>
        /// A field of a submitted model, whatever its case.
        /// </summary>
        private static JsonNode Field(JsonNode model, string name)
        {
            return model.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        private static string Text(JsonNode model, string name)
        {
            JsonNode node = Field(model, name);
            return node == null ? null : node.GetValueKind() == System.Text.Json.JsonValueKind.String ? (string)node : node.ToJsonString();
        }
    }
}
