// Stand-in for the app's backend (stubs/Server, see the README): the construction surveys the app submits (construct BATCH_UPDATE).
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class ConstructSurveyApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "construct/BATCH_UPDATE", true, BatchUpdate);
        }

        /// <summary>
        /// Stores each survey of Data on its zone (Projectid), which must be one of the user's
        /// construction zones: its rows, points and segments in the shape SURVEY_DATA hands back,
        /// its points' materials, and how it came (SubmitType "0" report, "1" submit); the survey
        /// takes the state 已上报.
        /// </summary>
        private static JsonObject BatchUpdate(Call call)
        {
            var surveys = (call.Node("Data") as JsonArray)?.Select(s => s.AsObject()).ToList() ?? new System.Collections.Generic.List<JsonObject>();
            string unitId = (string)call.User["unitId"];
            var zones = call.Store.List("constructProjects").Where(p => p["unitIds"].AsArray().Any(u => (string)u == unitId))
                .SelectMany(p => p["zones"].AsArray()).Select(z => z.AsObject()).ToList();
            JsonObject missing = surveys.FirstOrDefault(s => !zones.Any(z => (string)z["id"] == Text(s, "Projectid")));
            if (missing != null)
            {
                return ServerApp.Refuse("标段不存在或无权限：" + Text(missing, "Projectid"));
            }
            foreach (JsonObject item in surveys)
            {
                JsonObject survey = zones.First(z => (string)z["id"] == Text(item, "Projectid"))["survey"].AsObject();
                var rows = Cells(Field(item, "CellModelInfoForZones"));
                survey["id"] = Text(item, "Surveyid");
                survey["object"] = rows;
                survey["submitType"] = call.Field("SubmitType");
                survey["points"] = new JsonArray(Items(item, "Points").Select(p => (JsonNode)new JsonObject
                {
                    ["pointid"] = Text(p, "Pointid"), ["type"] = Text(p, "Type"), ["code"] = Text(p, "Code"), ["parent"] = Text(p, "Parent"),
                    ["latitude"] = Text(p, "Latitude"), ["longitude"] = Text(p, "Longitude"), ["altitude"] = Text(p, "Altitude"),
                    ["attachIds"] = Field(p, "AttachIdList")?.DeepClone(), ["object"] = Cells(Field(p, "CellModelInfoForPoints"))
                }).ToArray());
                survey["segments"] = new JsonArray(Items(item, "Segments").Select(s => (JsonNode)new JsonObject
                {
                    ["segmentid"] = Text(s, "Segmentid"), ["type"] = Text(s, "Type"), ["object"] = Cells(Field(s, "Object") ?? Field(s, "CellModelInfoForSegments"))
                }).ToArray());
                survey["materialDetails"] = Field(item, "MaterialDetailModels")?.DeepClone() ?? new JsonArray();
                // The upload reports the zone: it takes 已上报 (16, REPORTED), as the app marks it after the upload (ZoneDictionary).
                survey["state"] = "16";
            }
            return ServerApp.Ok(null);
        }

        /// <summary>Form rows {key, formValue, formLabel}, from the app's cell models.</summary>
        private static JsonArray Cells(JsonNode cells)
        {
            return new JsonArray((cells as JsonArray ?? new JsonArray()).Select(c => (JsonNode)new JsonObject
            {
                ["key"] = Text(c, "Key"), ["formValue"] = Text(c, "FormValue"), ["formLabel"] = Text(c, "FormLabel")
            }).ToArray());
        }

        private static System.Collections.Generic.IEnumerable<JsonNode> Items(JsonNode item, string name)
        {
            return Field(item, name) as JsonArray ?? new JsonArray();
        }

        private static JsonNode Field(JsonNode item, string name)
        {
            return item.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        private static string Text(JsonNode item, string name)
        {
            JsonNode node = Field(item, name);
            return node == null ? null : node.GetValueKind() == System.Text.Json.JsonValueKind.String ? (string)node : node.ToJsonString();
        }
    }
}
