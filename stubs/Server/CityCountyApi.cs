// Stand-in for the app's backend (stubs/Server, see the README): the province, city and county units of the unit tree, for the pickers of the safety and material screens.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class CityCountyApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "CITY_COUNTY_DATA", true, CityCountyData);
        }

        /// <summary>
        /// The units at the top of the tree (province), one level under (city) and two under (county), each as {id, text, pid};
        /// with IfFindSelf only those on the user's own unit's line (its ancestors and the units under it).
        /// </summary>
        private static JsonObject CityCountyData(Call call)
        {
            string own = (string)call.User["unitId"];
            bool self = call.Field("IfFindSelf") == "true";
            var levels = new[] { new JsonArray(), new JsonArray(), new JsonArray() };
            foreach (JsonNode unit in call.Store.List("units"))
            {
                string id = (string)unit["id"], parent = BoardsApi.Parent(call.Store, id);
                int depth = 0;
                for (string up = parent; up != null; up = BoardsApi.Parent(call.Store, up))
                {
                    depth++;
                }
                if (depth < 3 && (!self || BoardsApi.Under(call.Store, id, own) || BoardsApi.Under(call.Store, own, id)))
                {
                    levels[depth].Add(new JsonObject { ["id"] = id, ["text"] = (string)unit["name"], ["pid"] = parent });
                }
            }
            return ServerApp.Ok(new JsonObject { ["province"] = levels[0], ["city"] = levels[1], ["county"] = levels[2] });
        }
    }
}
