// Stand-in for the app's backend (stubs/Server, see the README): the custom materials and custom design schemes of the city groups (seeded from design.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class DesignSchemeApi
    {
        public static void Map(WebApplication app, Store store)
        {
            var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "design.json"))).AsObject();
            store.Data["customMaterials"] = seed["customMaterials"].DeepClone();
            store.Data["customSchemes"] = seed["customSchemes"].DeepClone();
            ServerApp.Post(app, "CUS_MATERIAL_DATA", true, CustomMaterials);
            ServerApp.Post(app, "construct/DELETESCHEME", true, DeleteSchemes);
            ServerApp.Post(app, "construct/GETSCHEME", true, Schemes);
            ServerApp.Post(app, "construct/SAVESCHEME", true, SaveSchemes);
        }

        /// <summary>The custom materials of the city groups CityIds (none: the user's unit's city) changed after Version.</summary>
        private static JsonObject CustomMaterials(Call call)
        {
            var cities = (call.Node("CityIds") as JsonArray)?.Select(c => (string)c).ToList();
            return Changed(call, "customMaterials", cities);
        }

        /// <summary>The custom schemes of the city groups of CityMap (none: the user's unit's city) changed after Version.</summary>
        private static JsonObject Schemes(Call call)
        {
            var cities = (call.Node("CityMap") as JsonObject)?.Select(c => c.Key).ToList();
            return Changed(call, "customSchemes", cities);
        }

        /// <summary>Removes the schemes schemIds.</summary>
        private static JsonObject DeleteSchemes(Call call)
        {
            var ids = (call.Node("schemIds") as JsonArray)?.Select(i => (string)i).ToList() ?? new System.Collections.Generic.List<string>();
            var schemes = call.Store.List("customSchemes");
            foreach (var scheme in schemes.Where(s => ids.Contains((string)s["id"])).ToList())
            {
                schemes.Remove(scheme);
            }
            return ServerApp.Ok(null);
        }

        /// <summary>Keeps the schemes data (each in place of one kept under its id), with their keys as the seed's and changed now, for getscheme of their city groups (none: the user's unit's city).</summary>
        private static JsonObject SaveSchemes(Call call)
        {
            var schemes = call.Store.List("customSchemes");
            foreach (JsonNode sent in call.Node("data").AsArray())
            {
                var scheme = new JsonObject(sent.AsObject().Select(p => KeyValuePair.Create(char.ToLowerInvariant(p.Key[0]) + p.Key.Substring(1), p.Value?.DeepClone())));
                scheme["cityGroupId"] ??= (string)call.Store.Unit((string)call.User["unitId"])["city"];
                scheme["updateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                schemes.Remove(schemes.FirstOrDefault(s => (string)s["id"] == (string)scheme["id"]));
                schemes.Add(scheme);
            }
            return ServerApp.Ok(null);
        }

        private static JsonObject Changed(Call call, string list, System.Collections.Generic.List<string> cities)
        {
            if (cities == null || cities.Count == 0)
            {
                cities = new System.Collections.Generic.List<string> { (string)call.Store.Unit((string)call.User["unitId"])["city"] };
            }
            string version = call.Field("Version") ?? "";
            var items = call.Store.List(list).Where(m => cities.Contains((string)m["cityId"] ?? (string)m["cityGroupId"]) && string.CompareOrdinal((string)m["updateTime"], version) > 0).ToList();
            string updateTime = items.Select(m => (string)m["updateTime"]).DefaultIfEmpty(version).Max();
            return ServerApp.Ok(new JsonObject { ["version"] = updateTime, ["list"] = new JsonArray(items.Select(m => m.DeepClone()).ToArray()) });
        }
    }
}
