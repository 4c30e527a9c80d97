// Stand-in for the app's backend (stubs/Server, see the README): the construction download of the users who only watch (leaders), and the submit's state check.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    /// <summary>
    /// LEADER_ALL_LIST and LEADER_SURVEY answer as ALL_LIST and SURVEY_DATA do, over the projects of the user's
    /// unit and of the units under it. STATESYNC answers the state the server keeps for each asked zone of those projects.
    /// </summary>
    public static class ConstructGetApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "construct/LEADER_ALL_LIST", true, call => ConstructApi.AllList(call, LeaderProjects(call)));
            ServerApp.Post(app, "construct/LEADER_SURVEY", true, call => ConstructApi.SurveyData(call, LeaderProjects(call)));
            ServerApp.Post(app, "construct/STATESYNC", true, StateSync);
        }

        private static JsonObject StateSync(Call call)
        {
            var zoneIds = call.Node("ProjectIds")?.AsArray().Select(n => (string)n).ToList() ?? new List<string>();
            var data = new JsonArray();
            foreach (JsonObject zone in LeaderProjects(call).SelectMany(p => p["zones"].AsArray()).Where(z => zoneIds.Contains((string)z["id"])))
            {
                data.Add(new JsonObject { ["id"] = (string)zone["id"], ["surveyId"] = (string)zone["survey"]["id"], ["state"] = (string)zone["state"] });
            }
            return ServerApp.Ok(data);
        }

        private static IEnumerable<JsonObject> LeaderProjects(Call call)
        {
            string unitId = (string)call.User["unitId"];
            return call.Store.List("constructProjects").Select(p => p.AsObject())
                .Where(p => p["unitIds"].AsArray().Any(u => BoardsApi.Under(call.Store, (string)u, unitId)))
                .OrderByDescending(p => (string)p["createTime"]);
        }
    }
}
