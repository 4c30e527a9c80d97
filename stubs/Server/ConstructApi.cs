// Stand-in for the app's backend (stubs/Server, see the README): the construction projects, their zones and surveys (seeded from construct.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class ConstructApi
    {
        private const int PAGE_SIZE = 6;

        public static void Map(WebApplication app, Store store)
        {
            var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "construct.json"))).AsObject();
            foreach (var entry in seed.ToList())
            {
                seed.Remove(entry.Key);
                store.Data[entry.Key] = entry.Value;
            }
            // The builder who edits construction control and completion acceptance (menus 3 and 4).
            store.Seed("cmap.json");
            ServerApp.Post(app, "construct/ALL_LIST", true, AllList);
            ServerApp.Post(app, "construct/SURVEY_DATA", true, SurveyData);
        }

        /// <summary>The user's unit's projects, with their zones of the asked step (ObtainType), filtered by PageSearchKey, one page by PageIndex.</summary>
        private static JsonObject AllList(Call call) => AllList(call, UserProjects(call));

        internal static JsonObject AllList(Call call, IEnumerable<JsonObject> userProjects)
        {
            string step = call.Field("ObtainType");
            string key = call.Field("PageSearchKey");
            var data = new JsonArray();
            var projects = userProjects
                .Select(p => (project: p, zones: p["zones"].AsArray().Select(z => z.AsObject()).Where(z => string.IsNullOrEmpty(step) || (string)z["period"] == step).ToList()))
                .Where(p => p.zones.Any() && (string.IsNullOrEmpty(key) || ((string)p.project["name"]).Contains(key) || p.zones.Any(z => ((string)z["name"]).Contains(key))));
            foreach (var (project, zones) in call.Paged(projects, PAGE_SIZE))
            {
                var zoneList = new JsonArray();
                foreach (var zone in zones)
                {
                    JsonObject survey = zone["survey"].AsObject();
                    JsonArray surveyForm = Form(("ID", survey["id"]), ("PROJECT_ID", zone["id"]), ("NAME", zone["name"]), ("STATE", survey["state"]), ("COORD_TYPE", survey["coordType"]));
                    // The survey's state cell names its options (KCZT, the survey states), as the app looks it up.
                    surveyForm.First(c => (string)c["key"] == "STATE")["optionName"] = "KCZT";
                    zoneList.Add(new JsonObject
                    {
                        ["form"] = Form(("ID", zone["id"]), ("NAME", zone["name"]), ("VOLTAGE", zone["voltage"]), ("YEAR", zone["year"]), ("BATCH", zone["batch"]), ("CITY", zone["city"]), ("STATE", zone["state"]), ("MOVING_RANGE", zone["movingRange"])),
                        ["survey"] = new JsonObject
                        {
                            ["object"] = surveyForm,
                        },
                    });
                }
                data.Add(new JsonObject
                {
                    ["form"] = Form(("ID", project["id"]), ("NAME", project["name"]), ("CREATE_TIME", project["createTime"]), ("STATE", project["state"])),
                    ["zoneList"] = zoneList,
                });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>The surveys of the asked zones (ProjectIds) of the user's projects: their points, segments, materials, and the project's and zone's state and progress.</summary>
        private static JsonObject SurveyData(Call call) => SurveyData(call, UserProjects(call));

        internal static JsonObject SurveyData(Call call, IEnumerable<JsonObject> userProjects)
        {
            var zoneIds = call.Node("ProjectIds")?.AsArray().Select(n => (string)n).ToList() ?? new List<string>();
            var data = new JsonArray();
            foreach (JsonObject project in userProjects)
            {
                foreach (JsonObject zone in project["zones"].AsArray().Where(z => zoneIds.Contains((string)z["id"])))
                {
                    data.Add(new JsonObject
                    {
                        ["projectid"] = (string)zone["id"],
                        ["surveyid"] = (string)zone["survey"]["id"],
                        ["object"] = Form(("projectId", project["id"]), ("projectProcess", project["progress"]), ("projectState", project["state"]),
                            ("zoneProcess", zone["progress"]), ("zoneState", zone["state"])),
                        ["segments"] = zone["survey"]["segments"]?.DeepClone() ?? new JsonArray(),
                        ["points"] = zone["survey"]["points"]?.DeepClone() ?? new JsonArray(),
                        ["attachMap"] = new JsonObject(),
                        ["zjRelas"] = zone["survey"]["zjRelas"]?.DeepClone() ?? new JsonArray(),
                        ["materialRelas"] = zone["survey"]["materialRelas"]?.DeepClone() ?? new JsonArray(),
                    });
                }
            }
            return ServerApp.Ok(data);
        }

        private static IEnumerable<JsonObject> UserProjects(Call call)
        {
            string unitId = (string)call.User["unitId"];
            return call.Store.List("constructProjects").Select(p => p.AsObject())
                .Where(p => p["unitIds"].AsArray().Any(u => (string)u == unitId))
                .OrderByDescending(p => (string)p["createTime"]);
        }

        /// <summary>A form: one cell {key, formValue} a field.</summary>
        private static JsonArray Form(params (string key, JsonNode value)[] cells)
        {
            var form = new JsonArray();
            foreach (var (key, value) in cells)
            {
                form.Add(new JsonObject { ["key"] = key, ["formValue"] = value?.DeepClone() });
            }
            return form;
        }
    }
}
